/*
 * Holds one BDO report record as an XPO object and exchanges it with the BDO web API using
 * HttpWebRequest and Json.NET. Sprawozdanie_PobierzToken logs in and keeps a bearer token in
 * TokenDostepowy, and Sprawozdanie_UtworzNowe posts a new record and keeps the server's identifier
 * in UUID. Sprawozdanie_PobierzNumer, Wyslij_BDO and Wyslij_Dzial_II then address that record by
 * UUID with the same token, so the token and create calls must run first. Each method returns null
 * for success or a Blad_ViewModel describing a failure it detects, and in test mode no request is
 * sent.
 */
using System;
using System.Collections.Generic;
using System.Text;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.DB;

using Newtonsoft.Json;

using System.Net.Http.Headers;

using System.Windows.Forms;
using System.Data;

using Refit;

using Allemex.Dodatki.ViewModel;


using System.Security.Claims;
using System.IO;
using System.Net;
using System.Net.Http;

namespace Allemex.Dodatki.BDO.Model
{
    /// <summary>
    /// OptimisticLocking makes a save fail when another session changed the same report since it
    /// was loaded, and this also applies to the Save calls inside the API methods.
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Komunalne_Odbierajacy : XPLiteObject, Allemex.Dodatki.Model.IdsObiekt
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }

        /// <summary>
        /// Holds the record identifier taken from the server's reply when Sprawozdanie_UtworzNowe
        /// posts the report; the GET, PATCH and reportpack URLs are all built from it, so it must
        /// be set before those calls.
        /// </summary>
        string fUUID;
        [DisplayName("UUID"),Size(40)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue("UUID", ref fUUID, value); }
        }

        int fRok;
        [DisplayName("Rok")]
        public int Rok
        {
            get { return fRok; }
            set { SetPropertyValue("Rok", ref fRok, value); }
        }

        /// <summary>
        /// Filled only by Sprawozdanie_PobierzNumer, once the server has assigned a record number
        /// and reports status UTWORZONY.
        /// </summary>
        string fNumer;
        [DisplayName("Numer"), Size(255)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue("Numer", ref fNumer, value); }
        }

        string fOkresRaportowania;
        [DisplayName("Okres raportowania"), Size(255)]
        public string OkresRaportowania
        {
            get { return fOkresRaportowania; }
            set { SetPropertyValue("OkresRaportowania", ref fOkresRaportowania, value); }
        }

        string fAdresEmail;
        [DisplayName("Adres email"), Size(255)]
        public string AdresEmail
        {
            get { return fAdresEmail; }
            set { SetPropertyValue("AdresEmail", ref fAdresEmail, value); }
        }

        string fNumerTelefonu;
        [DisplayName("Numer telefonu"), Size(255)]
        public string NumerTelefonu
        {
            get { return fNumerTelefonu; }
            set { SetPropertyValue("NumerTelefonu", ref fNumerTelefonu, value); }
        }

        /// <summary>
        /// Its UUID goes into Column_5: joined with Gmina.Identyfikator when the record is created,
        /// or alone for contract code 3 in Wyslij_BDO.
        /// </summary>
        BDO_UrzadGminy fUrzadGminy;
        [DisplayName("Urząd gminy")]
        public BDO_UrzadGminy UrzadGminy
        {
            get { return fUrzadGminy; }
            set { SetPropertyValue("UrzadGminy", ref fUrzadGminy, value); }
        }

        Allemex.Dodatki.Slowniki.Gmina fGmina;
        [DisplayName("Gmina")]
        public Allemex.Dodatki.Slowniki.Gmina Gmina
        {
            get { return fGmina; }
            set { SetPropertyValue("Gmina", ref fGmina, value); }
        }

        /// <summary>
        /// Its Kod fills Column_3 of both payloads and, in Wyslij_BDO, decides what goes into
        /// Column_5, so it must be set before either call.
        /// </summary>
        BDO_Sprawozdanie_Komunalne_Odbierajacy_TypUmowy fTypUmowy;
        [DisplayName("Typ umowy")]
        public BDO_Sprawozdanie_Komunalne_Odbierajacy_TypUmowy TypUmowy
        {
            get { return fTypUmowy; }
            set { SetPropertyValue("TypUmowy", ref fTypUmowy, value); }
        }

        string fNumerRejestrowy;
        [DisplayName("Numer rejestrowy"), Size(255)]
        public string NumerRejestrowy
        {
            get { return fNumerRejestrowy; }
            set { SetPropertyValue("NumerRejestrowy", ref fNumerRejestrowy, value); }
        }

        bool fZerowe;
        [DisplayName("Zerowe")]
        public bool Zerowe
        {
            get { return fZerowe; }
            set { SetPropertyValue("Zerowe", ref fZerowe, value); }
        }

        string fStatus_Nazwa;
        [DisplayName("Status (Nazwa)"), Size(255)]
        public string Status_Nazwa
        {
            get { return fStatus_Nazwa; }
            set { SetPropertyValue("Status_Nazwa", ref fStatus_Nazwa, value); }
        }

        DateTime fDataUtworzenia;
        [DisplayName("Data utworzenia")]
        public DateTime DataUtworzenia
        {
            get { return fDataUtworzenia; }
            set { SetPropertyValue("DataUtworzenia", ref fDataUtworzenia, value); }
        }

        /// <summary>
        /// Set by Sprawozdanie_PobierzNumer from the server's record date, converted to local time.
        /// </summary>
        DateTime fDataZlozenia;
        [DisplayName("Data złożenia")]
        public DateTime DataZlozenia
        {
            get { return fDataZlozenia; }
            set { SetPropertyValue("DataZlozenia", ref fDataZlozenia, value); }
        }

        string fOsobaSkladajaca;
        [DisplayName("Osoba składająca"), Size(255)]
        public string OsobaSkladajaca
        {
            get { return fOsobaSkladajaca; }
            set { SetPropertyValue("OsobaSkladajaca", ref fOsobaSkladajaca, value); }
        }

        int fWersjaRaportu;
        [DisplayName("Wersja raportu")]
        public int WersjaRaportu
        {
            get { return fWersjaRaportu; }
            set { SetPropertyValue("WersjaRaportu", ref fWersjaRaportu, value); }
        }

        /// <summary>
        /// Sent as a bearer token in the Authorization header of every call after login; the
        /// unlimited size lets the column hold a token of any length.
        /// </summary>
        string fTokenDostepowy;
        [DisplayName("Token dostępowy"), Size(SizeAttribute.Unlimited)]
        public string TokenDostepowy
        {
            get { return fTokenDostepowy; }
            set { SetPropertyValue("TokenDostepowy", ref fTokenDostepowy, value); }
        }

        /// <summary>
        /// Receives DateTime.Now when a token is fetched; Sprawozdanie_PobierzToken adds five
        /// minutes to it to decide whether the stored token can be reused.
        /// </summary>
        DateTime fTokenDostepowy_DataWaznosci;
        [DisplayName("Token dostępowy (data ważności)")]
        public DateTime TokenDostepowy_DataWaznosci
        {
            get { return fTokenDostepowy_DataWaznosci; }
            set { SetPropertyValue("TokenDostepowy_DataWaznosci", ref fTokenDostepowy_DataWaznosci, value); }
        }

        /// <summary>
        /// When true, Sprawozdanie_UtworzNowe adds the Dzial_II_Tabela_A rows to the new record and
        /// Wyslij_Dzial_II sends them; when false, both leave the rows out.
        /// </summary>
        bool fDzial_II_Tabela_A_EwidencjaOdpadow;
        [DisplayName("Dział II Tabela A (ewidencja odpadów)")]
        public bool Dzial_II_Tabela_A_EwidencjaOdpadow
        {
            get { return fDzial_II_Tabela_A_EwidencjaOdpadow; }
            set { SetPropertyValue("Dzial_II_Tabela_A_EwidencjaOdpadow", ref fDzial_II_Tabela_A_EwidencjaOdpadow, value); }
        }

        /// <summary>
        /// Aggregated makes the rows part of this report, so XPO deletes them along with it; the
        /// association name must match the one declared on the row class.
        /// </summary>
        [Aggregated, Association("BDO_Sprawozdanie_Komunalne_Odbierajacy-BDO_Sprawozdanie_Komunalne_Odbierajacy_Dzial_II_Tabela_A")]
        public XPCollection<BDO_Sprawozdanie_Komunalne_Odbierajacy_Dzial_II_Tabela_A> Dzial_II_Tabela_A
        {
            get { return GetCollection<BDO_Sprawozdanie_Komunalne_Odbierajacy_Dzial_II_Tabela_A>("Dzial_II_Tabela_A"); }
        }

        public BDO_Sprawozdanie_Komunalne_Odbierajacy(Session session) : base(session) { }
        public BDO_Sprawozdanie_Komunalne_Odbierajacy() : base() { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Logs in with the BDO login and password from Dodatki_Ustawienia and stores the returned
        /// token. Returns null in test mode, when the stored token is still fresh, or after a
        /// successful login.
        /// </summary>
        public Blad_ViewModel Sprawozdanie_PobierzToken()
        {
            if (Dodatki_Ustawienia.Instance.BDO_TrybTestowy)
            {
                return null;
            }

            // A token fetched at time T is reused until just before T plus five minutes. From T
            // plus five minutes on, or when no token was ever fetched and the field still holds
            // DateTime.MinValue, a new login is made.
            if (fTokenDostepowy_DataWaznosci.AddMinutes(5) > DateTime.Now) return null;
            
            // Serialises to a JSON body with username and password keys.
            var json_RejestracjaUzytkownika_ViewModel = new
            {
                username = Dodatki_Ustawienia.Instance.BDO_Login,
                password = Dodatki_Ustawienia.Instance.BDO_Haslo
            };

            var json_RejestracjaUzytkownika = Newtonsoft.Json.JsonConvert.SerializeObject(json_RejestracjaUzytkownika_ViewModel);

            var request = (HttpWebRequest)WebRequest.Create("https://api.bdo.mos.gov.pl/api/auth-company");

            // ContentLength must be set before GetRequestStream is called, and it counts UTF-8
            // bytes rather than characters, so a non-ASCII character such as 'ł' adds two.
            request.ContentLength = UTF8Encoding.UTF8.GetByteCount(json_RejestracjaUzytkownika);
            request.ContentType = "application/json; charset=utf-8";
            request.Method = "POST";

            var byteData = UTF8Encoding.UTF8.GetBytes(json_RejestracjaUzytkownika);

            // The body is written and the stream closed before GetResponse, which completes the
            // request and waits for the reply.
            Stream postStream = request.GetRequestStream();
            postStream.Write(byteData, 0, byteData.Length);
            postStream.Close();

            string odpowiedz = "{ \"Odpowiedz_Code\":400, \"Odpowiedz_Przyczyna\":\"Brak odpowiedzi BDO\",\"Odpowiedz_Opis\":\"Nie udało się uzyskać odpowiedzi z serwera BDO\", \"Odpowiedz_Dane\":null }";

            // Only status 200 counts as success. HTTP error statuses make GetResponse throw
            // WebException, which propagates to the caller; any other status it returns yields a
            // Blad_ViewModel with the numeric code and the status name.
            using (var response = (HttpWebResponse)request.GetResponse())
            {
                if (response.StatusCode.Equals(HttpStatusCode.OK))
                {
                    Stream stream1 = response.GetResponseStream();
                    StreamReader sr1 = new StreamReader(stream1);
                    odpowiedz = sr1.ReadToEnd();

                    var token = JsonConvert.DeserializeObject<Allemex.Dodatki.BDO.ViewModel.BDOAuthToken_ViewModel>(odpowiedz);

                    // Only the token field of the login reply is kept. Storing the current time
                    // here starts the five-minute reuse window, and Save persists both values.
                    fTokenDostepowy = token.token;
                    fTokenDostepowy_DataWaznosci = DateTime.Now;
                    Save();

                    return null;
                }

                return new Blad_ViewModel{
                    KodBledu = (int)response.StatusCode,
                    KodBledu_Przyczyna = response.StatusCode.ToString(),
                    KodBledu_Opis = "Nie udało się pobrać tokena"
                };
            }
        }

        /// <summary>
        /// Builds a report payload from this object, posts it as a new record and keeps the
        /// identifier the server assigns. It needs a token from Sprawozdanie_PobierzToken and
        /// non-null TypUmowy, Gmina and UrzadGminy, otherwise a NullReferenceException is thrown
        /// while the payload is built.
        /// </summary>
        public Blad_ViewModel Sprawozdanie_UtworzNowe()
        {
            if (Dodatki_Ustawienia.Instance.BDO_TrybTestowy)
            {
                return null;
            }

            BDO_Sprawozdanie_Komunalne_Odbierajacy_Wyslij_ViewModel raport = new BDO_Sprawozdanie_Komunalne_Odbierajacy_Wyslij_ViewModel();
            raport.Column_3 = fTypUmowy.Kod;

            // Column_5 joins the municipality identifier and the office UUID with '&'; for
            // example, identifier 0261 and UUID ab12 give '0261&ab12'.
            raport.Column_5 = Gmina.Identyfikator + "&" + fUrzadGminy.UUID;

            raport.Column_6 = fNumerRejestrowy;
            raport.Column_7 = fAdresEmail;
            raport.Column_8 = fNumerTelefonu;
            raport.Column_9 = 1;

            if (Dzial_II_Tabela_A_EwidencjaOdpadow)
            {
                List<BDO_Sprawozdanie_Komunalne_Odbierajacy_Dzial_II_Tabela_A_ViewModel> tabelaA = new List<BDO_Sprawozdanie_Komunalne_Odbierajacy_Dzial_II_Tabela_A_ViewModel>();

                // One view-model row is built for each stored row, in collection order.
                foreach (BDO_Sprawozdanie_Komunalne_Odbierajacy_Dzial_II_Tabela_A pozycja in Dzial_II_Tabela_A)
                {
                    BDO_Sprawozdanie_Komunalne_Odbierajacy_Dzial_II_Tabela_A_ViewModel pozycjaADzialII = new BDO_Sprawozdanie_Komunalne_Odbierajacy_Dzial_II_Tabela_A_ViewModel();

                    pozycjaADzialII.Column_2 = 1;
                    pozycjaADzialII.Column_3 = pozycja.Pytanie3;

                    // The session, cast to BDO_Baza, is handed to BDO_Slowniki_GUS.GetInstance;
                    // that lookup runs only for rows without KodOdpadu.
                    BDO_Baza BDO = Session as BDO_Baza;
                    pozycjaADzialII.Column_4 = (pozycja.KodOdpadu != null ? pozycja.KodOdpadu_Identyfikator : BDO_Slowniki_GUS.GetInstance(BDO).GetInfo());
                    // Rows whose RodzajMasy is kgpkj have their mass divided by 1000 and rounded
                    // to three decimal places, so 1234.5678 becomes 1.235; other rows pass their
                    // mass unchanged.
                    pozycjaADzialII.Column_5 = (pozycja.RodzajMasy == BDO_Sprawozdanie_Komunalne_Odbierajacy_Dzial_II_Tabela_A_RodzajMasy.kgpkj ? Math.Round(pozycja.Masa/1000, 3) : pozycja.Masa);
                    pozycjaADzialII.Column_8 = 1;
                    pozycjaADzialII.Column_9 = 2;
                    // A row whose Pytanie3 is 'p' is sent with mass 0 and the fixed code '025' in
                    // place of the values computed above; Pytanie3 must not be null here, or
                    // Equals throws.
                    if (pozycja.Pytanie3.Equals("p"))
                    {
                        pozycjaADzialII.Column_5 = 0;
                        pozycjaADzialII.Column_4 = "025";
                    }
                    pozycjaADzialII.Column_10 = 1;

                    tabelaA.Add(pozycjaADzialII);
                }

                raport.Column_29 = tabelaA;
            }

            // Indented formatting only adds whitespace; the fields sent are the same.
            var json_RejestracjaUzytkownika2 = JsonConvert.SerializeObject(raport, Newtonsoft.Json.Formatting.Indented);

            var request = (HttpWebRequest)WebRequest.Create("https://api.bdo.mos.gov.pl/api/records");

            request.ContentLength = UTF8Encoding.UTF8.GetByteCount(json_RejestracjaUzytkownika2);
            request.ContentType = "application/json; charset=utf-8";
            // The token stored by Sprawozdanie_PobierzToken authorises the request.
            request.Headers["Authorization"] = "Bearer " + fTokenDostepowy;
            request.Method = "POST";

            var byteData = UTF8Encoding.UTF8.GetBytes(json_RejestracjaUzytkownika2);

            Stream postStream = request.GetRequestStream();
            postStream.Write(byteData, 0, byteData.Length);
            postStream.Close();

            string odpowiedz = "{ \"Odpowiedz_Code\":400, \"Odpowiedz_Przyczyna\":\"Brak odpowiedzi BDO\",\"Odpowiedz_Opis\":\"Nie udało się uzyskać odpowiedzi z serwera BDO\", \"Odpowiedz_Dane\":null }";

            using (var response = (HttpWebResponse)request.GetResponse())
            {
                if (response.StatusCode.Equals(HttpStatusCode.OK))
                {
                    Stream stream1 = response.GetResponseStream();
                    StreamReader sr1 = new StreamReader(stream1);
                    odpowiedz = sr1.ReadToEnd();

                    // The fifth '/'-separated segment of the Location header is kept as the record
                    // identifier. A missing header, or one with fewer segments, throws before
                    // anything is saved.
                    fUUID = response.Headers["Location"].Split('/')[4];
                    Save();

                    return null;
                }

                return new Blad_ViewModel
                {
                    KodBledu = (int)response.StatusCode,
                    KodBledu_Przyczyna = response.StatusCode.ToString(),
                    KodBledu_Opis = "Nie udało się pobrać numeru"
                };
            }
        }

        /// <summary>
        /// Reads the record back by UUID and copies its number, status, version and date into this
        /// object once the server reports status UTWORZONY.
        /// </summary>
        public Blad_ViewModel Sprawozdanie_PobierzNumer()
        {
            if (Dodatki_Ustawienia.Instance.BDO_TrybTestowy)
            {
                return null;
            }

            // The URL appends UUID, so Sprawozdanie_UtworzNowe must have run first; with no UUID
            // set, the request targets the bare records path.
            var request = (HttpWebRequest)WebRequest.Create("https://api.bdo.mos.gov.pl/api/records/" + fUUID);

            request.ContentType = "application/json; charset=utf-8";
            request.Headers["Authorization"] = "Bearer " + fTokenDostepowy;
            request.Method = "GET";

            string odpowiedz = "{ \"Odpowiedz_Code\":400, \"Odpowiedz_Przyczyna\":\"Brak odpowiedzi BDO\",\"Odpowiedz_Opis\":\"Nie udało się uzyskać odpowiedzi z serwera BDO\", \"Odpowiedz_Dane\":null }";

            using (var response = (HttpWebResponse)request.GetResponse())
            {
                if (response.StatusCode.Equals(HttpStatusCode.OK))
                {
                    Stream stream1 = response.GetResponseStream();
                    StreamReader sr1 = new StreamReader(stream1);
                    odpowiedz = sr1.ReadToEnd();

                    var raport = JsonConvert.DeserializeObject<Allemex.Dodatki.BDO.ViewModel.BDO_Sprawozdanie_Komunalne_ViewModel>(odpowiedz);
                    // A record with no number yet, or in any other status, yields error 405 and
                    // leaves this object unchanged.
                    if (raport.recordNumber != null && raport.recordData.formStatusName == "UTWORZONY")
                    {
                        fNumer = raport.recordNumber;
                        fStatus_Nazwa = raport.recordData.formStatusName;
                        WersjaRaportu = raport.recordState.version;
                        DataZlozenia = raport.recordState.date.ToLocalTime();
                        Save();

                        return null;                    
                    }
                    else
                    {
                        return new Blad_ViewModel
                        {
                            KodBledu = 405,
                            KodBledu_Przyczyna = "Numer",
                            KodBledu_Opis = "Nie udało się pobrać numeru sprawozdania"
                        };
                    }
                }

                return new Blad_ViewModel
                {
                    KodBledu = (int)response.StatusCode,
                    KodBledu_Przyczyna = response.StatusCode.ToString(),
                    KodBledu_Opis = "Nie udało się uzyskać dostępu"
                };
            }
        }

        /// <summary>
        /// Sends the header fields of the report to the existing record with PATCH. Unlike the
        /// other calls, test mode yields error 500 here instead of a silent success.
        /// </summary>
        public Blad_ViewModel Wyslij_BDO()
        {
            if (Dodatki_Ustawienia.Instance.BDO_TrybTestowy)
            {
                return new Blad_ViewModel
                {
                    KodBledu = 500,
                    KodBledu_Przyczyna = "BDO",
                    KodBledu_Opis = "Nie udało się wyłsać - funkcja nie jest wspierana w trybie testowym"
                };
            }

            BDO_Sprawozdanie_Komunalne_Odbierajacy_Wyslij_ViewModel raport = new BDO_Sprawozdanie_Komunalne_Odbierajacy_Wyslij_ViewModel();
            raport.Column_3 = fTypUmowy.Kod;

            // Column_5 depends on the contract code: '1' sends the municipality identifier, '3'
            // sends the office UUID, and any other code leaves Column_5 unassigned.
            if (TypUmowy.Kod == "1") raport.Column_5 = Gmina.Identyfikator;
            else if (TypUmowy.Kod == "3") raport.Column_5 = fUrzadGminy.UUID;

            raport.Column_6 = fNumerRejestrowy;
            raport.Column_7 = fAdresEmail;
            raport.Column_8 = fNumerTelefonu;
            raport.Column_9 = 1;

            // No Dzial II rows are added here; those are sent separately by Wyslij_Dzial_II.
            var json_RejestracjaUzytkownika2 = JsonConvert.SerializeObject(raport);

            var request = (HttpWebRequest)WebRequest.Create("https://api.bdo.mos.gov.pl/api/records/" + fUUID);

            request.ContentLength = UTF8Encoding.UTF8.GetByteCount(json_RejestracjaUzytkownika2);
            request.ContentType = "application/json; charset=utf-8";
            request.Headers["Authorization"] = "Bearer " + fTokenDostepowy;
            request.Method = "PATCH";

            var byteData = UTF8Encoding.UTF8.GetBytes(json_RejestracjaUzytkownika2);

            Stream postStream = request.GetRequestStream();
            postStream.Write(byteData, 0, byteData.Length);
            postStream.Close();

            string odpowiedz = "{ \"Odpowiedz_Code\":400, \"Odpowiedz_Przyczyna\":\"Nie udało się uzyskać opwuedzi z serwera BDO\",\"Odpowiedz_Opis\":\"Nie udało się pobrać tokena\", \"Odpowiedz_Dane\":null }";

            using (var response = (HttpWebResponse)request.GetResponse())
            {
                // Any 200 reply counts as sent, and its body is not read.
                if (response.StatusCode.Equals(HttpStatusCode.OK))
                {
                    return null;
                }

                return new Blad_ViewModel
                {
                    KodBledu = (int)response.StatusCode,
                    KodBledu_Przyczyna = response.StatusCode.ToString(),
                    KodBledu_Opis = "Nie udało się pobrać numeru"
                };
            }
        }

        /// <summary>
        /// Posts the Dzial II table A rows to the record's reportpack endpoint. Returns null
        /// without sending when the table flag is off or in test mode.
        /// </summary>
        public Blad_ViewModel Wyslij_Dzial_II()
        {
            if (!Dzial_II_Tabela_A_EwidencjaOdpadow)
            {
                return null;
            }

            if (Dodatki_Ustawienia.Instance.BDO_TrybTestowy)
            {
                return null;
            }

            List<BDO_Sprawozdanie_Komunalne_Odbierajacy_Dzial_II_Tabela_A_ViewModel> viewModel = new List<BDO_Sprawozdanie_Komunalne_Odbierajacy_Dzial_II_Tabela_A_ViewModel>();

            BDO_Baza BDO = Session as BDO_Baza;

            foreach (BDO_Sprawozdanie_Komunalne_Odbierajacy_Dzial_II_Tabela_A pozycja in Dzial_II_Tabela_A)
            {
                BDO_Sprawozdanie_Komunalne_Odbierajacy_Dzial_II_Tabela_A_ViewModel pozycjaADzialII = new BDO_Sprawozdanie_Komunalne_Odbierajacy_Dzial_II_Tabela_A_ViewModel();

                pozycjaADzialII.Column_2 = 1;
                pozycjaADzialII.Column_3 = pozycja.Pytanie3;
                pozycjaADzialII.Column_4 = (pozycja.KodOdpadu != null ? pozycja.KodOdpadu_Identyfikator : BDO_Slowniki_GUS.GetInstance(BDO).GetInfo());
                // Here kgpkj masses are divided by 1000 without rounding, so 1234.5678 becomes
                // 1.2345678, and the 'p' override used on creation is not applied.
                pozycjaADzialII.Column_5 = (pozycja.RodzajMasy == BDO_Sprawozdanie_Komunalne_Odbierajacy_Dzial_II_Tabela_A_RodzajMasy.kgpkj ? pozycja.Masa / 1000 : pozycja.Masa);
                pozycjaADzialII.Column_8 = 1;
                pozycjaADzialII.Column_9 = 2;
                pozycjaADzialII.Column_10 = 1;

                viewModel.Add(pozycjaADzialII);
            }

            // The list serialises as a bare JSON array with one element per row; an empty
            // collection sends [].
            var json_RejestracjaUzytkownika2 = JsonConvert.SerializeObject(viewModel);

            var request = (HttpWebRequest)WebRequest.Create("https://api.bdo.mos.gov.pl/api/records/" + fUUID + "/reportpack");

            request.ContentLength = UTF8Encoding.UTF8.GetByteCount(json_RejestracjaUzytkownika2);
            request.ContentType = "application/json; charset=utf-8";
            request.Headers["Authorization"] = "Bearer " + fTokenDostepowy;
            request.Method = "POST";

            var byteData = UTF8Encoding.UTF8.GetBytes(json_RejestracjaUzytkownika2);

            Stream postStream = request.GetRequestStream();
            postStream.Write(byteData, 0, byteData.Length);
            postStream.Close();

            string odpowiedz = "{ \"Odpowiedz_Code\":400, \"Odpowiedz_Przyczyna\":\"Nie udało się uzyskać opwuedzi z serwera BDO\",\"Odpowiedz_Opis\":\"Nie udało się pobrać tokena\", \"Odpowiedz_Dane\":null }";

            using (var response = (HttpWebResponse)request.GetResponse())
            {
                // Any 200 reply counts as success; the body is read but not inspected.
                if (response.StatusCode.Equals(HttpStatusCode.OK))
                {
                    Stream stream1 = response.GetResponseStream();
                    StreamReader sr1 = new StreamReader(stream1);
                    odpowiedz = sr1.ReadToEnd();

                    return null;
                }

                return new Blad_ViewModel
                {
                    KodBledu = (int)response.StatusCode,
                    KodBledu_Przyczyna = response.StatusCode.ToString(),
                    KodBledu_Opis = "Nie udało się pobrać numeru"
                };
            }
        }
    }
}
