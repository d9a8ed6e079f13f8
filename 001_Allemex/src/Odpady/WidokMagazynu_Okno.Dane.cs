// Stand-ins, written from their callers in WidokMagazynu_Okno, for the other program's waste-service client: its data provider (WidokGlowny.WidokGlowny_Okno.DostawcaDanych), worker arguments, call results and the view models it exchanges with the service.
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using RestSharp;

namespace Allemex.Odpady
{
    /// <summary>
    /// Stands in for the arguments the waste-service windows of the other program receive: the
    /// operator they act for.
    /// </summary>
    public class WorkerArguments
    {
        public UzytkownikUslugi User { get; set; } = UzytkownikUslugi.Biezacy();
    }

    /// <summary>
    /// The operator as the waste service knows him: his number (the signed-in operator's,
    /// Moduly.IdOperatora) and whether he may see the waste stock (the waste records are on).
    /// </summary>
    public class UzytkownikUslugi
    {
        public int ID { get; set; }
        public bool UprawnieniaOdpady { get; set; }

        public static UzytkownikUslugi Biezacy() => new UzytkownikUslugi { ID = Allemex.Dodatki.Moduly.IdOperatora, UprawnieniaOdpady = !Allemex.Dodatki.Moduly.BRAK_EWIDENCJI };
    }

    /// <summary>The answer of a service call: its data, or the error that stopped it.</summary>
    public class CallResult<T>
    {
        public bool IsSuccess => ErrorException == null;
        public T Data { get; set; }
        public Exception ErrorException { get; set; }
    }

    /// <summary>A row of a warehouse's stock: the item and its name.</summary>
    public interface Stan_ViewModel
    {
        int TowarUID { get; }
        string NazwaOdpadu { get; }
    }

    /// <summary>A line of a stock count of a warehouse: the item, its count class and the quantity counted.</summary>
    public class MagazynInwentaryzacja_ViewModel
    {
        public int TowarUID { get; set; }
        public string NazwaOdpadu { get; set; }
        public string Klasa { get; set; }
        public decimal Ilosc { get; set; }
    }

    /// <summary>A warehouse operation (receipt or issue) as the service lists them.</summary>
    public class OperacjaMagazynowa_ViewModel
    {
        public DateTime Data { get; set; }
        public string Dokument { get; set; }
        public int TowarUID { get; set; }
        public string NazwaOdpadu { get; set; }
        public decimal Ilosc { get; set; }
    }

    /// <summary>
    /// An internal issue (RW) for the waste service: who makes it, its date, remarks, the
    /// warehouse's number and its lines; ToJSON gives the document as the service takes it.
    /// </summary>
    public class Rozchod_ViewModelWew
    {
        public Rozchod_ViewModelWew(UzytkownikUslugi Wystawiajacy, DateTime Data, string Uwagi, int NumerMagazynu, List<Pozycja_ViewModel> Pozycje)
        {
            this.Wystawiajacy = Wystawiajacy;
            this.Data = Data;
            this.Uwagi = Uwagi;
            this.NumerMagazynu = NumerMagazynu;
            this.Pozycje = Pozycje;
        }

        public UzytkownikUslugi Wystawiajacy { get; }
        public DateTime Data { get; set; }
        public string Uwagi { get; set; }
        public int NumerMagazynu { get; }
        public List<Pozycja_ViewModel> Pozycje { get; }

        public string ToJSON() => JsonConvert.SerializeObject(this);

        public class Pozycja_ViewModel
        {
            public int TowarUID { get; set; }
            public string NazwaKodu { get; set; }
            public string NazwaOdpadu { get; set; }
            public string NazwaJednostki { get; set; }
            public string[] ListaEWC { get; set; }
            public decimal Ilosc { get; set; }
            public decimal CenaNetto { get; set; }
            public decimal CenaJednostkowa { get; set; }
            public bool TowarNormalny { get; set; }
        }
    }

    public partial class WidokMagazynu_Okno
    {
        /// <summary>The operator the view acts for (the signed-in one unless its opener gives another).</summary>
        public WorkerArguments WorkerArguments { get; set; } = new WorkerArguments();

        /// <summary>The maker of the documents the view issues: its operator.</summary>
        UzytkownikUslugi TworzPOZasilacza() => WorkerArguments.User;

        /// <summary>Restores the toolbars' layout saved in the file, when there is one.</summary>
        void PaskiNarzedzi_TryDockStateLoading(string Plik)
        {
            if (System.IO.File.Exists(Plik))
                PaskiNarzedzi.RestoreLayoutFromXml(Plik);
        }
    }
}

namespace Allemex.Odpady.WidokGlowny
{
    /// <summary>
    /// Stands in for the main view of the other program (the waste information service's
    /// client), of which the warehouse view reads only its data provider.
    /// </summary>
    public static class WidokGlowny_Okno
    {
        public static DostawcaDanych DostawcaDanych { get; } = new DostawcaDanych();
    }

    /// <summary>
    /// Stands in for that program's data provider: it asks the waste service at
    /// xKonfiguracja.OdpadyIS_PolaczenieURL. The service is not reachable here: the calls come back
    /// as failed, the lists null (the warehouses none).
    /// </summary>
    public class DostawcaDanych
    {
        /// <summary>The address as given, with http:// when it names no scheme.</summary>
        public string TworzAdresUrl(string Adres) => Adres.Contains("://") ? Adres : "http://" + Adres.TrimStart('/');

        /// <summary>The list the path gives (warehouses "magazyny/pokaz", daily rates "wagi/pobierz"); when it cannot be fetched: rates null, warehouses none.</summary>
        public object PobierzStatus(string Sciezka)
        {
            switch (Sciezka)
            {
                case "magazyny/pokaz": return Wyslij<List<Allemex.Dodatki.Magazyn_ViewModel>>(Sciezka, null).Data ?? new List<Allemex.Dodatki.Magazyn_ViewModel>();
                case "wagi/pobierz": return Wyslij<List<Allemex.Dodatki.DziennieStawki_ViewModel>>(Sciezka, null).Data;
                default: return null;
            }
        }

        public List<OperacjaMagazynowa_ViewModel> PobierzOperacjeMagazynowe_Odpady(UzytkownikUslugi User, Allemex.Dodatki.Magazyn_ViewModel Magazyn)
            => Wyslij<List<OperacjaMagazynowa_ViewModel>>("magazyny/odpady/operacje", new { id_uzytkownika = User.ID, numer_magazynu = Magazyn?.Numer }).Data;

        public List<OperacjaMagazynowa_ViewModel> PobierzOperacjeMagazynowe_Sprzet(UzytkownikUslugi User, Allemex.Dodatki.Magazyn_ViewModel Magazyn)
            => Wyslij<List<OperacjaMagazynowa_ViewModel>>("magazyny/odpady/sprzet/operacje", new { id_uzytkownika = User.ID, numer_magazynu = Magazyn?.Numer }).Data;

        public CallResult<List<MagazynInwentaryzacja_ViewModel>> MagazynOdpady_PobierzInwentaryzacje(UzytkownikUslugi User, int NumerMagazynu)
            => Wyslij<List<MagazynInwentaryzacja_ViewModel>>("magazyny/odpady/inwentaryzacja", new { id_uzytkownika = User.ID, numer_magazynu = NumerMagazynu });

        public CallResult<List<MagazynInwentaryzacja_ViewModel>> MagazynSprzet_PobierzInwentaryzacje(UzytkownikUslugi User, int NumerMagazynu)
            => Wyslij<List<MagazynInwentaryzacja_ViewModel>>("magazyny/odpady/sprzet/inwentaryzacja", new { id_uzytkownika = User.ID, numer_magazynu = NumerMagazynu });

        /// <summary>
        /// Sends the body (as JSON, by POST; without one by GET) to the path of the service and
        /// reads the answer; a missing address, a failed connection or an error status is the result's error.
        /// </summary>
        public CallResult<T> Wyslij<T>(string Sciezka, object Tresc)
        {
            var Wynik = new CallResult<T>();
            try
            {
                if (string.IsNullOrEmpty(xKonfiguracja.OdpadyIS_PolaczenieURL))
                    throw new InvalidOperationException("Nie ustawiono adresu usługi odpadów (OdpadyIS_PolaczenieURL).");
                var client = new RestClient(TworzAdresUrl(xKonfiguracja.OdpadyIS_PolaczenieURL + "/" + Sciezka));
                var request = new RestRequest(Tresc == null ? Method.GET : Method.POST);
                if (Tresc != null) request.AddJsonBody(Tresc);
                var response = client.Execute(request);
                if (!response.IsSuccessful)
                    throw response.ErrorException ?? new InvalidOperationException("Usługa odpowiedziała: " + (int)response.StatusCode + " " + response.StatusDescription);
                Wynik.Data = JsonConvert.DeserializeObject<T>(response.Content);
            }
            catch (Exception ex)
            {
                Wynik.ErrorException = ex;
            }
            return Wynik;
        }
    }
}

namespace Allemex.Dodatki
{
    /// <summary>A daily rate of an item, as the waste service gives them.</summary>
    public class DziennieStawki_ViewModel
    {
        public int TowarUID { get; set; }
    }

    /// <summary>The settings the warehouse printouts share: their locale.</summary>
    public static class xRap
    {
        public static System.Globalization.CultureInfo localizacja = System.Globalization.CultureInfo.GetCultureInfo("pl-PL");
    }
}
