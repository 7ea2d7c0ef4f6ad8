/*
 * Registration dialog that collects a user name, a company and an e-mail address through bindings
 * to its own properties. The name is prefilled with the current Windows account name. Register
 * runs all three checks and puts one translated line per failed check into TextBlockErrors. It
 * closes with DialogResult true only when no check fails, and Cancel closes with false. The
 * entered values stay readable through the properties after the dialog closes.
 */
using System.Net.Mail;
using System.Windows;
using System.Security.Principal;

// UI
using System.Windows.Controls;

namespace ZennoRen
{
    /// <summary>
    /// Interaction logic for ConsiderRegistationWindow.xaml
    /// </summary>
    public partial class ConsiderRegistationWindow : Window
    {
		// Private members
        private string _name;
        public string UserName
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _company;
        public string Company
        {
            get { return _company; }
            set { _company = value; }
        }

        private string _email;
        public string EMail
        {
            get { return _email; }
            set { _email = value; }
        }

		// Constructor
		public ConsiderRegistationWindow()
		{
            // The current account name is never empty, so the name field starts out passing its
            // check.
            _name = WindowsIdentity.GetCurrent().Name;
            _company = "";
            _email = "";
            this.DataContext = this;

            this.InitializeComponent();
		}

        // -------------
        // Button events
        // -------------

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void btnRegister_Click(object sender, RoutedEventArgs e)
        {   
            // Each failed check appends its translated message and a newline; an empty string at
            // the end means every check passed.
            string errMsg = "";

            // Check each entry to ensure validity
            if(_name == "") errMsg += VirtualBuilderApplication.LanguageManager.GetString("Invalid name") + "\n";

            // Only an exactly empty string fails here; null or whitespace-only text passes this
            // check.
            if(_company == "") errMsg += VirtualBuilderApplication.LanguageManager.GetString("Invalid company") + "\n";

            bool validEMail = false;
            // Any exception from the MailAddress constructor, including one for empty text, counts
            // as an invalid address; the parsed object itself is discarded.
            try
            {
                var tmp = new MailAddress(_email);
                validEMail = true;
            }
            catch
            {
                validEMail = false;
            }

            if(validEMail == false) errMsg += VirtualBuilderApplication.LanguageManager.GetString("Invalid e-mail") + "\n";            

            // Register
            if(errMsg == "")
                this.DialogResult = true;
            else
                TextBlockErrors.Text = errMsg;
        }
    }
}
