namespace Allemex.Dodatki.pl.allemex.zgloszenie {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WyslijZgloszenieSoap", Namespace="http://www.allemex.pl/")]
    public class WyslijZgloszenie : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback WyslijProblemOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public WyslijZgloszenie() {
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

        public event WyslijProblemCompletedEventHandler WyslijProblemCompleted {
            add {
            }
            remove {
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.allemex.pl/WyslijProblem", RequestNamespace="http://www.allemex.pl/", ResponseNamespace="http://www.allemex.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void WyslijProblem(string Aplikacja, string Klasa, string Blad, string OpisBledu, string EmailKlienta, string KomentarzKlienta) {
        }

        public void WyslijProblemAsync(string Aplikacja, string Klasa, string Blad, string OpisBledu, string EmailKlienta, string KomentarzKlienta) {
        }
        
        public void WyslijProblemAsync(string Aplikacja, string Klasa, string Blad, string OpisBledu, string EmailKlienta, string KomentarzKlienta, object userState) {
        }
        
        private void OnWyslijProblemOperationCompleted(object arg) {
        }
        
        public new void CancelAsync(object userState) {
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            return true;
        }
    }
}
