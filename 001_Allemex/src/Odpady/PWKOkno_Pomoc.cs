// Written for the container issue confirmation window (PWKOkno), from its calls: the register
// dictionaries its new contractor takes its defaults from, the contractor picker it opens, and its
// own save, run and add steps that the given file calls but does not hold.
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using Allemex.Kontrahenci;

namespace Allemex.Odpady
{
    /// <summary>An organisational unit (of the local government the contractors belong to), by its symbol.</summary>
    public class McPC_JednostkaOrganizacyjna : XPObject
    {
        public McPC_JednostkaOrganizacyjna() { }
        public McPC_JednostkaOrganizacyjna(Session session) : base(session) { }

        private string fSymbol;
        [Size(50)]
        public string Symbol { get => fSymbol; set => SetPropertyValue(nameof(Symbol), ref fSymbol, value); }

        private string fNazwa;
        [Size(255)]
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
    }

    /// <summary>An activity status of a contractor ("Aktywny", ...), by its symbol.</summary>
    public class POP_NS_McP_StatusAktywnosci : XPObject
    {
        public POP_NS_McP_StatusAktywnosci() { }
        public POP_NS_McP_StatusAktywnosci(Session session) : base(session) { }

        private string fSymbol;
        [Size(50)]
        public string Symbol { get => fSymbol; set => SetPropertyValue(nameof(Symbol), ref fSymbol, value); }
    }

    /// <summary>A form of ownership of a contractor, by its symbol.</summary>
    public class POP_NS_McP_FormaWlasnosci : XPObject
    {
        public POP_NS_McP_FormaWlasnosci() { }
        public POP_NS_McP_FormaWlasnosci(Session session) : base(session) { }

        private string fSymbol;
        [Size(50)]
        public string Symbol { get => fSymbol; set => SetPropertyValue(nameof(Symbol), ref fSymbol, value); }
    }

    /// <summary>A numbering series of the contractors of a unit (Jednostka).</summary>
    public class POP_NS_McP_Seria : XPObject
    {
        public POP_NS_McP_Seria() { }
        public POP_NS_McP_Seria(Session session) : base(session) { }

        private string fSymbol;
        [Size(50)]
        public string Symbol { get => fSymbol; set => SetPropertyValue(nameof(Symbol), ref fSymbol, value); }

        private McPC_JednostkaOrganizacyjna fJednostka;
        public McPC_JednostkaOrganizacyjna Jednostka { get => fJednostka; set => SetPropertyValue(nameof(Jednostka), ref fJednostka, value); }
    }

    /// <summary>The pickers the windows open.</summary>
    public static class SI
    {
        /// <summary>The contractor the user picks (fWybierzUczestnika on the program's session); null when none.</summary>
        public static xKontrahent WybierzKontrahenta()
        {
            using (var okno = new Allemex.Kontrahenci.Interfejs.fWybierzUczestnika(Session.DefaultSession))
                return okno.ShowDialog() == DialogResult.OK ? okno.Wybrany : null;
        }

        /// <summary>
        /// A new contractor, stored on the program's session and filled in its data window (as the
        /// contractor list adds one); null, and nothing kept, when the window is cancelled.
        /// </summary>
        public static xKontrahent DodajKontrahenta()
        {
            var nowy = new xKontrahent(Session.DefaultSession);
            nowy.Save();
            using (var okno = new xKontrahent_Zmien { IdKontrahenta = nowy.Id, Sesja = Session.DefaultSession })
                if (okno.ShowDialog() == DialogResult.OK) return nowy;
            nowy.Delete();
            return null;
        }
    }

    public partial class PWKOkno
    {
        /// <summary>Stores the confirmation (Rodzaj: what is stored, "Doc" the document) with what its session holds; false when it fails.</summary>
        private bool ZapiszAn(string Rodzaj)
        {
            try
            {
                if (xModel != null)
                {
                    // what the window's boxes hold, before the net weight is worked out from them
                    xModel.PrzewidywanaDataOdbioru = PrzewidywanaDataOdbioru.DateTime;
                    xModel.DataOdbioru = DataOdbioru.DateTime;
                    xModel.Odebrany = Odebrano.Checked;
                    xModel.GotowyDoOdebrania = GotowyDoOdebrania.Checked;
                    xModel.Ulica = Ulica.Text;
                    xModel.NumerLokalu = NumerLokalu.Text;
                    xModel.KodPocztowy = KodPocztowy.Text;
                    xModel.Miasto = Miasto.Text;
                    xModel.DaneKierowcy = Kierowca.Text;
                    xModel.NumerRejestracyjny = Pojazd_NumerRejestracyjny.Text;
                    xModel.Pojazd_Nazwa = Pojazd_Nazwa.Text;
                    xModel.WagaBrutto = WagaBrutto.Value;
                    xModel.WagaTara = WagaTara.Value;
                    xModel.Notatka = Notatka.Text;
                    xModel.Przelicz();
                    // A new confirmation takes the issue date shown and the next number of the series
                    // chosen in the Seria box (else the first one, made as "PWK/" of the type that box
                    // lists when there is none).
                    xModel.DataWstawienia = DataWstawienia.DateTime;
                    if (string.IsNullOrEmpty(xModel.Numer))
                    {
                        var seria = SeriaPWK.GenerujListe(Sesja).FirstOrDefault(s => !string.IsNullOrEmpty(cmbSeria.Text) && s.Seria == cmbSeria.Text);
                        xModel.Seria = seria ?? xModel.Seria ?? SeriaPWK.GenerujListe(Sesja).FirstOrDefault() ?? new SeriaPWK(Sesja) { Seria = "PWK/", Typ = 2 };
                        SeriaPWK.GenerujNumer(xModel);
                    }
                }
                Sesja.CommitChanges();
                return true;
            }
            catch (Exception B)
            {
                Komunikaty.BladTechniczny(B);
                return false;
            }
        }

        /// <summary>
        /// Runs a step of the window for the object (the window or a record) with the wait cursor;
        /// a new contractor is stored and given its data first, so that the step finds it by its
        /// key, and nothing runs when its data window is cancelled. Its error is shown, not thrown.
        /// </summary>
        private void Start(object Obiekt, Action Akcja)
        {
            Cursor kursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try { if (!(Obiekt is xKontrahent Nowy) || ZapiszKontrahenta(Nowy)) Akcja(); }
            catch (Exception B) { Komunikaty.BladTechniczny(B); }
            finally { Cursor.Current = kursor; }
        }

        /// <summary>
        /// Stores the new contractor in the window's session (which gives it its key) and shows it
        /// in the contractor's data window; true when that closes with OK, else it is deleted again.
        /// </summary>
        private bool ZapiszKontrahenta(xKontrahent Nowy)
        {
            Nowy.Save();
            Sesja.CommitChanges();
            using (var okno = new xKontrahent_Zmien { IdKontrahenta = Nowy.Id, Sesja = Sesja })
                if (okno.ShowDialog(this) == DialogResult.OK)
                {
                    Sesja.CommitChanges();
                    Kontrahenci.Reload();
                    return true;
                }
            Nowy.Delete();
            Sesja.CommitChanges();
            return false;
        }

        /// <summary>Adds a new container in the window's session and gives it to the confirmation.</summary>
        private void PrzyciskDodajKontener_Click(object sender, EventArgs e)
        {
            xModel.Kontener = new Kontener(Sesja);
            Kontener_Info.Text = "";
        }

        /// <summary>Adds a new vehicle in the window's session and gives it to the confirmation.</summary>
        private void PrzyciskDodajPojazd_Click(object sender, EventArgs e)
        {
            xModel.Pojazd = new Pojazd(Sesja);
            Pojazd_Nazwa.Text = "";
        }
    }
}
