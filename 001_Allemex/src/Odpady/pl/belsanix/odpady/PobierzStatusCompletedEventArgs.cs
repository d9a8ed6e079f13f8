namespace Allemex.Odpady.pl.belsanix.odpady {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PobierzStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal PobierzStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public Allemex.Odpady.pl.belsanix.odpady.KPO_ViewModel[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Allemex.Odpady.pl.belsanix.odpady.KPO_ViewModel[])(this.results[0]));
            }
        }

        public string Blad {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
}
