namespace Allemex.Dodatki.pl.allemex.klient {
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ZgloszenieSoap", Namespace="http://allemex.pl/")]
    public class Zgloszenie : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback WyslijOperationCompleted;
        
        private System.Threading.SendOrPostCallback OstatniaWiadomoscOperationCompleted;
        
        private System.Threading.SendOrPostCallback PobierzWiadomosciOperationCompleted;

        private System.Threading.SendOrPostCallback PobierzSzkoleniaOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;
        
        public Zgloszenie() {
        }

        public new string Url {
            get {
                return base.Url;
            }
            set {
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return true;
            }
            set {
            }
        }
        
        public event WyslijCompletedEventHandler WyslijCompleted;

        public event OstatniaWiadomoscCompletedEventHandler OstatniaWiadomoscCompleted;

        public event PobierzWiadomosciCompletedEventHandler PobierzWiadomosciCompleted;

        public event PobierzSzkoleniaCompletedEventHandler PobierzSzkoleniaCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://allemex.pl/Wyslij", RequestNamespace="http://allemex.pl/", ResponseNamespace="http://allemex.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Wyslij(System.DateTime Data, string Kontrahent, string Telefon, string AdresEmail, int Grupa, string Opis, string Token) {
            this.Invoke("Wyslij", new object[] {
                        Data,
                        Kontrahent,
                        Telefon,
                        AdresEmail,
                        Grupa,
                        Opis,
                        Token});
        }
        
        public void WyslijAsync(System.DateTime Data, string Kontrahent, string Telefon, string AdresEmail, int Grupa, string Opis, string Token) {
        }
        
        public void WyslijAsync(System.DateTime Data, string Kontrahent, string Telefon, string AdresEmail, int Grupa, string Opis, string Token, object userState) {
        }
        
        private void OnWyslijOperationCompleted(object arg) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://allemex.pl/OstatniaWiadomosc", RequestNamespace="http://allemex.pl/", ResponseNamespace="http://allemex.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Wiadomosc_ViewModel OstatniaWiadomosc(bool Komercyjne) {
            object[] results = this.Invoke("OstatniaWiadomosc", new object[] {
                        Komercyjne});
            return ((Wiadomosc_ViewModel)(results[0]));
        }

        public void OstatniaWiadomoscAsync(bool Komercyjne) {
        }
        
        public void OstatniaWiadomoscAsync(bool Komercyjne, object userState) {
        }
        
        private void OnOstatniaWiadomoscOperationCompleted(object arg) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://allemex.pl/PobierzWiadomosci", RequestNamespace="http://allemex.pl/", ResponseNamespace="http://allemex.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Wiadomosc_ViewModel[] PobierzWiadomosci(bool Komercyjne, System.DateTime Data) {
            object[] results = this.Invoke("PobierzWiadomosci", new object[] {
                        Komercyjne,
                        Data});
            return ((Wiadomosc_ViewModel[])(results[0]));
        }
        
        public void PobierzWiadomosciAsync(bool Komercyjne, System.DateTime Data) {
        }
        
        public void PobierzWiadomosciAsync(bool Komercyjne, System.DateTime Data, object userState) {
        }
        
        private void OnPobierzWiadomosciOperationCompleted(object arg) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://allemex.pl/PobierzSzkolenia", RequestNamespace="http://allemex.pl/", ResponseNamespace="http://allemex.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Szkolenie_ViewModel[] PobierzSzkolenia(System.DateTime Data, string Token) {
            object[] results = this.Invoke("PobierzSzkolenia", new object[] {
                        Data,
                        Token});
            return ((Szkolenie_ViewModel[])(results[0]));
        }
        
        public void PobierzSzkoleniaAsync(System.DateTime Data, string Token) {
        }
        
        public void PobierzSzkoleniaAsync(System.DateTime Data, string Token, object userState) {
        }
        
        private void OnPobierzSzkoleniaOperationCompleted(object arg) {
        }
        
        public new void CancelAsync(object userState) {
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            return true;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://allemex.pl/")]
    public class Wiadomosc_ViewModel {
        
        private System.DateTime dataPublikacjiField;
        
        private string oidField;
        
        private string tematField;
        
        private string trescField;
        
        private string trescPelnaField;
        
        private string linkField;
        
        private bool komercyjneField;
        
        private bool szkolenieField;
        
        private System.DateTime terminSzkoleniaField;
        
        private bool bazaWiedzyField;
        
        public System.DateTime DataPublikacji {
            get {
                return this.dataPublikacjiField;
            }
            set {
            }
        }
        
        public string Oid {
            get {
                return this.oidField;
            }
            set {
            }
        }
        
        public string Temat {
            get {
                return this.tematField;
            }
            set {
            }
        }
        
        public string Tresc {
            get {
                return this.trescField;
            }
            set {
            }
        }
        
        public string TrescPelna {
            get {
                return this.trescPelnaField;
            }
            set {
            }
        }
        
        public string Link {
            get {
                return this.linkField;
            }
            set {
            }
        }
        
        public bool Komercyjne {
            get {
                return this.komercyjneField;
            }
            set {
            }
        }
        
        public bool Szkolenie {
            get {
                return this.szkolenieField;
            }
            set {
            }
        }
        
        public System.DateTime TerminSzkolenia {
            get {
                return this.terminSzkoleniaField;
            }
            set {
            }
        }
        
        public bool BazaWiedzy {
            get {
                return this.bazaWiedzyField;
            }
            set {
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://allemex.pl/")]
    public class Szkolenie_ViewModel {
        
        private System.DateTime terminSzkoleniaField;
        
        private string tematField;
        
        private string trescField;
        
        private string trescPelnaField;
        
        private string linkField;
        
        public System.DateTime TerminSzkolenia {
            get {
                return this.terminSzkoleniaField;
            }
            set {
            }
        }
        
        public string Temat {
            get {
                return this.tematField;
            }
            set {
            }
        }
        
        public string Tresc {
            get {
                return this.trescField;
            }
            set {
            }
        }
        
        public string TrescPelna {
            get {
                return this.trescPelnaField;
            }
            set {
            }
        }
        
        public string Link {
            get {
                return this.linkField;
            }
            set {
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OstatniaWiadomoscCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal OstatniaWiadomoscCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Wiadomosc_ViewModel Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Wiadomosc_ViewModel)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PobierzWiadomosciCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal PobierzWiadomosciCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Wiadomosc_ViewModel[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Wiadomosc_ViewModel[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PobierzSzkoleniaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal PobierzSzkoleniaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Szkolenie_ViewModel[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Szkolenie_ViewModel[])(this.results[0]));
            }
        }
    }
}
