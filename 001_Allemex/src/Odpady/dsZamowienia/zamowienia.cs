namespace Allemex.Odpady.dsZamowienia {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="zamowieniaSoap", Namespace="http://allemex.pl/")]
    public class zamowienia : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback PobierzNierozliczonePozycjeZamowienOperationCompleted;
        
        private System.Threading.SendOrPostCallback DodajPozycjeRealizacjiOperationCompleted;
        
        private System.Threading.SendOrPostCallback SprawdzZamowieniaOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public zamowienia() {
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <remarks/>
        public string Url {
            get {
                return base.Url;
            }
            set {
                if ((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false) 
                            && (this.IsLocalFileSystemWebService(value) == false)) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        /// <remarks/>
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
        public event PobierzNierozliczonePozycjeZamowienCompletedEventHandler PobierzNierozliczonePozycjeZamowienCompleted;
        
        /// <remarks/>
        public event DodajPozycjeRealizacjiCompletedEventHandler DodajPozycjeRealizacjiCompleted;
        
        /// <remarks/>
        public event SprawdzZamowieniaCompletedEventHandler SprawdzZamowieniaCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://allemex.pl/PobierzNierozliczonePozycjeZamowien", RequestNamespace="http://allemex.pl/", ResponseNamespace="http://allemex.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ZamowieniePozycjaVM[] PobierzNierozliczonePozycjeZamowien(string NIP, string NazwaTowaru) {
            object[] results = this.Invoke("PobierzNierozliczonePozycjeZamowien", new object[] {
                        NIP,
                        NazwaTowaru});
            return ((ZamowieniePozycjaVM[])(results[0]));
        }
        
        /// <remarks/>
        public void PobierzNierozliczonePozycjeZamowienAsync(string NIP, string NazwaTowaru) {
            this.PobierzNierozliczonePozycjeZamowienAsync(NIP, NazwaTowaru, null);
        }
        
        /// <remarks/>
        public void PobierzNierozliczonePozycjeZamowienAsync(string NIP, string NazwaTowaru, object userState) {
            if ((this.PobierzNierozliczonePozycjeZamowienOperationCompleted == null)) {
                this.PobierzNierozliczonePozycjeZamowienOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPobierzNierozliczonePozycjeZamowienOperationCompleted);
            }
            this.InvokeAsync("PobierzNierozliczonePozycjeZamowien", new object[] {
                        NIP,
                        NazwaTowaru}, this.PobierzNierozliczonePozycjeZamowienOperationCompleted, userState);
        }
        
        private void OnPobierzNierozliczonePozycjeZamowienOperationCompleted(object arg) {
            if ((this.PobierzNierozliczonePozycjeZamowienCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PobierzNierozliczonePozycjeZamowienCompleted(this, new PobierzNierozliczonePozycjeZamowienCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://allemex.pl/DodajPozycjeRealizacji", RequestNamespace="http://allemex.pl/", ResponseNamespace="http://allemex.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DodajPozycjeRealizacji(ZamowieniePozycjaRealizacjaVM vm) {
            object[] results = this.Invoke("DodajPozycjeRealizacji", new object[] {
                        vm});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DodajPozycjeRealizacjiAsync(ZamowieniePozycjaRealizacjaVM vm) {
            this.DodajPozycjeRealizacjiAsync(vm, null);
        }
        
        /// <remarks/>
        public void DodajPozycjeRealizacjiAsync(ZamowieniePozycjaRealizacjaVM vm, object userState) {
            if ((this.DodajPozycjeRealizacjiOperationCompleted == null)) {
                this.DodajPozycjeRealizacjiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDodajPozycjeRealizacjiOperationCompleted);
            }
            this.InvokeAsync("DodajPozycjeRealizacji", new object[] {
                        vm}, this.DodajPozycjeRealizacjiOperationCompleted, userState);
        }
        
        private void OnDodajPozycjeRealizacjiOperationCompleted(object arg) {
            if ((this.DodajPozycjeRealizacjiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DodajPozycjeRealizacjiCompleted(this, new DodajPozycjeRealizacjiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://allemex.pl/SprawdzZamowienia", RequestNamespace="http://allemex.pl/", ResponseNamespace="http://allemex.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SprawdzZamowienia(string NIP) {
            object[] results = this.Invoke("SprawdzZamowienia", new object[] {
                        NIP});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SprawdzZamowieniaAsync(string NIP) {
            this.SprawdzZamowieniaAsync(NIP, null);
        }
        
        /// <remarks/>
        public void SprawdzZamowieniaAsync(string NIP, object userState) {
            if ((this.SprawdzZamowieniaOperationCompleted == null)) {
                this.SprawdzZamowieniaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSprawdzZamowieniaOperationCompleted);
            }
            this.InvokeAsync("SprawdzZamowienia", new object[] {
                        NIP}, this.SprawdzZamowieniaOperationCompleted, userState);
        }
        
        private void OnSprawdzZamowieniaOperationCompleted(object arg) {
            if ((this.SprawdzZamowieniaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SprawdzZamowieniaCompleted(this, new SprawdzZamowieniaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
}
