/*
 * Settings dialog whose two buttons pass license actions to the application-wide license manager;
 * the window is its own binding source.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Resources;

using Telerik.Windows.Controls;

namespace ZennoRen
{
    /// <summary>
    /// Interaction logic for ApplicationSettingsWindow.xaml
    /// </summary>
    public partial class ApplicationSettingsWindow : RadWindow
    {
		// Constructor
		public ApplicationSettingsWindow()
		{
            // DataContext is set before InitializeComponent, so bindings created while the XAML
            // loads find this window from the start.
            this.DataContext = this;
			this.InitializeComponent();
		}

        private void buttonBuyLicense_Click(object sender, RoutedEventArgs e)
        {
            VirtualBuilderApplication.LicenseManager.ConsiderBuyLicense();
        }

        private void buttonUpdateLicense_Click(object sender, RoutedEventArgs e)
        {
            VirtualBuilderApplication.LicenseManager.UpdateLicense();
        }
    }
}
