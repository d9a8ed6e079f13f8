/*
 * Persists a message template (subject, body of unlimited size, default flag) through XPO and
 * helps pick templates in a DevExpress combo box. GenerujListe loads the templates of a session.
 * Wybierz and WybierzDomyslny then set the combo's selection from items already placed in it, and
 * leave the selection as it was when nothing matches.
 */
using DevExpress.Xpo;
using System;
using System.Linq;
using DevExpress.XtraEditors;

namespace Allemex.Dodatki {
    public class Szablon_Wiadomosci : XPLiteObject {
        private long fId;
        private string fTemat;
        private string fTresc;
        private bool fDomyslny;
        public Szablon_Wiadomosci(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }

        public override string ToString() {
            // Id is padded to three digits and the body is cut to 15 characters: Id 7, Temat "Hi"
            // and Tresc "Thanks for your order" give "[007] Hi ... Thanks for your".
            return "[" + Id.ToString("000") + "] " + Temat + (Tresc != null ? " ... " + Tresc.Substring(0, Math.Min(15, Tresc.Length)) : "") + (Domyslny ? "[domyślny szablon treści wiadomości]" : "");
        }

        public static XPCollection<Szablon_Wiadomosci> GenerujListe(Session Sesja) {
            return new XPCollection<Szablon_Wiadomosci>(Sesja);
        }

        public static void Wybierz(ComboBoxEdit Lista, Szablon_Wiadomosci Konto) {
            // Matches by Id rather than by reference, so a template loaded in another session
            // still finds its combo item; Konto must not be null.
            Szablon_Wiadomosci Pozycja = Lista.Properties.Items.OfType<Szablon_Wiadomosci>().FirstOrDefault(p => p.Id == Konto.Id);
            if (Pozycja != null) Lista.SelectedItem = Pozycja;
        }

        public static void WybierzDomyslny(ComboBoxEdit Lista) {
            // Nothing here stops several templates from being marked default; the first one in
            // combo order is picked.
            Szablon_Wiadomosci Pozycja = Lista.Properties.Items.OfType<Szablon_Wiadomosci>().FirstOrDefault(p => p.Domyslny);
            if (Pozycja != null) Lista.SelectedItem = Pozycja;
        }

        #region Właściwości
        [Key(true)]
        public long Id {
            get {
                return fId;
            }
            set {
                SetPropertyValue(nameof(Id), ref fId, value);
            }
        }
        public string Temat {
            get {
                return fTemat;
            }
            set {
                SetPropertyValue(nameof(Temat), ref fTemat, value);
            }
        }
        [Size(-1)]
        public string Tresc {
            get {
                return fTresc;
            }
            set {
                SetPropertyValue(nameof(Tresc), ref fTresc, value);
            }
        }
        public bool Domyslny {
            get {
                return fDomyslny;
            }
            set {
                SetPropertyValue(nameof(Domyslny), ref fDomyslny, value);
            }
        }
        #endregion
    }
}
