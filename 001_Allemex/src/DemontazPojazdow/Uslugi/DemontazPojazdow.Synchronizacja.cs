namespace Allemex.DemontazPojazdow.Uslugi {
    using System;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    // The calls of the dismantling service that the synchronisation window
    // (DemontazPojazdow_Sychronizacja) makes: the client is built with the station's
    // authorisation, which travels as a SOAP header with each of these calls, and takes the
    // service address from the setting Uslugi_Autoryzacja.AdresUslugi (none is fixed here).
    public partial class DemontazPojazdow {

        public Uslugi_Autoryzacja Uslugi_AutoryzacjaValue;

        public DemontazPojazdow(Uslugi_Autoryzacja Autoryzacja) : this() {
            this.Uslugi_AutoryzacjaValue = Autoryzacja;
            if (!String.IsNullOrEmpty(Autoryzacja?.Adres))
                this.Url = Autoryzacja.Adres;
        }

        [SoapHeader("Uslugi_AutoryzacjaValue")]
        [SoapDocumentMethod("http://allemex.pl/SchematDemontazu_Odbierz", RequestNamespace="http://allemex.pl/", ResponseNamespace="http://allemex.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public ListaSchematowDemontazu SchematDemontazu_Odbierz() {
            object[] results = this.Invoke("SchematDemontazu_Odbierz", new object[0]);
            return ((ListaSchematowDemontazu)(results[0]));
        }

        [SoapHeader("Uslugi_AutoryzacjaValue")]
        [System.Web.Services.WebMethod(MessageName="SchematDemontazu_WyslijListe")]
        [SoapDocumentMethod("http://allemex.pl/SchematDemontazu_WyslijListe", RequestNamespace="http://allemex.pl/", ResponseNamespace="http://allemex.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public ListaSchematowDemontazu SchematDemontazu_Wyslij(ListaSchematowDemontazu Schematy) {
            object[] results = this.Invoke("SchematDemontazu_WyslijListe", new object[] {
                        Schematy});
            return ((ListaSchematowDemontazu)(results[0]));
        }

        [SoapHeader("Uslugi_AutoryzacjaValue")]
        [SoapDocumentMethod("http://allemex.pl/KatalogPojazdow_PobierzIlosc", RequestNamespace="http://allemex.pl/", ResponseNamespace="http://allemex.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public ZapytanieIlosc KatalogPojazdow_PobierzIlosc(ZapytanieIlosc Zapytanie) {
            object[] results = this.Invoke("KatalogPojazdow_PobierzIlosc", new object[] {
                        Zapytanie});
            return ((ZapytanieIlosc)(results[0]));
        }

        [SoapHeader("Uslugi_AutoryzacjaValue")]
        [SoapDocumentMethod("http://allemex.pl/KatalogPojazdow_Odbierz", RequestNamespace="http://allemex.pl/", ResponseNamespace="http://allemex.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public Pojazd[] KatalogPojazdow_Odbierz(ZapytanieOPojazdy Zapytanie) {
            object[] results = this.Invoke("KatalogPojazdow_Odbierz", new object[] {
                        Zapytanie});
            return ((Pojazd[])(results[0]));
        }

        [SoapHeader("Uslugi_AutoryzacjaValue")]
        [SoapDocumentMethod("http://allemex.pl/KatalogPojazdow_GrupowaAktualizacja", RequestNamespace="http://allemex.pl/", ResponseNamespace="http://allemex.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public Pojazd[] KatalogPojazdow_GrupowaAktualizacja(Pojazd[][] Katalog) {
            object[] results = this.Invoke("KatalogPojazdow_GrupowaAktualizacja", new object[] {
                        Katalog});
            return ((Pojazd[])(results[0]));
        }
    }

    /// <summary>
    /// The station's authorisation sent with each call (its licence and tax number) and the
    /// service address it uses. Inicjuj takes them from the program's licence (Dodatki.Moduly) and
    /// from the setting AdresUslugi (appSettings key "DemontazPojazdow_Adres").
    /// </summary>
    [XmlType(Namespace="http://allemex.pl/")]
    [XmlRoot(Namespace="http://allemex.pl/", IsNullable=false)]
    public class Uslugi_Autoryzacja : SoapHeader {
        public static string AdresUslugi = System.Configuration.ConfigurationManager.AppSettings["DemontazPojazdow_Adres"];

        public string Licencja { get; set; }
        public string NIP { get; set; }
        [XmlIgnore]
        public string Adres { get; set; }

        public static Uslugi_Autoryzacja Inicjuj() {
            return new Uslugi_Autoryzacja { Licencja = Allemex.Dodatki.Moduly.Licencja, NIP = Allemex.Dodatki.Moduly.Licencja_NIP, Adres = AdresUslugi };
        }
    }

    /// <summary>A list of dismantling schemes sent to or received from the service.</summary>
    [Serializable]
    [XmlType(Namespace="http://allemex.pl/")]
    public class ListaSchematowDemontazu {
        public SchematDemontazu[] Pozycje { get; set; }
    }

    /// <summary>Which vehicles of the catalogue to count; the answer comes back with Ilosc filled.</summary>
    [Serializable]
    [XmlType(Namespace="http://allemex.pl/")]
    public class ZapytanieIlosc {
        public bool Kategoria1 { get; set; }
        public bool Kategoria2 { get; set; }
        public bool Motocykl { get; set; }
        public bool TylkoZmienione { get; set; }
        public DateTime OdJakiejDaty { get; set; }
        public long Ilosc { get; set; }
    }

    /// <summary>Which vehicles of the catalogue to receive.</summary>
    [Serializable]
    [XmlType(Namespace="http://allemex.pl/")]
    public class ZapytanieOPojazdy {
        public bool Kategoria1 { get; set; }
        public bool Kategoria2 { get; set; }
        public bool Motocykl { get; set; }
        public bool WszystkieHasla { get; set; }
        public bool WszystkieModelePojazdow { get; set; }
        public bool TylkoZmienione { get; set; }
    }

    /// <summary>The scheme's place in the central register: branch, year and sequence number.</summary>
    public partial class SchematDemontazu {
        public string Rejestr_Oddzial { get; set; }
        public int Rejestr_Rok { get; set; }
        public int Rejestr_Kolejny { get; set; }
    }
}
