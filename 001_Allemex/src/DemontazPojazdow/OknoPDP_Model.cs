// Stand-in for what the PDP record window (OknoPDP) reads and no file holds: the intake card PZD with
// its vehicles, its simplified vehicle and its PDP master/inventory, the dismantling planner, the
// vehicle classification, a make/model text read as a name, and the central database (a server that
// is not reachable here).
using System;
using DevExpress.Xpo;

namespace Allemex.DemontazPojazdow
{
    /// <summary>A vehicle's make or model held as text, read as a name (the text itself).</summary>
    internal static class OknoPDP_MarkaModel
    {
        extension(string MarkaModel)
        {
            public string Nazwa => MarkaModel;
        }
    }

    /// <summary>Karta przyjęcia pojazdów (PZD): its number, year, intake date, branch, vehicles and PDP master.</summary>
    [Persistent("dokumenty_pzd")]
    public class xPZD : XPLiteObject
    {
        public xPZD() : base() { }
        public xPZD(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        int fNumerKarty;
        [Persistent("numer_karty")]
        public int NumerKarty { get { return fNumerKarty; } set { SetPropertyValue("NumerKarty", ref fNumerKarty, value); } }

        int fRok;
        public int Rok { get { return fRok; } set { SetPropertyValue("Rok", ref fRok, value); } }

        DateTime fDataPrzyjecia;
        [Persistent("data_przyjecia")]
        public DateTime DataPrzyjecia { get { return fDataPrzyjecia; } set { SetPropertyValue("DataPrzyjecia", ref fDataPrzyjecia, value); } }

        Allemex.Kontrahenci.DefinicjaOddzialu fOddzial;
        public Allemex.Kontrahenci.DefinicjaOddzialu Oddzial { get { return fOddzial; } set { SetPropertyValue("Oddzial", ref fOddzial, value); } }

        xPDPMaster fxPDP;
        [Persistent("id_pdp")]
        public xPDPMaster xPDP { get { return fxPDP; } set { SetPropertyValue("xPDP", ref fxPDP, value); } }

        xPojazdUproszczony fPojazdUproszczony;
        /// <summary>The vehicle of a simplified card, which has no vehicle in the warehouse.</summary>
        [Persistent("id_pojazdu_uproszczonego")]
        public xPojazdUproszczony PojazdUproszczony { get { return fPojazdUproszczony; } set { SetPropertyValue("PojazdUproszczony", ref fPojazdUproszczony, value); } }

        [Association("xPZD-xMagazynSamochodow")]
        public XPCollection<xMagazynSamochodow> Samochody => GetCollection<xMagazynSamochodow>("Samochody");
    }

    /// <summary>The vehicle of a simplified PZD: its KEO code, make and model as text.</summary>
    [Persistent("pzd_pojazdy_uproszczone")]
    public class xPojazdUproszczony : XPLiteObject
    {
        public xPojazdUproszczony() : base() { }
        public xPojazdUproszczony(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        string fKEO;
        [Size(50)]
        public string KEO { get { return fKEO; } set { SetPropertyValue("KEO", ref fKEO, value); } }

        string fMarka;
        [Size(255)]
        public string Marka { get { return fMarka; } set { SetPropertyValue("Marka", ref fMarka, value); } }

        string fModel;
        [Size(255)]
        public string Model { get { return fModel; } set { SetPropertyValue("Model", ref fModel, value); } }
    }

    /// <summary>The PDP master document of a PZD, holding the inventory of received vehicles.</summary>
    [Persistent("dokumenty_pdp_master")]
    public class xPDPMaster : XPLiteObject
    {
        public xPDPMaster() : base() { }
        public xPDPMaster(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        xPDPInwentarz fInwentarzPrzyjetychPojazdow;
        [Persistent("id_inwentarza")]
        public xPDPInwentarz InwentarzPrzyjetychPojazdow { get { return fInwentarzPrzyjetychPojazdow; } set { SetPropertyValue("InwentarzPrzyjetychPojazdow", ref fInwentarzPrzyjetychPojazdow, value); } }
    }

    /// <summary>The inventory of received vehicles: its full number and its PDP entries.</summary>
    [Persistent("dokumenty_pdp_inwentarz")]
    public class xPDPInwentarz : XPLiteObject
    {
        public xPDPInwentarz() : base() { }
        public xPDPInwentarz(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        string fPelnyNumer;
        [Persistent("pelny_numer"), Size(255)]
        public string PelnyNumer { get { return fPelnyNumer; } set { SetPropertyValue("PelnyNumer", ref fPelnyNumer, value); } }

        [Association("xPDPInwentarz-xPDPPojazdy")]
        public XPCollection<xPDPPojazdy> Pozycje => GetCollection<xPDPPojazdy>("Pozycje");
    }

    /// <summary>A vehicle's classification: its KEO code and price per kilogram (as text).</summary>
    [Persistent("klasyfikacje_pojazdow")]
    public class KlasyfikacjaPojazdu : XPLiteObject
    {
        public KlasyfikacjaPojazdu() : base() { }
        public KlasyfikacjaPojazdu(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        string fKod;
        [Size(50)]
        public string Kod { get { return fKod; } set { SetPropertyValue("Kod", ref fKod, value); } }

        string fCenaKg;
        [Size(50)]
        public string CenaKg { get { return fCenaKg; } set { SetPropertyValue("CenaKg", ref fCenaKg, value); } }
    }

    /// <summary>The dismantling plan of a PDP entry: its operator and its methods.</summary>
    [Persistent("pdp_planista")]
    public class Planista : XPLiteObject
    {
        public enum TypMetodyDemontazu
        {
            Nieokreslony = 0,
            Recznie = 1,
            DwarfSledz = 2,
            DwarfWiertarka = 3
        }

        public Planista() : base() { }
        public Planista(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        string fOperator;
        [Size(255)]
        public string Operator { get { return fOperator; } set { SetPropertyValue("Operator", ref fOperator, value); } }

        [Association("Planista-Planista_Metoda")]
        public XPCollection<Planista_Metoda> Metody => GetCollection<Planista_Metoda>("Metody");
    }

    /// <summary>One dismantling method of a plan.</summary>
    [Persistent("pdp_planista_metody")]
    public class Planista_Metoda : XPLiteObject
    {
        public Planista_Metoda() : base() { }
        public Planista_Metoda(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        Planista fPlanista;
        [Association("Planista-Planista_Metoda")]
        public Planista Planista { get { return fPlanista; } set { SetPropertyValue("Planista", ref fPlanista, value); } }

        Planista.TypMetodyDemontazu fMetodaDemontazu;
        public Planista.TypMetodyDemontazu MetodaDemontazu { get { return fMetodaDemontazu; } set { SetPropertyValue("MetodaDemontazu", ref fMetodaDemontazu, value); } }
    }

    /// <summary>
    /// The central database (its BDO catalogue session). Its server is not reachable here, so
    /// reaching its session fails as a missing server does.
    /// </summary>
    public static class CentralnaBazaDanych
    {
        public static class xBDO
        {
            public static Session Sesja => throw new DevExpress.Xpo.DB.Exceptions.UnableToOpenDatabaseException("CentralnaBazaDanych",
                new InvalidOperationException("The central database server was not found or was not accessible."));
        }
    }
}
