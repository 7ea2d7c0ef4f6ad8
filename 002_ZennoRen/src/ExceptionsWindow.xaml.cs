/*
 * Shows an exception's full text in a window and lets the user either close it or send that text,
 * with a comment, through ExceptionsLogger.LogException; the window closes in both cases.
 */
using System;
using System.Windows;

namespace ZennoRen
{
    /// <summary>
    /// Interaction logic for ExceptionsWindow.xaml
    /// </summary>
    public partial class ExceptionsWindow : Window
    {
        private string _exception;
        private string _comment;

        public string Comment
        {
            get
            {
                return _comment;
            }
            set
            {
                _comment = value;
            }
        }

        public ExceptionsWindow(Exception ex)
        {
            _exception = ex.ToString();
            _comment = "Leave comment here...";

            InitializeComponent();

            TextBlockException.Text = _exception;
        }

        private void buttonCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void buttonSend_Click(object sender, RoutedEventArgs e)
        {
            // Any exception thrown while creating the logger or sending the report is caught and
            // discarded, so the window still closes when logging fails.
            try
            {
                var exceptionsLogger = new VirtualBuilderExceptionsLoggerService.ExceptionsLogger();
                exceptionsLogger.LogException(_exception, _comment);
            }
            catch
            { }

            Close();
        }
    }
}
