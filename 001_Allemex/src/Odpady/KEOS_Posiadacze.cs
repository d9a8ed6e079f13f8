using System.Linq;
using Allemex.Kontrahenci;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>A contractor as a holder of land on which sewage sludge is used (KEOS).</summary>
    public class KontrahenciPosidacze : XPObject
    {
        public KontrahenciPosidacze() : base() { }
        public KontrahenciPosidacze(Session session) : base(session) { }

        xKontrahent fKontrahent;
        public xKontrahent Kontrahent
        {
            get { return fKontrahent; }
            set { SetPropertyValue<xKontrahent>("Kontrahent", ref fKontrahent, value); }
        }
    }

    /// <summary>
    /// The KEOS register of holders: one parcel of a holder per row, numbered in the order the
    /// parcels were entered.
    /// </summary>
    public class sPosiadaczeKEOS : KontrahenciPosidacze
    {
        public sPosiadaczeKEOS() : base() { }
        public sPosiadaczeKEOS(Session session) : base(session) { }

        int fnumer;
        public int numer
        {
            get { return fnumer; }
            set { SetPropertyValue<int>("numer", ref fnumer, value); }
        }

        string fNumerDzialki;
        [Size(255)]
        public string NumerDzialki
        {
            get { return fNumerDzialki; }
            set { SetPropertyValue<string>("NumerDzialki", ref fNumerDzialki, value); }
        }

        string fObrebGeodezyjny;
        [Size(255)]
        public string ObrebGeodezyjny
        {
            get { return fObrebGeodezyjny; }
            set { SetPropertyValue<string>("ObrebGeodezyjny", ref fObrebGeodezyjny, value); }
        }

        string fMiejscowosc;
        [Size(255)]
        public string Miejscowosc
        {
            get { return fMiejscowosc; }
            set { SetPropertyValue<string>("Miejscowosc", ref fMiejscowosc, value); }
        }

        string fGmina;
        [Size(255)]
        public string Gmina
        {
            get { return fGmina; }
            set { SetPropertyValue<string>("Gmina", ref fGmina, value); }
        }

        string fPowiat;
        [Size(255)]
        public string Powiat
        {
            get { return fPowiat; }
            set { SetPropertyValue<string>("Powiat", ref fPowiat, value); }
        }

        string fWojewodztwo;
        [Size(100)]
        public string Wojewodztwo
        {
            get { return fWojewodztwo; }
            set { SetPropertyValue<string>("Wojewodztwo", ref fWojewodztwo, value); }
        }

        /// <summary>
        /// Cuts out of the register the rows an import left without a holder (this one too while it
        /// names none) and stores the rest.
        /// </summary>
        public void CutOut_Import()
        {
            Session.Delete(new XPCollection<sPosiadaczeKEOS>(Session, new NullOperator("Kontrahent")).ToList());
            if (Kontrahent == null)
                Session.Delete(this);
            XP.Commit();
        }

        /// <summary>Numbers the rows of the register that have no number yet, after the highest one.</summary>
        public static void DodajPierwszy()
        {
            XPCollection<sPosiadaczeKEOS> rejestr = new XPCollection<sPosiadaczeKEOS>(XP.Session);
            int numer = rejestr.Select(p => p.numer).DefaultIfEmpty(0).Max();
            foreach (sPosiadaczeKEOS posiadacz in rejestr.Where(p => p.numer == 0).OrderBy(p => p.Oid))
            {
                posiadacz.numer = ++numer;
                posiadacz.Save();
            }
            XP.Commit();
        }
    }

    /// <summary>A contractor's entry in a classification (nomenclature) of contractors.</summary>
    public class xKontrahentNomenklatura : XPObject
    {
        public xKontrahentNomenklatura() : base() { }
        public xKontrahentNomenklatura(Session session) : base(session) { }

        xKontrahent fKontrahent;
        public xKontrahent Kontrahent
        {
            get { return fKontrahent; }
            set { SetPropertyValue<xKontrahent>("Kontrahent", ref fKontrahent, value); }
        }
    }

    /// <summary>The KEOS entries' look-ups, in the criteria language.</summary>
    public static class sKEOS
    {
        /// <summary>The entry being entered: new and not yet approved.</summary>
        public const string zNowySkrot = "Nowy = True And Zatwierdzony = False";
    }

    /// <summary>Checks of the database's structure that the KEOS windows run before they work.</summary>
    public static class gmina
    {
        /// <summary>
        /// Whether the command "aktualizuj_kolumne &lt;table&gt; &lt;column&gt;" can run: the
        /// program stores a table of that name (the class's name, or its Persistent name) holding
        /// that column.
        /// </summary>
        public static bool wykonalne(string Polecenie)
        {
            string[] czesci = Polecenie.Split(' ');
            if (czesci.Length != 3 || czesci[0] != "aktualizuj_kolumne")
                return false;
            return typeof(gmina).Assembly.GetTypes()
                .Where(t => typeof(XPBaseObject).IsAssignableFrom(t) && !t.IsAbstract)
                .Select(t => XP.Session.GetClassInfo(t))
                .Any(k => string.Equals(k.TableName, czesci[1], System.StringComparison.OrdinalIgnoreCase)
                          && k.FindMember(czesci[2]) != null);
        }
    }

    /// <summary>
    /// The pop-up list of contractors (and of holders) of a look-up editor: code, name, NIP, street,
    /// town; the editor takes the row's Oid as its value and shows its name.
    /// </summary>
    public class KontrahenciGridView : OczyszczalnieXpGridView
    {
        public KontrahenciGridView(Allemex.Dodatki.Interfejs.dsSearchLookUpEdit Edytor) : base(Edytor)
        {
            Edytor.Properties.ValueMember = "Oid";
        }
    }

    /// <summary>The pop-up list of a holder's parcels: number, precinct, municipality, district, province.</summary>
    public class KEOS_DzialkiKontrahenta_GridView : DevExpress.XtraGrid.Views.Grid.GridView
    {
        public KEOS_DzialkiKontrahenta_GridView(Allemex.Dodatki.Interfejs.dsSearchLookUpEdit Edytor)
        {
            string[][] kolumny = { new[] { "NumerDzialki", "Numer działki" }, new[] { "ObrebGeodezyjny", "Obręb geodezyjny" }, new[] { "Gmina", "Gmina" }, new[] { "Powiat", "Powiat" }, new[] { "Wojewodztwo", "Województwo" } };
            foreach (string[] k in kolumny)
                Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = k[0], Caption = k[1], Visible = true, VisibleIndex = Columns.Count });
            OptionsView.ShowGroupPanel = false;
            Edytor.Properties.ValueMember = "Oid";
            Edytor.Properties.DisplayMember = "NumerDzialki";
        }
    }
}
