// Stand-in for Telerik UI for WPF: replaces Telerik.Windows.Controls.RadWindow.
// The control holds the window's content. Show() puts it into a plain WPF Window (titled with
// Header, sized with the Width and Height given to the RadWindow), so Window.GetWindow(radWindow)
// returns that host. Close() closes the host, and WindowState reads and sets the host's.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Telerik.Windows.Controls
{
    public class RadWindow : ContentControl
    {
        public static readonly DependencyProperty HeaderProperty =
            DependencyProperty.Register("Header", typeof(object), typeof(RadWindow), new PropertyMetadata(null));

        private Window _host;
        private WindowState _windowState = WindowState.Normal;
        private double _hostWidth = double.NaN;
        private double _hostHeight = double.NaN;

        public object Header
        {
            get { return GetValue(HeaderProperty); }
            set { SetValue(HeaderProperty, value); }
        }

        public WindowState WindowState
        {
            get { return _host != null ? _host.WindowState : _windowState; }
            set
            {
                _windowState = value;
                if (_host != null)
                    _host.WindowState = value;
            }
        }

        public void Show()
        {
            if (_host == null)
            {
                // The size set on the RadWindow becomes the host's size; the content then fills
                // the host and follows it when the user resizes.
                if (!double.IsNaN(Width))
                {
                    _hostWidth = Width;
                    ClearValue(WidthProperty);
                }
                if (!double.IsNaN(Height))
                {
                    _hostHeight = Height;
                    ClearValue(HeightProperty);
                }

                _host = new Window();
                _host.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                _host.SetBinding(Window.TitleProperty, new Binding("Header") { Source = this });
                if (double.IsNaN(_hostWidth) || double.IsNaN(_hostHeight))
                    _host.SizeToContent = SizeToContent.WidthAndHeight;
                if (!double.IsNaN(_hostWidth))
                    _host.Width = _hostWidth;
                if (!double.IsNaN(_hostHeight))
                    _host.Height = _hostHeight;
                _host.WindowState = _windowState;
                _host.Closed += Host_Closed;
                _host.Content = this;
            }

            _host.Show();
        }

        public void Close()
        {
            if (_host != null)
                _host.Close();
        }

        private void Host_Closed(object sender, System.EventArgs e)
        {
            // Releasing the content unloads it, so IsLoaded turns false once the window is closed.
            Window host = (Window)sender;
            host.Closed -= Host_Closed;
            _windowState = WindowState.Normal;
            host.Content = null;
            _host = null;
        }
    }
}
