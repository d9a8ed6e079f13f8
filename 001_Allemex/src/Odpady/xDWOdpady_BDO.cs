using System;
using System.Drawing;
using System.IO;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using Allemex.Kontrahenci;

namespace Allemex.Odpady
{
    /// <summary>How the loading cards of a DW document are numbered: by its series (or the default series) for the station's branch.</summary>
    public enum ModelNumeracjiEnum
    {
        WgSeriiLubSerieDomyslne
    }

    /// <summary>When a saved DW document is written to the register: at once.</summary>
    public enum ZapisBDOEnum
    {
        Natychmiast
    }

    public enum TakNieEnum
    {
        Nie,
        Tak
    }

    /// <summary>The register card numbered: the loading card or the transfer card.</summary>
    public enum FirmaEnum
    {
        BdoZal,
        BdoPrzek
    }

    /// <summary>
    /// The station's connection to the BDO register service: its API key, address, identifiers and
    /// how saved documents are sent.
    /// </summary>
    [Persistent("stacja_polaczenie")]
    public class stacja_polaczenie : XPLiteObject
    {
        public stacja_polaczenie(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        string fBDO_ApiKey;
        [Size(255)]
        public string BDO_ApiKey
        {
            get { return fBDO_ApiKey; }
            set { SetPropertyValue<string>("BDO_ApiKey", ref fBDO_ApiKey, value); }
        }

        string fURL_Srodowiska;
        [Size(255)]
        public string URL_Srodowiska
        {
            get { return fURL_Srodowiska; }
            set { SetPropertyValue<string>("URL_Srodowiska", ref fURL_Srodowiska, value); }
        }

        ZapisBDOEnum? fZapisBDO;
        public ZapisBDOEnum? ZapisBDO
        {
            get { return fZapisBDO; }
            set { SetPropertyValue<ZapisBDOEnum?>("ZapisBDO", ref fZapisBDO, value); }
        }

        TakNieEnum fNowaWysylka;
        public TakNieEnum NowaWysylka
        {
            get { return fNowaWysylka; }
            set { SetPropertyValue<TakNieEnum>("NowaWysylka", ref fNowaWysylka, value); }
        }

        string fBDO_UID;
        [Size(255)]
        public string BDO_UID
        {
            get { return fBDO_UID; }
            set { SetPropertyValue<string>("BDO_UID", ref fBDO_UID, value); }
        }

        string fBDO_Key;
        [Size(255)]
        public string BDO_Key
        {
            get { return fBDO_Key; }
            set { SetPropertyValue<string>("BDO_Key", ref fBDO_Key, value); }
        }
    }

    /// <summary>The station as the DW documents see it: its sign-in to the register service, its branch and logo, and the register's value rules.</summary>
    public static class Serwer
    {
        /// <summary>Signed in to the register service: the station's connection holds an API key.</summary>
        public static bool bAutorit
        {
            get
            {
                using (UnitOfWork uow = new UnitOfWork())
                {
                    stacja_polaczenie polaczenie = uow.FindObject<stacja_polaczenie>(null);
                    return polaczenie != null && !string.IsNullOrEmpty(polaczenie.BDO_ApiKey);
                }
            }
        }

        /// <summary>The station's branch: the default branch of the program's database.</summary>
        public static DefinicjaOddzialu xOddzial => new UnitOfWork().FindObject<DefinicjaOddzialu>(CriteriaOperator.Parse("Domyslny = true"));

        /// <summary>The company's logo, when its stamp holds one.</summary>
        public static Image xObraz1
        {
            get
            {
                byte[] logo = uProgram.Firma?.LogoFirmy;
                return logo == null || logo.Length == 0 ? null : Image.FromStream(new MemoryStream(logo));
            }
        }

        /// <summary>The waste's description as sent to the register.</summary>
        public static string BDO_OpName(string Nazwa)
        {
            return (Nazwa ?? "").Trim();
        }

        /// <summary>A mass in Mg as the register takes it: to four places, and never zero.</summary>
        public static decimal BDO_Niezero(decimal Masa)
        {
            return Math.Max(Math.Round(Masa, 4), 0.0001m);
        }
    }

    public static class BDO_Base
    {
        /// <summary>The company's internal number of a card as the register takes it: without surrounding spaces.</summary>
        public static string PoprawFirmowy(string Numer)
        {
            return Numer?.Trim();
        }
    }

    /// <summary>A card of a DW document's lines (loading or transfer): the document's number and date, and per line its card number, waste and quantity.</summary>
    public class BDO_KartaDW : XtraReport
    {
        public BDO_KartaDW(xDWOdpady Dokument, string Tytul, string PoleNumeru)
        {
            var naglowek = new ReportHeaderBand { HeightF = 80 };
            naglowek.Controls.Add(new XRPictureBox { Name = "Logo_Firmy", LocationF = new PointF(500, 0), SizeF = new SizeF(150, 60) });
            naglowek.Controls.Add(new XRLabel { Text = Tytul, LocationF = new PointF(0, 0), SizeF = new SizeF(480, 25), Font = new Font("Arial", 12, FontStyle.Bold) });
            naglowek.Controls.Add(new XRLabel { Text = Dokument.Numer + " z dnia " + Dokument.DataWystawienia.ToString("yyyy-MM-dd"), LocationF = new PointF(0, 30), SizeF = new SizeF(480, 20) });
            var pozycje = new DetailBand { HeightF = 20 };
            float x = 0;
            foreach (string pole in new[] { PoleNumeru, "KodOdpadu", "RodzajOdpadu", "IloscTowaru" })
            {
                var wartosc = new XRLabel { LocationF = new PointF(x, 0), SizeF = new SizeF(160, 20) };
                wartosc.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[" + pole + "]"));
                pozycje.Controls.Add(wartosc);
                x += 165;
            }
            Bands.AddRange(new Band[] { naglowek, pozycje });
            DataSource = Dokument.Pozycje;
        }
    }

    public class BDO_Zaladunek : BDO_KartaDW
    {
        public BDO_Zaladunek(xDWOdpady Dokument) : base(Dokument, "Karta załadunku odpadów", "ZaladunkNumer") { }
    }

    public class BDO_Przekazanie : BDO_KartaDW
    {
        public BDO_Przekazanie(xDWOdpady Dokument) : base(Dokument, "Karta przekazania odpadów", "PrzekazanieNumer") { }
    }
}

namespace Allemex.Ustawienia
{
    /// <summary>How a print definition prints: shows the printout, prints it, or shows it as a warehouse printout.</summary>
    public enum WariantWydruku
    {
        Wyswietl,
        Drukuj,
        PokazWydrukMagazynowy
    }

    /// <summary>A print definition of the company: the printer and how documents are printed.</summary>
    [Persistent("pieczatka_definicja_wydruku")]
    public class xPieczatka_DefinicjaWydruku : XPLiteObject
    {
        public xPieczatka_DefinicjaWydruku(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        xPieczatka fPieczatka;
        [Association("xPieczatka-DefinicjaWydruku")]
        public xPieczatka Pieczatka
        {
            get { return fPieczatka; }
            set { SetPropertyValue<xPieczatka>("Pieczatka", ref fPieczatka, value); }
        }

        string fDrukarka_Nazwa;
        [Size(255)]
        public string Drukarka_Nazwa
        {
            get { return fDrukarka_Nazwa; }
            set { SetPropertyValue<string>("Drukarka_Nazwa", ref fDrukarka_Nazwa, value); }
        }

        WariantWydruku fWariant;
        public WariantWydruku Wariant
        {
            get { return fWariant; }
            set { SetPropertyValue<WariantWydruku>("Wariant", ref fWariant, value); }
        }
    }
}

namespace Allemex.Dodatki
{
    /// <summary>A request to print a document (by its UUID), waiting while its Status is "Jest".</summary>
    [Persistent("wydrukowanie_dokumentow")]
    public class xWydrukowanieDokumentow : XPLiteObject
    {
        public xWydrukowanieDokumentow(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        string fStatus;
        [Size(50)]
        public string Status
        {
            get { return fStatus; }
            set { SetPropertyValue<string>("Status", ref fStatus, value); }
        }

        string fUUID;
        [Size(255)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>("UUID", ref fUUID, value); }
        }
    }
}
