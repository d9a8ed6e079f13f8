using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// A document of the trade warehouse: its kind (receipt or issue) and whether it is a deposit
    /// document (KaucjaOdpad not 0).
    /// </summary>
    public class MagazynHandlowy : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>(nameof(Id), ref fId, value); } }

        decimal fKaucjaOdpad;
        public decimal KaucjaOdpad { get { return fKaucjaOdpad; } set { SetPropertyValue<decimal>(nameof(KaucjaOdpad), ref fKaucjaOdpad, value); } }

        OdpadyHelper.MagazynRodzaj fMagazynRodzaj;
        public OdpadyHelper.MagazynRodzaj MagazynRodzaj { get { return fMagazynRodzaj; } set { SetPropertyValue<OdpadyHelper.MagazynRodzaj>(nameof(MagazynRodzaj), ref fMagazynRodzaj, value); } }

        public MagazynHandlowy(Session session) : base(session) { }
        public MagazynHandlowy() : base(Session.DefaultSession) { }
    }

    /// <summary>
    /// An equipment line of a trade warehouse document: the waste it is (Odpad, an OdpadyId), its
    /// quantity or weight in kg, its net price and status.
    /// </summary>
    public class MagazynHandlowy_Sprzet : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>(nameof(Id), ref fId, value); } }

        MagazynHandlowy fMagazynHandlowy;
        public MagazynHandlowy MagazynHandlowy { get { return fMagazynHandlowy; } set { SetPropertyValue<MagazynHandlowy>(nameof(MagazynHandlowy), ref fMagazynHandlowy, value); } }

        string fMagazynHandlowy_Numer;
        [Size(50)]
        public string MagazynHandlowy_Numer { get { return fMagazynHandlowy_Numer; } set { SetPropertyValue<string>(nameof(MagazynHandlowy_Numer), ref fMagazynHandlowy_Numer, value); } }

        int fMagazynHandlowy_Status;
        public int MagazynHandlowy_Status { get { return fMagazynHandlowy_Status; } set { SetPropertyValue<int>(nameof(MagazynHandlowy_Status), ref fMagazynHandlowy_Status, value); } }

        DateTime fDataUtworzenia;
        public DateTime DataUtworzenia { get { return fDataUtworzenia; } set { SetPropertyValue<DateTime>(nameof(DataUtworzenia), ref fDataUtworzenia, value); } }

        int fOdpad;
        public int Odpad { get { return fOdpad; } set { SetPropertyValue<int>(nameof(Odpad), ref fOdpad, value); } }

        decimal fMagazynHandlowy_Ilosc;
        public decimal MagazynHandlowy_Ilosc { get { return fMagazynHandlowy_Ilosc; } set { SetPropertyValue<decimal>(nameof(MagazynHandlowy_Ilosc), ref fMagazynHandlowy_Ilosc, value); } }

        double fMagazynHandlowy_CaloscKg;
        public double MagazynHandlowy_CaloscKg { get { return fMagazynHandlowy_CaloscKg; } set { SetPropertyValue<double>(nameof(MagazynHandlowy_CaloscKg), ref fMagazynHandlowy_CaloscKg, value); } }

        decimal fMagazynHandlowy_HistoriaCena;
        public decimal MagazynHandlowy_HistoriaCena { get { return fMagazynHandlowy_HistoriaCena; } set { SetPropertyValue<decimal>(nameof(MagazynHandlowy_HistoriaCena), ref fMagazynHandlowy_HistoriaCena, value); } }

        decimal fKaucjaOdpad;
        public decimal KaucjaOdpad { get { return fKaucjaOdpad; } set { SetPropertyValue<decimal>(nameof(KaucjaOdpad), ref fKaucjaOdpad, value); } }

        public MagazynHandlowy_Sprzet(Session session) : base(session) { }
        public MagazynHandlowy_Sprzet() : base(Session.DefaultSession) { }
    }

    /// <summary>
    /// A waste of the dictionary: its code, name and kind (Kategorie, a WielkaListaKategoriiOdpadowId).
    /// Its table is the trade warehouse's own: table Odpad is the part windows' waste list
    /// (Allemex.DemontazPojazdow.Odpad, keyed by Oid), which the part definition window queries by name.
    /// </summary>
    [Persistent("MagazynHandlowy_Odpad")]
    public class Odpad : XPLiteObject
    {
        int fOdpadyId;
        [Key(true)]
        public int OdpadyId { get { return fOdpadyId; } set { SetPropertyValue<int>(nameof(OdpadyId), ref fOdpadyId, value); } }

        string fKod;
        [Size(20)]
        public string Kod { get { return fKod; } set { SetPropertyValue<string>(nameof(Kod), ref fKod, value); } }

        string fNazwa;
        [Size(255)]
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); } }

        int fKategorie;
        public int Kategorie { get { return fKategorie; } set { SetPropertyValue<int>(nameof(Kategorie), ref fKategorie, value); } }

        Towar fTowar;
        /// <summary>The goods card of the waste (a weighing ticket line's waste gives its type, Towar.Typ).</summary>
        public Towar Towar { get { return fTowar; } set { SetPropertyValue<Towar>(nameof(Towar), ref fTowar, value); } }

        public Odpad(Session session) : base(session) { }
        public Odpad() : base(Session.DefaultSession) { }

        /// <summary>The dictionary's waste of this code (a new, unsaved one when it has none); the folder and connection are the program's data it is read from.</summary>
        public Odpad(string Folder, string Polaczenie, string KodOdpadu) : base(Session.DefaultSession)
        {
            Odpad Zapisany = Session.FindObject<Odpad>(new DevExpress.Data.Filtering.BinaryOperator(nameof(Kod), KodOdpadu));
            Kod = KodOdpadu;
            Nazwa = Zapisany?.Nazwa;
            Kategorie = Zapisany?.Kategorie ?? 0;
        }

        /// <summary>The code as a number, for ordering: "17 04 05*" gives 170405.</summary>
        [NonPersistent]
        public long nrOdpadu => long.TryParse(System.Text.RegularExpressions.Regex.Replace(Kod ?? "", "[^0-9]", ""), out long Nr) ? Nr : 0;
    }

    /// <summary>A kind of waste equipment: its full number, name and group (a WielkaListaKategoriiOdpadowGruId).</summary>
    public class WielkaListaKategoriiOdpadow : XPLiteObject
    {
        int fWielkaListaKategoriiOdpadowId;
        [Key(true)]
        public int WielkaListaKategoriiOdpadowId { get { return fWielkaListaKategoriiOdpadowId; } set { SetPropertyValue<int>(nameof(WielkaListaKategoriiOdpadowId), ref fWielkaListaKategoriiOdpadowId, value); } }

        string fNumerKategoriiOdpadPelny;
        [Size(20)]
        public string NumerKategoriiOdpadPelny { get { return fNumerKategoriiOdpadPelny; } set { SetPropertyValue<string>(nameof(NumerKategoriiOdpadPelny), ref fNumerKategoriiOdpadPelny, value); } }

        string fNazwa;
        [Size(255)]
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); } }

        int fWielkaListaKategoriiOdpadowGru;
        public int WielkaListaKategoriiOdpadowGru { get { return fWielkaListaKategoriiOdpadowGru; } set { SetPropertyValue<int>(nameof(WielkaListaKategoriiOdpadowGru), ref fWielkaListaKategoriiOdpadowGru, value); } }

        public WielkaListaKategoriiOdpadow(Session session) : base(session) { }
        public WielkaListaKategoriiOdpadow() : base(Session.DefaultSession) { }
    }

    /// <summary>A group of waste equipment kinds: its code and name.</summary>
    public class WielkaListaKategoriiOdpadowGrupy : XPLiteObject
    {
        int fWielkaListaKategoriiOdpadowGruId;
        [Key(true)]
        public int WielkaListaKategoriiOdpadowGruId { get { return fWielkaListaKategoriiOdpadowGruId; } set { SetPropertyValue<int>(nameof(WielkaListaKategoriiOdpadowGruId), ref fWielkaListaKategoriiOdpadowGruId, value); } }

        string fKod;
        [Size(20)]
        public string Kod { get { return fKod; } set { SetPropertyValue<string>(nameof(Kod), ref fKod, value); } }

        string fNazwa;
        [Size(255)]
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); } }

        public WielkaListaKategoriiOdpadowGrupy(Session session) : base(session) { }
        public WielkaListaKategoriiOdpadowGrupy() : base(Session.DefaultSession) { }
    }

    /// <summary>
    /// The warehouses of the waste windows by name, and the kinds of trade warehouse documents.
    /// </summary>
    public static class OdpadyHelper
    {
        /// <summary>The kind of a trade warehouse document: a receipt or an issue.</summary>
        public enum MagazynRodzaj { PRZYJECIE, WYDANIE }

        /// <summary>The id of the warehouse of this name in the program's session; 0 when there is none.</summary>
        public static int GetMagazynId(string Nazwa) => Magazyn.PobierzId(Session.DefaultSession, Nazwa);

        /// <summary>The name of the default warehouse; null when none is flagged.</summary>
        public static string MagazynDomyslny => Magazyn.PobierzDomyslny(Session.DefaultSession)?.NazwaMagazynu;
    }

    /// <summary>The texts of the windows in the user's language: the program speaks Polish, its texts' own language.</summary>
    public static class Language
    {
        public static string Tekst(string Tekst) => Tekst;
    }
}
