/*
 * Modal prompt that shows the caller's message through ErrorMessage and closes with DialogResult
 * false from one button and true from the other.
 */
using System.Windows;
using System.Windows.Controls;

namespace ZennoRen
{
    /// <summary>
    /// Interaction logic for PrimaveraLoginWindow.xaml
    /// </summary>
    public partial class PrimaveraLoginWindow : Window
    {
        // Members
        private string _errorMessage;
        public string ErrorMessage
        {
            get
            {
                return _errorMessage;
            }
        }

        // Constructor
        public PrimaveraLoginWindow(string errorMessage)
        {
            _errorMessage = errorMessage;

            InitializeComponent();
            this.DataContext = this;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            // Setting DialogResult closes a window shown with ShowDialog; for a window opened with
            // Show, that assignment throws before Close runs.
            Close();
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
            Close();
        }
    }
}
