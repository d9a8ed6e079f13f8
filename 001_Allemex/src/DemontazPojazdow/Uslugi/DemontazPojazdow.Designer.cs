namespace Allemex.DemontazPojazdow.Uslugi {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DemontazPojazdowSoap", Namespace="http://allemex.pl/")]
    public partial class DemontazPojazdow : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback SchematDemontazu_PobierzOperationCompleted;
        
        private System.Threading.SendOrPostCallback SchematDemontazu_WyslijOperationCompleted;
        
        private System.Threading.SendOrPostCallback KatalogPojazdow_PobierzOperationCompleted;
        
        private System.Threading.SendOrPostCallback KatalogPojazdow_WyslijOperationCompleted;
        
        private System.Threading.SendOrPostCallback KatalogPojazdow_IloscPojazdowOperationCompleted;
        
        private System.Threading.SendOrPostCallback KatalogPojazdow_IloscMasWlasnychOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public DemontazPojazdow() {
            
        }
        
        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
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
            }
        }
        
        /// <remarks/>
        public event SchematDemontazu_PobierzCompletedEventHandler SchematDemontazu_PobierzCompleted;
        
        /// <remarks/>
        public event SchematDemontazu_WyslijCompletedEventHandler SchematDemontazu_WyslijCompleted;
        
        /// <remarks/>
        public event KatalogPojazdow_PobierzCompletedEventHandler KatalogPojazdow_PobierzCompleted;
        
        /// <remarks/>
        public event KatalogPojazdow_WyslijCompletedEventHandler KatalogPojazdow_WyslijCompleted;
        
        /// <remarks/>
        public event KatalogPojazdow_IloscPojazdowCompletedEventHandler KatalogPojazdow_IloscPojazdowCompleted;
        
        /// <remarks/>
        public event KatalogPojazdow_IloscMasWlasnychCompletedEventHandler KatalogPojazdow_IloscMasWlasnychCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://allemex.pl/SchematDemontazu_Pobierz", RequestNamespace="http://allemex.pl/", ResponseNamespace="http://allemex.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SchematDemontazu[] SchematDemontazu_Pobierz(string Licencja) {
            object[] results = this.Invoke("SchematDemontazu_Pobierz", new object[] {
                        Licencja});
            return ((SchematDemontazu[])(results[0]));
        }
        
        /// <remarks/>
        public void SchematDemontazu_PobierzAsync(string Licencja) {
            this.SchematDemontazu_PobierzAsync(Licencja, null);
        }
        
        /// <remarks/>
        public void SchematDemontazu_PobierzAsync(string Licencja, object userState) {
            if ((this.SchematDemontazu_PobierzOperationCompleted == null)) {
                this.SchematDemontazu_PobierzOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSchematDemontazu_PobierzOperationCompleted);
            }
            this.InvokeAsync("SchematDemontazu_Pobierz", new object[] {
                        Licencja}, this.SchematDemontazu_PobierzOperationCompleted, userState);
        }
        
        private void OnSchematDemontazu_PobierzOperationCompleted(object arg) {
            if ((this.SchematDemontazu_PobierzCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SchematDemontazu_PobierzCompleted(this, new SchematDemontazu_PobierzCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://allemex.pl/SchematDemontazu_Wyslij", RequestNamespace="http://allemex.pl/", ResponseNamespace="http://allemex.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SchematDemontazu_Wyslij(string Licencja, SchematDemontazu[] Schematy) {
            this.Invoke("SchematDemontazu_Wyslij", new object[] {
                        Licencja,
                        Schematy});
        }
        
        /// <remarks/>
        public void SchematDemontazu_WyslijAsync(string Licencja, SchematDemontazu[] Schematy) {
            this.SchematDemontazu_WyslijAsync(Licencja, Schematy, null);
        }
        
        /// <remarks/>
        public void SchematDemontazu_WyslijAsync(string Licencja, SchematDemontazu[] Schematy, object userState) {
            if ((this.SchematDemontazu_WyslijOperationCompleted == null)) {
                this.SchematDemontazu_WyslijOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSchematDemontazu_WyslijOperationCompleted);
            }
            this.InvokeAsync("SchematDemontazu_Wyslij", new object[] {
                        Licencja,
                        Schematy}, this.SchematDemontazu_WyslijOperationCompleted, userState);
        }
        
        private void OnSchematDemontazu_WyslijOperationCompleted(object arg) {
            if ((this.SchematDemontazu_WyslijCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SchematDemontazu_WyslijCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://allemex.pl/KatalogPojazdow_Pobierz", RequestNamespace="http://allemex.pl/", ResponseNamespace="http://allemex.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Pojazd[] KatalogPojazdow_Pobierz(string Licencja) {
            object[] results = this.Invoke("KatalogPojazdow_Pobierz", new object[] {
                        Licencja});
            return ((Pojazd[])(results[0]));
        }
        
        /// <remarks/>
        public void KatalogPojazdow_PobierzAsync(string Licencja) {
            this.KatalogPojazdow_PobierzAsync(Licencja, null);
        }
        
        /// <remarks/>
        public void KatalogPojazdow_PobierzAsync(string Licencja, object userState) {
            if ((this.KatalogPojazdow_PobierzOperationCompleted == null)) {
                this.KatalogPojazdow_PobierzOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKatalogPojazdow_PobierzOperationCompleted);
            }
            this.InvokeAsync("KatalogPojazdow_Pobierz", new object[] {
                        Licencja}, this.KatalogPojazdow_PobierzOperationCompleted, userState);
        }
        
        private void OnKatalogPojazdow_PobierzOperationCompleted(object arg) {
            if ((this.KatalogPojazdow_PobierzCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KatalogPojazdow_PobierzCompleted(this, new KatalogPojazdow_PobierzCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://allemex.pl/KatalogPojazdow_Wyslij", RequestNamespace="http://allemex.pl/", ResponseNamespace="http://allemex.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KatalogPojazdow_Wyslij(string Licencja, Pojazd[] Katalog) {
            this.Invoke("KatalogPojazdow_Wyslij", new object[] {
                        Licencja,
                        Katalog});
        }
        
        /// <remarks/>
        public void KatalogPojazdow_WyslijAsync(string Licencja, Pojazd[] Katalog) {
            this.KatalogPojazdow_WyslijAsync(Licencja, Katalog, null);
        }
        
        /// <remarks/>
        public void KatalogPojazdow_WyslijAsync(string Licencja, Pojazd[] Katalog, object userState) {
            if ((this.KatalogPojazdow_WyslijOperationCompleted == null)) {
                this.KatalogPojazdow_WyslijOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKatalogPojazdow_WyslijOperationCompleted);
            }
            this.InvokeAsync("KatalogPojazdow_Wyslij", new object[] {
                        Licencja,
                        Katalog}, this.KatalogPojazdow_WyslijOperationCompleted, userState);
        }
        
        private void OnKatalogPojazdow_WyslijOperationCompleted(object arg) {
            if ((this.KatalogPojazdow_WyslijCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KatalogPojazdow_WyslijCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://allemex.pl/KatalogPojazdow_IloscPojazdow", RequestNamespace="http://allemex.pl/", ResponseNamespace="http://allemex.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long KatalogPojazdow_IloscPojazdow() {
            object[] results = this.Invoke("KatalogPojazdow_IloscPojazdow", new object[0]);
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void KatalogPojazdow_IloscPojazdowAsync() {
            this.KatalogPojazdow_IloscPojazdowAsync(null);
        }
        
        /// <remarks/>
        public void KatalogPojazdow_IloscPojazdowAsync(object userState) {
            if ((this.KatalogPojazdow_IloscPojazdowOperationCompleted == null)) {
                this.KatalogPojazdow_IloscPojazdowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKatalogPojazdow_IloscPojazdowOperationCompleted);
            }
            this.InvokeAsync("KatalogPojazdow_IloscPojazdow", new object[0], this.KatalogPojazdow_IloscPojazdowOperationCompleted, userState);
        }
        
        private void OnKatalogPojazdow_IloscPojazdowOperationCompleted(object arg) {
            if ((this.KatalogPojazdow_IloscPojazdowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KatalogPojazdow_IloscPojazdowCompleted(this, new KatalogPojazdow_IloscPojazdowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://allemex.pl/KatalogPojazdow_IloscMasWlasnych", RequestNamespace="http://allemex.pl/", ResponseNamespace="http://allemex.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long KatalogPojazdow_IloscMasWlasnych() {
            object[] results = this.Invoke("KatalogPojazdow_IloscMasWlasnych", new object[0]);
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void KatalogPojazdow_IloscMasWlasnychAsync() {
            this.KatalogPojazdow_IloscMasWlasnychAsync(null);
        }
        
        /// <remarks/>
        public void KatalogPojazdow_IloscMasWlasnychAsync(object userState) {
            if ((this.KatalogPojazdow_IloscMasWlasnychOperationCompleted == null)) {
                this.KatalogPojazdow_IloscMasWlasnychOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKatalogPojazdow_IloscMasWlasnychOperationCompleted);
            }
            this.InvokeAsync("KatalogPojazdow_IloscMasWlasnych", new object[0], this.KatalogPojazdow_IloscMasWlasnychOperationCompleted, userState);
        }
        
        private void OnKatalogPojazdow_IloscMasWlasnychOperationCompleted(object arg) {
            if ((this.KatalogPojazdow_IloscMasWlasnychCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KatalogPojazdow_IloscMasWlasnychCompleted(this, new KatalogPojazdow_IloscMasWlasnychCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://allemex.pl/")]
    public partial class SchematDemontazu {
        
        private int idField;
        
        private string nazwaField;
        
        private string markaField;
        
        private string modelField;
        
        private string opisField;
        
        private int rokProdukcjiField;
        
        private string uUIDField;
        
        private SchematDemontazu_Czesc[] czesciField;
        
        private SchematDemontazu_Pozycja[] odpadyField;
        
        /// <remarks/>
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string Nazwa {
            get {
                return this.nazwaField;
            }
            set {
                this.nazwaField = value;
            }
        }
        
        /// <remarks/>
        public string Marka {
            get {
                return this.markaField;
            }
            set {
                this.markaField = value;
            }
        }
        
        /// <remarks/>
        public string Model {
            get {
                return this.modelField;
            }
            set {
                this.modelField = value;
            }
        }
        
        /// <remarks/>
        public string Opis {
            get {
                return this.opisField;
            }
            set {
                this.opisField = value;
            }
        }
        
        /// <remarks/>
        public int RokProdukcji {
            get {
                return this.rokProdukcjiField;
            }
            set {
                this.rokProdukcjiField = value;
            }
        }
        
        /// <remarks/>
        public string UUID {
            get {
                return this.uUIDField;
            }
            set {
                this.uUIDField = value;
            }
        }
        
        /// <remarks/>
        public SchematDemontazu_Czesc[] Czesci {
            get {
                return this.czesciField;
            }
            set {
                this.czesciField = value;
            }
        }
        
        /// <remarks/>
        public SchematDemontazu_Pozycja[] Odpady {
            get {
                return this.odpadyField;
            }
            set {
                this.odpadyField = value;
            }
        }
    }
}
