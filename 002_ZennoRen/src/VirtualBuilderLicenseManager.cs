/*
 * Wraps a native licensing library in a view-model that reports license state to the interface.
 * Construction calls UpdateLicense, which does the following in order: initializes the library,
 * reads the install code and synchronizes online. It then checks registration and may offer a
 * trial registration dialog. When registered, it synchronizes fully, checks again and releases the
 * library. Every native call goes through a static wrapper that picks the 32-bit or 64-bit import
 * by pointer size. CheckReg turns the library's registration code into the Licensed and
 * TrialDaysLeft properties and stores it in _lastCheckReg, which License and the two internal
 * checks read afterwards.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows;

namespace ZennoRen
{
    /*
     * This class uses Secureit, the right dll for SECUREKEY, SECUREWORD, OLMURL, PROGRAMID and PROGRAMNAME
     * must be provided.
     * This version contains also a 32 bit dll.
     * 
     * */
    public class VirtualBuilderLicenseManager : ViewModelBase
    {
        #region License dll declarations
        /// <summary>
        /// Values handed to InitializeDLL; SECUREWORD is also the password that DecryptResult uses
        /// for every encrypted reply from the library.
        /// </summary>
        const string SECUREKEY = "<SECURE_KEY>";
        const string SECUREWORD = "<SECURE_WORD>";
        const string OLMURL = "licensing.example";
        const string PROGRAMID = "<PROGRAM_ID>";
        const string PROGRAMNAME = "4D Virtual Builder 3.2";
        const int PORT = 80;
        const int ICODESOURCE = 24;
        #endregion

        #region private variables
        /// <summary>
        /// These defaults survive when UpdateLicense returns early on a failed initialization, so
        /// _installcode then keeps its error text and the manager reports unlicensed.
        /// </summary>
        bool _licensed = false;
        int _trialDaysLeft = 0;
        string _installcode = "SECURITY ERROR";
        /// <summary>
        /// Raw code from the last CheckReg call, which is 0 to 5 because CheckReg returns 0 for any
        /// code it does not recognise; License and both internal checks read it.
        /// </summary>
        int _lastCheckReg = 0;
        string _userName = "";
        string _company = "";
        string _email = "";
        #endregion

        #region inner licensing informations
        /// <summary>
        /// Each library entry point is imported twice, once from the x86 folder and once from the
        /// x64 folder, because a process can only load a native library of its own bitness; the
        /// wrappers in the switchTable region choose the matching import at run time. IntPtr
        /// returns point to ANSI strings that the callers read with Marshal.PtrToStringAnsi.
        /// </summary>
        [DllImport("\\x86\\SecureIT.dll", EntryPoint = "DecryptResult")]
        static extern int DecryptResult_x86(string input, string password);

        [DllImport("\\x86\\SecureIT.dll", EntryPoint = "InitializeDLL")]
        static extern IntPtr InitializeDLL_x86(string applicationName, string applicationID, string url,
                                      int port, int iCodeSources, string secureKey, string password);

        [DllImport("\\x86\\SecureIT.dll", EntryPoint = "ReleaseDLL")]
        static extern int ReleaseDLL_x86();

        [DllImport("\\x86\\SecureIT.dll", EntryPoint = "CheckRegistration")]
        static extern int CheckRegistration_x86();

        [DllImport("\\x86\\SecureIT.dll", EntryPoint = "StartTrial")]
        static extern IntPtr StartTrial_x86(string username, string company, string email, string key);

        [DllImport("\\x86\\SecureIT.dll", EntryPoint = "OnlineFullSynch")]
        static extern int OnlineFullSynch_x86();

        [DllImport("\\x86\\SecureIT.dll", EntryPoint = "OnlineSynch")]
        static extern int OnlineSynch_x86();

        [DllImport("\\x86\\SecureIT.dll", EntryPoint = "ActivateApplication")]
        static extern IntPtr ActivateApplication_x86(String username, String company, String email, String key);

        [DllImport("\\x86\\SecureIT.dll", EntryPoint = "RegisterApplication")]
        static extern IntPtr RegisterApplication_x86(String username, String company, String email, ref string key);

        [DllImport("\\x86\\SecureIT.dll", EntryPoint = "RegisterApplication2")]
        static extern IntPtr RegisterApplication2_x86();

        [DllImport("\\x86\\SecureIT.dll", EntryPoint = "GetTrialDaysLeft")]
        static extern int GetTrialDaysLeft_x86();

        [DllImport("\\x86\\SecureIT.dll", EntryPoint = "GetInstallCode")]
        static extern IntPtr GetInstallCode_x86();

        [DllImport("\\x86\\SecureIT.dll", EntryPoint = "GetLicenseEndDate")]
        static extern int GetLicenseEndDate_x86();

        [DllImport("\\x86\\SecureIT.dll", EntryPoint = "GetLicenseStartDate")]
        static extern int GetLicenseStartDate_x86();

        /// <summary>
        /// Mirror of the x86 set; a signature change has to be made in both sets and in the
        /// matching wrapper.
        /// </summary>
        [DllImport("\\x64\\SecureIT.dll", EntryPoint = "DecryptResult")]
        static extern int DecryptResult_x64(string input, string password);

        [DllImport("\\x64\\SecureIT.dll", EntryPoint = "InitializeDLL")]
        static extern IntPtr InitializeDLL_x64(string applicationName, string applicationID, string url,
                                      int port, int iCodeSources, string secureKey, string password);

        [DllImport("\\x64\\SecureIT.dll", EntryPoint = "ReleaseDLL")]
        static extern int ReleaseDLL_x64();

        [DllImport("\\x64\\SecureIT.dll", EntryPoint = "CheckRegistration")]
        static extern int CheckRegistration_x64();

        [DllImport("\\x64\\SecureIT.dll", EntryPoint = "StartTrial")]
        static extern IntPtr StartTrial_x64(string username, string company, string email, string key);

        [DllImport("\\x64\\SecureIT.dll", EntryPoint = "OnlineFullSynch")]
        static extern int OnlineFullSynch_x64();

        [DllImport("\\x64\\SecureIT.dll", EntryPoint = "OnlineSynch")]
        static extern int OnlineSynch_x64();

        [DllImport("\\x64\\SecureIT.dll", EntryPoint = "ActivateApplication")]
        static extern IntPtr ActivateApplication_x64(String username, String company, String email, String key);

        [DllImport("\\x64\\SecureIT.dll", EntryPoint = "RegisterApplication")]
        static extern IntPtr RegisterApplication_x64(String username, String company, String email, ref string key);

        [DllImport("\\x64\\SecureIT.dll", EntryPoint = "RegisterApplication2")]
        static extern IntPtr RegisterApplication2_x64();

        [DllImport("\\x64\\SecureIT.dll", EntryPoint = "GetTrialDaysLeft")]
        static extern int GetTrialDaysLeft_x64();
        
        [DllImport("\\x64\\SecureIT.dll", EntryPoint = "GetInstallCode")]
        static extern IntPtr GetInstallCode_x64();

        [DllImport("\\x64\\SecureIT.dll", EntryPoint = "GetLicenseEndDate")]
        static extern int GetLicenseEndDate_x64();

        [DllImport("\\x64\\SecureIT.dll", EntryPoint = "GetLicenseStartDate")]
        static extern int GetLicenseStartDate_x64();
        #endregion
        
        #region properties
        
        internal bool Licensed
        {
            get { return _licensed; }
            // The setter raises PropertyChanged only on an actual change, so a repeated check with
            // the same outcome does not notify bindings.
            private set
            {
                if (value != _licensed)
                {
                    _licensed = value;
                    OnPropertyChanged("Licensed");
                }
            }
        }

        /// <summary>
        /// Days reported by the library for codes 1 and 2, 0 when not licensed, and int.MaxValue as
        /// a marker for a license without expiry (code 3).
        /// </summary>
        public int TrialDaysLeft
        {
            get { return _trialDaysLeft; }
            private set
            {
                if (value != _trialDaysLeft)
                {
                    _trialDaysLeft = value;
                    OnPropertyChanged("TrialDaysLeft");
                }
            }
        }

        /// <summary>
        /// Holds the install code read in UpdateLicense, the text SECURITY ERROR if initialization
        /// failed, or NOT REGISTERED after CheckReg saw code 0; no change notification is raised
        /// for it.
        /// </summary>
        public string InstallCode
        {
            get { return _installcode; }
        }

        /// <summary>
        /// Casts the stored raw code; an enum cast does not validate, so the result is whatever
        /// value of that number LicenseType holds, named or not.
        /// </summary>
        public LicenseType License
        {
            get
            {
                return (LicenseType)(_lastCheckReg);
            }
        }
        
        public string UserName
        {
            get { return _userName; }
        }

        public string Company
        {
            get { return _company; }
        }

        public string EMail
        {
            get { return _email; }
        }

        #endregion
        
        private DateTime HARDCODEDENDDATE = new DateTime(2015, 6, 1);

        /// <summary>
        /// Creating an instance runs the whole license check at once, so construction triggers
        /// native calls, network synchronization and possibly message boxes or the registration
        /// dialog.
        /// </summary>
        internal VirtualBuilderLicenseManager()
        {
            _licensed = false;
            _trialDaysLeft = 0;
            _installcode = "SECURITY ERROR";
            _userName = "";
            _company = "";
            _email = "";
            _lastCheckReg = 0;
            UpdateLicense();
        }
        #region life cycle methods

        /// <summary>            
        /// call this to open the purchase page for this installation         
        /// </summary>
        internal void ConsiderBuyLicense()
        {
            // Only the install code is escaped, with null turned into an empty string; the
            // resulting URL is handed to the shell to open with its default handler.
            System.Diagnostics.Process.Start("http://licensing.example/purchase/buy.php?installcode=" + Uri.EscapeDataString(_installcode ?? "") + "&appid=" + PROGRAMID);
        }

        /// <summary>            
        /// call this to initialize the DLL and invoke the license check         
        /// </summary>
        internal void UpdateLicense()
        {
            // If initialization fails, the early returns below skip every later step, including
            // reading the install code and ReleaseDLL.
            int connectionStatus = 0;

            try
            {
                // InitializeDLL returns a pointer to an encrypted status string and DecryptResult
                // turns it into an int, of which only 1 counts as success. A missing library or
                // entry point throws and lands in the catch below.
                connectionStatus = DecryptResult(Marshal.PtrToStringAnsi(InitializeDLL(PROGRAMNAME, PROGRAMID, OLMURL,
                             PORT, ICODESOURCE, SECUREKEY, SECUREWORD)), SECUREWORD);
            }
            catch
            {
                // The same message is shown for a thrown exception and for a bad status; in both
                // cases the manager stays in its default unlicensed state.
                MessageBox.Show(VirtualBuilderApplication.LanguageManager.GetString("Error initializing DLL."));
                return;
            }
            if (connectionStatus != 1)
            {
                MessageBox.Show(VirtualBuilderApplication.LanguageManager.GetString("Error initializing DLL."));
                return;
            }
            // Read before CheckReg, because CheckReg replaces this value with NOT REGISTERED when
            // the product is unregistered.
            var ret = GetInstallCode();
            _installcode = Marshal.PtrToStringAnsi(ret);
            // The return value is ignored, so the registration check below runs whether or not
            // this quick sync succeeded.
            OnlineSynch();

            _lastCheckReg = CheckReg();
            // Example: on a first run the check returns 0 and the dialog is shown; if the trial
            // starts and the second CheckReg returns a nonzero code, the block below performs a
            // full sync and checks a third time.
            if (_lastCheckReg == 0) //Not registered
            {
                if (ConsiderRegistration())
                {
                    _lastCheckReg = CheckReg();                    
                }
            }
            // Codes 1 to 5 all pass this test, including an expired demo (4) and an older version
            // (5), so those also get a full sync and a fresh check.
            if (_lastCheckReg != 0) //We try to synch always after we started the software                             
            {
                OnlineFullSynch();
                _lastCheckReg = CheckReg();
            }
            // Released after the final check; later reads of Licensed, TrialDaysLeft and License
            // use the cached values and do not call the library.
            ReleaseDLL();
        }

        #endregion

        #region help methods
        /// <summary>
        /// method to check licensing status and updates it.
        /// </summary>
        /// <returns>same result as CheckRegistration</returns>
        private int CheckReg()
        {
            int result;
            // Maps the library's code onto the bindable properties and returns it: codes 1 and 2
            // take the day count from the library, 3 uses int.MaxValue, and 0, 4 and 5 clear both
            // properties.
            result = CheckRegistration();
            switch (result)
            {
                case 0:
                    {
                        Licensed = false;
                        TrialDaysLeft = 0;
                        // Overwrites the code read by UpdateLicense, and a later nonzero check in
                        // the same run does not restore it, so InstallCode and the purchase page
                        // request carry this text.
                        _installcode = "NOT REGISTERED";
                        return result;
                    }
                case 1: //Full license valid
                    {
                        TrialDaysLeft = GetTrialDaysLeft();
                        Licensed = true;
                        return result;
                    }
                case 2: //Demo license valid
                    {
                        TrialDaysLeft = GetTrialDaysLeft();
                        Licensed = true;
                        return result;
                    }
                case 3: //Full license valid with no expiration date
                    {
                        TrialDaysLeft = int.MaxValue;
                        Licensed = true;
                        return result;
                    }
                case 4: //Demo license expired. You must buy a license in order to open ANY project!
                    {
                        Licensed = false;
                        TrialDaysLeft = 0;
                        return result;
                    }
                case 5: //an older version is found                    
                    {
                        Licensed = false;
                        TrialDaysLeft = 0;
                        return result;

                    }
            }
            // For an unrecognised code, the fields are written directly, bypassing the setters, so
            // no PropertyChanged is raised. Returning 0 makes callers treat the state as
            // unregistered, while the install code stays unchanged.
            this._licensed = false;
            this._trialDaysLeft = 0;
            return 0;
        }
        /// <summary>
        /// it is an internalCheck ! Don't delete it.
        /// </summary>
        /// <returns>True if user has a license</returns>
        internal bool InternalCheckLicensed() {
            // True only for codes 1, 2 and 3; unregistered (0), an expired demo (4) and an older
            // version (5) all give false.
            switch (_lastCheckReg)
            {
                case 1: //Full license valid
                case 2: //Demo license valid
                case 3:
                    return true;                                 
            }
            return false;
        }
        /// <summary>
        /// it is an internalCheck ! Don't delete it.
        /// </summary>
        /// <returns>True if user is registered</returns>
        internal bool InternalCheckRegistered()
        {
            // Unlike InternalCheckLicensed, this counts codes 4 and 5 as registered, since only 0
            // means unregistered.
            return (_lastCheckReg!=0);
        }
        /// <summary>
        /// asks to register to the user
        /// </summary>
        /// <returns>true if the registration was successful</returns>
        private bool ConsiderRegistration()
        {
            // Modal dialog collecting the user's details; .Value throws if ShowDialog returns
            // null, and a false result skips registration and returns false.
            ConsiderRegistationWindow window = new ConsiderRegistationWindow();
            if (window.ShowDialog().Value)
            {
                string username = window.UserName;
                string company = window.Company;
                string email = window.EMail;
                // Passed as the key argument to StartTrial, so the trial is requested with an
                // empty key.
                string result = "";
                int resultint;
                // The reply is decrypted the same way as the initialization status; 1 means the
                // trial registration succeeded, and any other value shows the failure message.
                resultint = DecryptResult(Marshal.PtrToStringAnsi(StartTrial(username, company, email, result)), SECUREWORD);
                if (resultint == 1)
                {
                    MessageBox.Show(VirtualBuilderApplication.LanguageManager.GetString("Thank you, your 4D Virtual Builder application is registered."));
                    return true;
                }
                else
                {
                    MessageBox.Show(VirtualBuilderApplication.LanguageManager.GetString("Failed to register, check your internet connection and please try again."));
                    return false;
                }
            }
            return false;
        }
        #endregion

        #region switchTable

        private static int DecryptResult(string input, string password)
        {
            // Pointer size identifies the process bitness: 4 bytes selects the x86 import, 8
            // selects the x64 one, and anything else throws. Every wrapper below repeats this
            // pattern.
            if (IntPtr.Size == 4) //platform is 32bit
            {
                return DecryptResult_x86(input, password);
            }
            else //platform is 64bit
            if (IntPtr.Size == 8)
            {
                return DecryptResult_x64(input, password);
            }
            else
            {
                throw new Exception("We live in the future, this is not x86 nor x64!");
            }
        }

        /// <summary>
        /// Returns the raw pointer; UpdateLicense reads the string from it and decrypts it.
        /// </summary>
        private static IntPtr InitializeDLL(string applicationName, string applicationID, string url, int port, int iCodeSources, string secureKey, string password)
        {
            if (IntPtr.Size == 4) //platform is 32bit
            {
                return InitializeDLL_x86(applicationName, applicationID, url, port, iCodeSources, secureKey, password);
            }
            else //platform is 64bit
            if (IntPtr.Size == 8)
            {
                return InitializeDLL_x64(applicationName, applicationID, url, port, iCodeSources, secureKey, password);
            }
            else
            {
                throw new Exception("We live in the future, this is not x86 nor x64!");
            }
        }

        /// <summary>
        /// Called once at the end of UpdateLicense, which ignores its return value.
        /// </summary>
        private static int ReleaseDLL()
        {
            if (IntPtr.Size == 4) //platform is 32bit
            {
                return ReleaseDLL_x86();
            }
            else //platform is 64bit
            if (IntPtr.Size == 8)
            {
                return ReleaseDLL_x64();
            }
            else
            {
                throw new Exception("We live in the future, this is not x86 nor x64!");
            }
        }

        /// <summary>
        /// Raw registration code, which only CheckReg interprets.
        /// </summary>
        private static int CheckRegistration()
        {
            if (IntPtr.Size == 4) //platform is 32bit
            {
                return CheckRegistration_x86();
            }
            else //platform is 64bit
            if (IntPtr.Size == 8)
            {
                return CheckRegistration_x64();
            }
            else
            {
                throw new Exception("We live in the future, this is not x86 nor x64!");
            }
        }

        /// <summary>
        /// Used by ConsiderRegistration with an empty key; its reply pointer is read and decrypted
        /// there.
        /// </summary>
        private static IntPtr StartTrial(string username, string company, string email, string key)
        {
            if (IntPtr.Size == 4) //platform is 32bit
            {
                return StartTrial_x86(username, company, email, key);
            }
            else //platform is 64bit
            if (IntPtr.Size == 8)
            {
                return StartTrial_x64(username, company, email, key);
            }
            else
            {
                throw new Exception("We live in the future, this is not x86 nor x64!");
            }
        }

        /// <summary>
        /// Called only when CheckReg has reported a nonzero code.
        /// </summary>
        private static int OnlineFullSynch()
        {
            if (IntPtr.Size == 4) //platform is 32bit
            {
                return OnlineFullSynch_x86();
            }
            else //platform is 64bit
            if (IntPtr.Size == 8)
            {
                return OnlineFullSynch_x64();
            }
            else
            {
                throw new Exception("We live in the future, this is not x86 nor x64!");
            }
        }

        /// <summary>
        /// Called once, before the first registration check in UpdateLicense.
        /// </summary>
        private static int OnlineSynch()
        {
            if (IntPtr.Size == 4) //platform is 32bit
            {
                return OnlineSynch_x86();
            }
            else //platform is 64bit
            if (IntPtr.Size == 8)
            {
                return OnlineSynch_x64();
            }
            else
            {
                throw new Exception("We live in the future, this is not x86 nor x64!");
            }
        }

        /// <summary>
        /// Takes the key by value, unlike RegisterApplication below, whose ref parameter lets the
        /// library write a string back into the caller's variable.
        /// </summary>
        private static IntPtr ActivateApplication(String username, String company, String email, String key)
        {
            if (IntPtr.Size == 4) //platform is 32bit
            {
                return ActivateApplication_x86(username, company, email, key);
            }
            else //platform is 64bit
            if (IntPtr.Size == 8)
            {
                return ActivateApplication_x64(username, company, email, key);
            }
            else
            {
                throw new Exception("We live in the future, this is not x86 nor x64!");
            }
        }

        private static IntPtr RegisterApplication(String username, String company, String email, ref string key)
        {
            if (IntPtr.Size == 4) //platform is 32bit
            {
                return RegisterApplication_x86(username, company, email, ref key);
            }
            else //platform is 64bit
            if (IntPtr.Size == 8)
            {
                return RegisterApplication_x64(username, company, email, ref key);
            }
            else
            {
                throw new Exception("We live in the future, this is not x86 nor x64!");
            }
        }

        private static IntPtr RegisterApplication2()
        {
            if (IntPtr.Size == 4) //platform is 32bit
            {
                return RegisterApplication2_x86();
            }
            else //platform is 64bit
            if (IntPtr.Size == 8)
            {
                return RegisterApplication2_x64();
            }
            else
            {
                throw new Exception("We live in the future, this is not x86 nor x64!");
            }
        }

        /// <summary>
        /// Its value is copied into TrialDaysLeft for codes 1 and 2 only.
        /// </summary>
        private static int GetTrialDaysLeft()
        {
            if (IntPtr.Size == 4) //platform is 32bit
            {
                return GetTrialDaysLeft_x86();
            }
            else //platform is 64bit
            if (IntPtr.Size == 8)
            {
                return GetTrialDaysLeft_x64();
            }
            else
            {
                throw new Exception("We live in the future, this is not x86 nor x64!");
            }
        }

        /// <summary>
        /// Pointer to the ANSI install code, which UpdateLicense converts and stores before the
        /// registration check.
        /// </summary>
        private static IntPtr GetInstallCode()
        {
            if (IntPtr.Size == 4) //platform is 32bit
            {
                return GetInstallCode_x86();
            }
            else //platform is 64bit
            if (IntPtr.Size == 8)
            {
                return GetInstallCode_x64();
            }
            else
            {
                throw new Exception("We live in the future, this is not x86 nor x64!");
            }
        }

        private static int GetLicenseEndDate()
        {
            if (IntPtr.Size == 4) //platform is 32bit
            {
                return GetLicenseEndDate_x86();
            }
            else //platform is 64bit
            if (IntPtr.Size == 8)
            {
                return GetLicenseEndDate_x64();
            }
            else
            {
                throw new Exception("We live in the future, this is not x86 nor x64!");
            }
        }

        private static int GetLicenseStartDate()
        {
            if (IntPtr.Size == 4) //platform is 32bit
            {
                return GetLicenseStartDate_x86();
            }
            else //platform is 64bit
            if (IntPtr.Size == 8)
            {
                return GetLicenseStartDate_x64();
            }
            else
            {
                throw new Exception("We live in the future, this is not x86 nor x64!");
            }
        }
        #endregion switchTable
    }
}
