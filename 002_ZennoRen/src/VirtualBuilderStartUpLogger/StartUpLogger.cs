namespace ZennoRen.VirtualBuilderStartUpLogger {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="StartUpLoggerBinding", Namespace="http://www.startup-logging.example/soap/StartUpLogger")]
    public partial class StartUpLogger : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback LogLoadApplicationOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public StartUpLogger() {
            this.Url = global::ZennoRen.Properties.Settings.Default.VirtualBuilder_VirtualBuilderStartUpLogger_StartUpLogger;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event LogLoadApplicationCompletedEventHandler LogLoadApplicationCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://www.startup-logging.example/services/StartUpLogger.php/LogLoadApplication", RequestNamespace="http://www.startup-logging.example/services", ResponseNamespace="http://www.startup-logging.example/services")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool LogLoadApplication(string icode) {
            object[] results = this.Invoke("LogLoadApplication", new object[] {
                        icode});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void LogLoadApplicationAsync(string icode) {
            this.LogLoadApplicationAsync(icode, null);
        }
        
        /// <remarks/>
        public void LogLoadApplicationAsync(string icode, object userState) {
            if ((this.LogLoadApplicationOperationCompleted == null)) {
                this.LogLoadApplicationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogLoadApplicationOperationCompleted);
            }
            this.InvokeAsync("LogLoadApplication", new object[] {
                        icode}, this.LogLoadApplicationOperationCompleted, userState);
        }
        
        private void OnLogLoadApplicationOperationCompleted(object arg) {
            if ((this.LogLoadApplicationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogLoadApplicationCompleted(this, new LogLoadApplicationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class LogLoadApplicationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal LogLoadApplicationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
}
