namespace Allemex.Odpady.pl.belsanix.odpady {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBinding(Name="DokumentySoap", Namespace="http://belsanix.pl/")]
    public class Dokumenty : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback WyslijOperationCompleted;
        
        private System.Threading.SendOrPostCallback WyslijZbiorczeOperationCompleted;
        
        private System.Threading.SendOrPostCallback PobierzStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback UzupelnijKontrahentaOperationCompleted;
        
        private System.Threading.SendOrPostCallback PoprawKontrahentaOperationCompleted;
        
        private System.Threading.SendOrPostCallback UzupelnijMaileOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Dokumenty() {
        }
        
        /// <remarks/>
        public string Url {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return default(string);
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <remarks/>
        public bool UseDefaultCredentials {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return true;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private WyslijCompletedEventHandler wyslijCompletedHandler;

        /// <remarks/>
        public event WyslijCompletedEventHandler WyslijCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private WyslijZbiorczeCompletedEventHandler wyslijZbiorczeCompletedHandler;

        /// <remarks/>
        public event WyslijZbiorczeCompletedEventHandler WyslijZbiorczeCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private PobierzStatusCompletedEventHandler pobierzStatusCompletedHandler;

        /// <remarks/>
        public event PobierzStatusCompletedEventHandler PobierzStatusCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private UzupelnijKontrahentaCompletedEventHandler uzupelnijKontrahentaCompletedHandler;

        /// <remarks/>
        public event UzupelnijKontrahentaCompletedEventHandler UzupelnijKontrahentaCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private PoprawKontrahentaCompletedEventHandler poprawKontrahentaCompletedHandler;

        /// <remarks/>
        public event PoprawKontrahentaCompletedEventHandler PoprawKontrahentaCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private UzupelnijMaileCompletedEventHandler uzupelnijMaileCompletedHandler;

        /// <remarks/>
        public event UzupelnijMaileCompletedEventHandler UzupelnijMaileCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belsanix.pl/Wyslij", RequestNamespace="http://belsanix.pl/", ResponseNamespace="http://belsanix.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string Wyslij(string Login, string Haslo, KPO_ViewModel[] ListaKPO) {
            return default(string);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WyslijAsync(string Login, string Haslo, KPO_ViewModel[] ListaKPO) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WyslijAsync(string Login, string Haslo, KPO_ViewModel[] ListaKPO, object userState) {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnWyslijOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belsanix.pl/WyslijZbiorcze", RequestNamespace="http://belsanix.pl/", ResponseNamespace="http://belsanix.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string WyslijZbiorcze(string Login, string Haslo, KPO_ViewModel[] ListaKPO) {
            return default(string);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WyslijZbiorczeAsync(string Login, string Haslo, KPO_ViewModel[] ListaKPO) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WyslijZbiorczeAsync(string Login, string Haslo, KPO_ViewModel[] ListaKPO, object userState) {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnWyslijZbiorczeOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belsanix.pl/PobierzStatus", RequestNamespace="http://belsanix.pl/", ResponseNamespace="http://belsanix.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public KPO_ViewModel[] PobierzStatus(string Login, string Haslo, KPO_ViewModel[] ListaKPO, out string Blad) {
            Blad = default(string);
            return default(KPO_ViewModel[]);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void PobierzStatusAsync(string Login, string Haslo, KPO_ViewModel[] ListaKPO) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void PobierzStatusAsync(string Login, string Haslo, KPO_ViewModel[] ListaKPO, object userState) {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnPobierzStatusOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belsanix.pl/UzupelnijKontrahenta", RequestNamespace="http://belsanix.pl/", ResponseNamespace="http://belsanix.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string UzupelnijKontrahenta(string Login, string Haslo, Klient_ViewModel[] Kontrahenci) {
            return default(string);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void UzupelnijKontrahentaAsync(string Login, string Haslo, Klient_ViewModel[] Kontrahenci) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void UzupelnijKontrahentaAsync(string Login, string Haslo, Klient_ViewModel[] Kontrahenci, object userState) {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnUzupelnijKontrahentaOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belsanix.pl/PoprawKontrahenta", RequestNamespace="http://belsanix.pl/", ResponseNamespace="http://belsanix.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string PoprawKontrahenta(string Login, string Haslo, KPO_ViewModel[] ListaKPO) {
            return default(string);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void PoprawKontrahentaAsync(string Login, string Haslo, KPO_ViewModel[] ListaKPO) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void PoprawKontrahentaAsync(string Login, string Haslo, KPO_ViewModel[] ListaKPO, object userState) {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnPoprawKontrahentaOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belsanix.pl/UzupelnijMaile", RequestNamespace="http://belsanix.pl/", ResponseNamespace="http://belsanix.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string UzupelnijMaile(string Login, string Haslo, KPO_ViewModel[] ListaKPO) {
            return default(string);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void UzupelnijMaileAsync(string Login, string Haslo, KPO_ViewModel[] ListaKPO) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void UzupelnijMaileAsync(string Login, string Haslo, KPO_ViewModel[] ListaKPO, object userState) {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnUzupelnijMaileOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public new void CancelAsync(object userState) {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool IsLocalFileSystemWebService(string url) {
            return true;
        }
    }
}
