/*
 * These are blocking wrappers over the Refit interfaces IBDO_SprawozdaniaKomunalne_UrzedyGmin and
 * IBDO_SprawozdaniaKomunalne_Listy. Each request method builds a new Refit client for the host
 * picked by PobierzAdresUslugi, using PobierzSerializer's settings, and starts one call. It then
 * waits in Czekaj until the call ends and folds the outcome into a Blad_ViewModel. On success the
 * call's own result comes back with Blad set to false. On a fault, the inner exception's Message
 * is first read as Blad_ViewModel JSON; if that fails, Blad is set and Wiadomosc takes
 * TrescBledu's text. No state is kept between calls.
 */
using System;
using System.Net.Http;
using Allemex.Dodatki.ViewModel;
using Allemex.Dodatki.BDO.Sprawozdania.ViewModel;
using Allemex.Dodatki.BDO.ViewModel.SprawozdaniaKomunalne;
using Newtonsoft.Json;

namespace Allemex.Dodatki.BDO.SprawozdaniaKomunalne
{
    public static class BDO_Klient_SprawozdaniaKomunalne
    {
        /// <summary>
        /// The text of a failed request: the service's reply body when Refit raised an ApiException
        /// (itself or wrapped), else the exception's own message, as when the host can't be reached.
        /// </summary>
        static string TrescBledu(AggregateException blad)
        {
            // Only the first inner exception is examined, looking for an ApiException there or one
            // level below it; a faulted task's Exception always holds at least one inner
            // exception.
            var x1 = (blad.InnerExceptions[0] as Refit.ApiException) ?? (blad.InnerExceptions[0].InnerException as Refit.ApiException);
            return x1 != null ? x1.Content : blad.InnerExceptions[0].Message;
        }

        /// <summary>
        /// Waits until the request has finished, whether it succeeded or failed; a failure does not
        /// throw here but is read afterwards from the task's Status and Exception.
        /// </summary>
        static void Czekaj(System.Threading.Tasks.Task Zadanie)
        {
            // The continuation has an empty body, so it completes normally even when Zadanie
            // faults. Wait therefore neither throws nor returns before Zadanie has finished, and
            // it blocks the calling thread, including a UI thread.
            Zadanie.ContinueWith(t => { }).Wait();
        }

        public static string PobierzAdresUslugi(bool KontoTestowe)
        {
            String Zwroc = "";

            if (KontoTestowe)
            {
                Zwroc = "sdwodpady-test.mos.gov.pl";
            }
            else
            {
                Zwroc = "sdwodpady.mos.gov.pl";
            }

            return Zwroc;
        }

        public static Refit.RefitSettings PobierzSerializer()
        {
            // A new settings object is built on each call. With NullValueHandling.Ignore, null
            // properties are left out of request bodies, and null JSON values in replies are
            // skipped, so those properties keep their initial values.
            return new Refit.RefitSettings( new Refit.NewtonsoftJsonContentSerializer (
                    new JsonSerializerSettings 
                    {
                        NullValueHandling = NullValueHandling.Ignore
                    }
                )
            );
        }

        /// <summary>
        /// Strona and Token pass straight to the service. Rok is 2023 whenever the caller omits it.
        /// </summary>
        public static Blad_ViewModel PobierzUrzedyGmin(bool KontoTestowe, String Token, int Strona, int Rok = 2023)
        {
            // This placeholder is returned only when a fault's JSON cannot be read or the outer
            // catch runs; otherwise it is replaced by the service's object.
            Blad_ViewModel Zwroc = new Blad_ViewModel();

            // A fresh client is built for every call. Building it and starting the request both
            // happen before the try, so exceptions from either reach the caller.
            var Zapytanie_Smieci = Refit.RestService.For<IBDO_SprawozdaniaKomunalne_UrzedyGmin>
            (
                "https://" + BDO_Klient_SprawozdaniaKomunalne.PobierzAdresUslugi(KontoTestowe),
                PobierzSerializer()
            );

            // The arguments are positional and must follow the parameter order of
            // Zapytanie_Get_UrzedyGmin. The four empty strings, false and 0 are passed unchanged
            // on every call.
            var ZapytanieRest = Zapytanie_Smieci.Zapytanie_Get_UrzedyGmin(
                Strona,
                Token,
                Rok,
                "",
                "",
                "",
                "",
                false,
                0
                );

            try
            {
                Czekaj(ZapytanieRest);

                // A canceled call is not Faulted, so it goes to the else branch. There, reading
                // Result throws, and the outer catch fills Wiadomosc.
                if (ZapytanieRest.Status == System.Threading.Tasks.TaskStatus.Faulted)
                {
                    try
                    {
                        // If the first inner exception's Message is valid Blad_ViewModel JSON, the
                        // parsed object is returned as it is and Blad is not set here. A Message
                        // that is not JSON, or a missing InnerException, throws into the catch
                        // below.
                        Zwroc = JsonConvert.DeserializeObject<Blad_ViewModel>(ZapytanieRest.Exception.InnerException.Message);
                    }
                    catch
                    {
                        Zwroc.Blad = true;
                        // The fallback text is the service's reply body when Refit supplied one;
                        // otherwise it is the exception message.
                        var x2 = TrescBledu(ZapytanieRest.Exception);
                        Zwroc.Wiadomosc = x2;

                    }
                }
                else
                {
                    // Result is assigned to a Blad_ViewModel, so the interface method's result
                    // type is Blad_ViewModel or a type derived from it. Blad is forced to false
                    // whatever the reply carried.
                    Zwroc = ZapytanieRest.Result;
                    Zwroc.Blad = false;
                }
            }
            catch (Exception exc)
            {

                // Any exception escaping the try lands here: from the wait, from reading Result,
                // or from setting Blad. Ramka tags the failure with this wrapper's group name.
                Zwroc.Wiadomosc = exc.Message;
                Zwroc.Blad = true;
                Zwroc.Ramka = "UrzedyGmin";

            }

            return Zwroc;
        }

        /// <summary>
        /// This method has no token parameter; whatever the request needs besides Rok travels in
        /// vModel, which is serialized with PobierzSerializer's settings, so null members are
        /// omitted.
        /// </summary>
        public static Blad_ViewModel PobierzSprawozdania(bool KontoTestowe, int Rok, Sprawozdanie_Zapytanie_ViewModel vModel)
        {
            Blad_ViewModel Zwroc = new Blad_ViewModel();

            var Zapytanie_Smieci = Refit.RestService.For<IBDO_SprawozdaniaKomunalne_Listy>
            (
                "https://" + BDO_Klient_SprawozdaniaKomunalne.PobierzAdresUslugi(KontoTestowe),
                PobierzSerializer()
            );
            // The call is started here, outside the try, and the client from the line above is
            // used only for this one request.
            var ZapytanieRest = Zapytanie_Smieci.Zapytanie_Komunalne_Listy(Rok, vModel);

            try
            {
                Czekaj(ZapytanieRest);

                if (ZapytanieRest.Status == System.Threading.Tasks.TaskStatus.Faulted)
                {
                    try
                    {
                        // Same fallback order as the other wrappers: the message is tried as JSON
                        // first, and TrescBledu supplies the text only if that parse throws.
                        Zwroc = JsonConvert.DeserializeObject<Blad_ViewModel>(ZapytanieRest.Exception.InnerException.Message);
                    }
                    catch
                    {
                        Zwroc.Blad = true;

                        var x2 = TrescBledu(ZapytanieRest.Exception);
                        Zwroc.Wiadomosc = x2;

                    }
                }
                else
                {
                    Zwroc = ZapytanieRest.Result;
                    Zwroc.Blad = false;
                }
            }
            catch (Exception exc)
            {

                Zwroc.Wiadomosc = exc.Message;
                Zwroc.Blad = true;
                // The label "Sprawozdania" is shared with the type, token and creation wrappers
                // below, so Ramka alone cannot tell which of them failed.
                Zwroc.Ramka = "Sprawozdania";

            }

            return Zwroc;
        }

        /// <summary>
        /// The flag parameter is named KontTestowe here but does the same job as KontoTestowe
        /// elsewhere. Rok and Token go to Pobierz_RodzajeSprawozdan_Odbierajacy in that order.
        /// </summary>
        public static Blad_ViewModel PobierzRodzajeSprawozdanOdbierajacego(bool KontTestowe, String Token, int Rok)
        {
            Blad_ViewModel Zwroc = new Blad_ViewModel();

            var Uslugi = Refit.RestService.For<IBDO_SprawozdaniaKomunalne_Listy>("https://" + BDO_Klient_SprawozdaniaKomunalne.PobierzAdresUslugi(KontTestowe), BDO_Klient_SprawozdaniaKomunalne.PobierzSerializer());
            // The arguments are positional, Rok first and Token second; swapping them in the
            // interface signature would silently change the request.
            var ZapytanieRest = Uslugi.Pobierz_RodzajeSprawozdan_Odbierajacy(Rok, Token);

            try
            {
                Czekaj(ZapytanieRest);

                if (ZapytanieRest.Status == System.Threading.Tasks.TaskStatus.Faulted)
                {
                    try
                    {
                        Zwroc = JsonConvert.DeserializeObject<Blad_ViewModel>(ZapytanieRest.Exception.InnerException.Message);
                    }
                    catch
                    {
                        Zwroc.Blad = true;
                        var x2 = TrescBledu(ZapytanieRest.Exception);
                        Zwroc.Wiadomosc = x2;
                    }
                }
                else
                {
                    Zwroc = ZapytanieRest.Result;
                    // The reply object is returned as the service built it, with only Blad
                    // overwritten.
                    Zwroc.Blad = false;
                }
            }
            catch (Exception exc)
            {
                Zwroc.Wiadomosc = exc.Message;
                Zwroc.Blad = true;
                Zwroc.Ramka = "Sprawozdania";

            }

            return Zwroc;
        }

        /// <summary>
        /// This mirrors PobierzRodzajeSprawozdanOdbierajacego but calls Pobierz_TypySprawozdan with
        /// the same Rok and Token.
        /// </summary>
        public static Blad_ViewModel PobierzTypySprawozdan(bool KontoTestowe, String Token, int Rok)
        {
            Blad_ViewModel Zwroc = new Blad_ViewModel();

            var Uslugi = Refit.RestService.For<IBDO_SprawozdaniaKomunalne_Listy>("https://" + BDO_Klient_SprawozdaniaKomunalne.PobierzAdresUslugi(KontoTestowe), BDO_Klient_SprawozdaniaKomunalne.PobierzSerializer());
            // The call is started before the try, so it is already running when Czekaj begins
            // waiting.
            var ZapytanieRest = Uslugi.Pobierz_TypySprawozdan(Rok, Token);

            try
            {
                Czekaj(ZapytanieRest);

                if (ZapytanieRest.Status == System.Threading.Tasks.TaskStatus.Faulted)
                {
                    try
                    {
                        Zwroc = JsonConvert.DeserializeObject<Blad_ViewModel>(ZapytanieRest.Exception.InnerException.Message);
                    }
                    catch
                    {
                        Zwroc.Blad = true;
                        var x2 = TrescBledu(ZapytanieRest.Exception);
                        Zwroc.Wiadomosc = x2;

                    }
                }
                else
                {
                    Zwroc = ZapytanieRest.Result;
                    // Blad is false only when the task ran to completion; a faulted call never
                    // reaches this line.
                    Zwroc.Blad = false;
                }
            }
            catch (Exception exc)
            {

                Zwroc.Wiadomosc = exc.Message;
                Zwroc.Blad = true;
                Zwroc.Ramka = "Sprawozdania";

            }

            return Zwroc;
        }

        /// <summary>
        /// Rok and the authorization model go to Zapytanie_Pobierz_Token. Whatever the service
        /// returns, a token included, comes back inside the result object; nothing is stored here.
        /// </summary>
        public static Blad_ViewModel Istniejace_PobierzToken(bool KontoTestowe, int Rok, Komunalne_Sprawozdanie_Autoryzacja vModel)
        {
            Blad_ViewModel Zwroc = new Blad_ViewModel();

            var Smieci = Refit.RestService.For<IBDO_SprawozdaniaKomunalne_Listy>("https://" + BDO_Klient_SprawozdaniaKomunalne.PobierzAdresUslugi(KontoTestowe), BDO_Klient_SprawozdaniaKomunalne.PobierzSerializer());
            // The model is serialized under the Ignore setting, so its null members are not sent.
            var ZapytanieRest = Smieci.Zapytanie_Pobierz_Token(Rok, vModel);

            try
            {
                Czekaj(ZapytanieRest);

                if (ZapytanieRest.Status == System.Threading.Tasks.TaskStatus.Faulted)
                {
                    try
                    {
                        // A fault whose message parses as JSON returns that object, which may
                        // carry the service's own error fields instead of a token.
                        Zwroc = JsonConvert.DeserializeObject<Blad_ViewModel>(ZapytanieRest.Exception.InnerException.Message);
                    }
                    catch
                    {
                        Zwroc.Blad = true;
                        var x2 = TrescBledu(ZapytanieRest.Exception);
                        Zwroc.Wiadomosc = x2;

                    }
                }
                else
                {
                    Zwroc = ZapytanieRest.Result;
                    Zwroc.Blad = false;
                }
            }
            catch (Exception exc)
            {

                Zwroc.Wiadomosc = exc.Message;
                Zwroc.Blad = true;
                Zwroc.Ramka = "Sprawozdania";

            }

            return Zwroc;
        }

        /// <summary>
        /// Only the new-report model is sent; this call takes no Rok or Token parameter.
        /// </summary>
        public static Blad_ViewModel UtworzSprawozdanie_Odbierajacy(bool KontoTestowe, Komunalne_Sprawozdanie_NoweSprawozdanieOdbierajacego vModel)
        {
            Blad_ViewModel Zwroc = new Blad_ViewModel();

            var Smieci = Refit.RestService.For<IBDO_SprawozdaniaKomunalne_Listy>("https://" + BDO_Klient_SprawozdaniaKomunalne.PobierzAdresUslugi(KontoTestowe), BDO_Klient_SprawozdaniaKomunalne.PobierzSerializer());
            // Zapytanie_Utworz_Nowe_Sprawozdanie_Odbierajacego receives vModel unchanged.
            var ZapytanieRest = Smieci.Zapytanie_Utworz_Nowe_Sprawozdanie_Odbierajacego(vModel);

            try
            {
                Czekaj(ZapytanieRest);

                if (ZapytanieRest.Status == System.Threading.Tasks.TaskStatus.Faulted)
                {
                    try
                    {
                        Zwroc = JsonConvert.DeserializeObject<Blad_ViewModel>(ZapytanieRest.Exception.InnerException.Message);
                    }
                    catch
                    {
                        Zwroc.Blad = true;
                        var x2 = TrescBledu(ZapytanieRest.Exception);
                        Zwroc.Wiadomosc = x2;

                    }
                }
                else
                {
                    Zwroc = ZapytanieRest.Result;
                    // The created report's data, if the service sends any, is in the returned
                    // object, with Blad set to false.
                    Zwroc.Blad = false;
                }
            }
            catch (Exception exc)
            {

                Zwroc.Wiadomosc = exc.Message;
                Zwroc.Blad = true;
                Zwroc.Ramka = "Sprawozdania";

            }

            return Zwroc;
        }

        /// <summary>
        /// This is the collecting-side counterpart of UtworzSprawozdanie_Odbierajacy; it sends only
        /// the model and shares the "Sprawozdania" label on failure.
        /// </summary>
        public static Blad_ViewModel UtworzSprawozdanie_Zbierajacy(bool KontoTestowe, Komunalne_Sprawozdanie_NoweSprawozdanieZbierajacego vModel)
        {
            Blad_ViewModel Zwroc = new Blad_ViewModel();

            var Smieci = Refit.RestService.For<IBDO_SprawozdaniaKomunalne_Listy>("https://" + BDO_Klient_SprawozdaniaKomunalne.PobierzAdresUslugi(KontoTestowe), BDO_Klient_SprawozdaniaKomunalne.PobierzSerializer());
            // vModel passes to Zapytanie_Utworz_Nowe_Sprawozdanie_Zbierajacego unchanged.
            var ZapytanieRest = Smieci.Zapytanie_Utworz_Nowe_Sprawozdanie_Zbierajacego(vModel);

            try
            {
                Czekaj(ZapytanieRest);

                if (ZapytanieRest.Status == System.Threading.Tasks.TaskStatus.Faulted)
                {
                    try
                    {
                        Zwroc = JsonConvert.DeserializeObject<Blad_ViewModel>(ZapytanieRest.Exception.InnerException.Message);
                    }
                    catch
                    {
                        Zwroc.Blad = true;
                        var x2 = TrescBledu(ZapytanieRest.Exception);
                        Zwroc.Wiadomosc = x2;

                    }
                }
                else
                {
                    Zwroc = ZapytanieRest.Result;
                    Zwroc.Blad = false;
                }
            }
            catch (Exception exc)
            {

                Zwroc.Wiadomosc = exc.Message;
                Zwroc.Blad = true;
                Zwroc.Ramka = "Sprawozdania";

            }

            return Zwroc;
        }

        #region Sprawozdanie

        /// <summary>
        /// From here on, every wrapper tags a failure with "Sprawozdanie" instead of
        /// "Sprawozdania". This one sends only Token.
        /// </summary>
        public static Blad_ViewModel SprawozdanieZbierajacego(bool KontoTestowe, String Token)
        {

            Blad_ViewModel Zwroc = new Blad_ViewModel();

            var Smieci = Refit.RestService.For<IBDO_SprawozdaniaKomunalne_Listy>("https://" + BDO_Klient_SprawozdaniaKomunalne.PobierzAdresUslugi(KontoTestowe), BDO_Klient_SprawozdaniaKomunalne.PobierzSerializer());
            // Only Token is sent; there is no Rok parameter.
            var ZapytanieRest = Smieci.SprawozdanieZbierajacego(Token);

            try
            {
                Czekaj(ZapytanieRest);

                if (ZapytanieRest.Status == System.Threading.Tasks.TaskStatus.Faulted)
                {
                    try
                    {
                        Zwroc = JsonConvert.DeserializeObject<Blad_ViewModel>(ZapytanieRest.Exception.InnerException.Message);
                    }
                    catch
                    {
                        Zwroc.Blad = true;
                        var x2 = TrescBledu(ZapytanieRest.Exception);
                        Zwroc.Wiadomosc = x2;

                    }
                }
                else
                {
                    Zwroc = ZapytanieRest.Result;
                    Zwroc.Blad = false;
                }
            }
            catch (Exception exc)
            {

                Zwroc.Wiadomosc = exc.Message;
                Zwroc.Blad = true;
                Zwroc.Ramka = "Sprawozdanie";

            }

            return Zwroc;
        }


        /// <summary>
        /// This reads the header for the given Rok, with the same folding of success, fault and
        /// exception as the wrappers above.
        /// </summary>
        public static Blad_ViewModel SprawozdanieZbierajacego_PobierzNaglowek(bool KontoTestowe, int Rok, String Token)
        {
            Blad_ViewModel Zwroc = new Blad_ViewModel();

            var Smieci = Refit.RestService.For<IBDO_SprawozdaniaKomunalne_Listy>("https://" + BDO_Klient_SprawozdaniaKomunalne.PobierzAdresUslugi(KontoTestowe), BDO_Klient_SprawozdaniaKomunalne.PobierzSerializer());
            // Rok comes before Token in this call.
            var ZapytanieRest = Smieci.SprawozdanieZbierajacego_Naglowek(Rok, Token);

            try
            {
                Czekaj(ZapytanieRest);

                if (ZapytanieRest.Status == System.Threading.Tasks.TaskStatus.Faulted)
                {
                    try
                    {
                        Zwroc = JsonConvert.DeserializeObject<Blad_ViewModel>(ZapytanieRest.Exception.InnerException.Message);
                    }
                    catch
                    {
                        Zwroc.Blad = true;
                        var x2 = TrescBledu(ZapytanieRest.Exception);
                        Zwroc.Wiadomosc = x2;

                    }
                }
                else
                {
                    Zwroc = ZapytanieRest.Result;
                    // The header data is returned in the result object itself, with Blad set to
                    // false.
                    Zwroc.Blad = false;
                }
            }
            catch (Exception exc)
            {

                Zwroc.Wiadomosc = exc.Message;
                Zwroc.Blad = true;
                Zwroc.Ramka = "Sprawozdanie";

            }

            return Zwroc;
        }


        /// <summary>
        /// Sekcjaz 1
        /// </summary>
        public static Blad_ViewModel SprawozdanieZbierajacego_PobierzSekcja1(bool KontoTestowe, int Rok, String Token)
        {

            // This reads section 1 by Rok and Token. The Put wrapper below sends it back.
            Blad_ViewModel Zwroc = new Blad_ViewModel();

            var Smieci = Refit.RestService.For<IBDO_SprawozdaniaKomunalne_Listy>("https://" + BDO_Klient_SprawozdaniaKomunalne.PobierzAdresUslugi(KontoTestowe), BDO_Klient_SprawozdaniaKomunalne.PobierzSerializer());
            // This is the reading call; no body is sent.
            var ZapytanieRest = Smieci.SprawozdanieZbierajacego_Sekcja1_Get(Rok, Token);

            try
            {
                Czekaj(ZapytanieRest);

                if (ZapytanieRest.Status == System.Threading.Tasks.TaskStatus.Faulted)
                {
                    try
                    {
                        Zwroc = JsonConvert.DeserializeObject<Blad_ViewModel>(ZapytanieRest.Exception.InnerException.Message);
                    }
                    catch
                    {
                        Zwroc.Blad = true;
                        var x2 = TrescBledu(ZapytanieRest.Exception);
                        Zwroc.Wiadomosc = x2;

                    }
                }
                else
                {
                    Zwroc = ZapytanieRest.Result;
                    // The section's content is whatever the reply object holds; nothing here
                    // checks it.
                    Zwroc.Blad = false;
                }
            }
            catch (Exception exc)
            {

                Zwroc.Wiadomosc = exc.Message;
                Zwroc.Blad = true;
                Zwroc.Ramka = "Sprawozdanie";

            }

            return Zwroc;

        }


        /// <summary>
        /// Sends section 1 for Rok with Token, the body coming from vModel. The returned object is
        /// the service's reply to the save, not the section itself.
        /// </summary>
        public static Blad_ViewModel SprawozdanieZbierajacego_ZapiszSekcja1(bool KontoTestowe, int Rok, String Token, Komunalne_Sprawozdanie_Zbierajacy_Put vModel)
        {

            Blad_ViewModel Zwroc = new Blad_ViewModel();

            var Smieci = Refit.RestService.For<IBDO_SprawozdaniaKomunalne_Listy>("https://" + BDO_Klient_SprawozdaniaKomunalne.PobierzAdresUslugi(KontoTestowe), BDO_Klient_SprawozdaniaKomunalne.PobierzSerializer());
            // Argument order is Rok, Token, then the body, and the section Put calls below use the
            // same order.
            var ZapytanieRest = Smieci.SprawozdanieZbierajacego_Sekcja1_Put(Rok, Token, vModel);

            try
            {
                Czekaj(ZapytanieRest);

                if (ZapytanieRest.Status == System.Threading.Tasks.TaskStatus.Faulted)
                {
                    try
                    {
                        Zwroc = JsonConvert.DeserializeObject<Blad_ViewModel>(ZapytanieRest.Exception.InnerException.Message);
                    }
                    catch
                    {
                        Zwroc.Blad = true;
                        var x2 = TrescBledu(ZapytanieRest.Exception);
                        Zwroc.Wiadomosc = x2;

                    }
                }
                else
                {
                    Zwroc = ZapytanieRest.Result;
                    // Blad false means only that the request did not fault; any validation notes
                    // the service puts in its reply stay in the returned object.
                    Zwroc.Blad = false;
                }
            }
            catch (Exception exc)
            {

                Zwroc.Wiadomosc = exc.Message;
                Zwroc.Blad = true;
                Zwroc.Ramka = "Sprawozdanie";

            }

            return Zwroc;

        }


        /// <summary>
        /// Sekcjaz 2.A
        /// </summary>
        public static Blad_ViewModel SprawozdanieZbierajacego_ZapiszSekcja2_A(bool KontoTestowe, int Rok, String Token, Komunalne_Sprawozdanie_Zbierajacy_Sekcja2_A_Put vModel)
        {

            // Section 2.A goes to its own Put call with the same Rok, Token and body order, and
            // fails with the "Sprawozdanie" label.
            Blad_ViewModel Zwroc = new Blad_ViewModel();

            var Smieci = Refit.RestService.For<IBDO_SprawozdaniaKomunalne_Listy>("https://" + BDO_Klient_SprawozdaniaKomunalne.PobierzAdresUslugi(KontoTestowe), BDO_Klient_SprawozdaniaKomunalne.PobierzSerializer());
            // vModel is serialized with nulls left out, so unset members are not sent at all.
            var ZapytanieRest = Smieci.SprawozdanieZbierajacego_Sekcja2_A_Put(Rok, Token, vModel);

            try
            {
                Czekaj(ZapytanieRest);

                if (ZapytanieRest.Status == System.Threading.Tasks.TaskStatus.Faulted)
                {
                    try
                    {
                        Zwroc = JsonConvert.DeserializeObject<Blad_ViewModel>(ZapytanieRest.Exception.InnerException.Message);
                    }
                    catch
                    {
                        Zwroc.Blad = true;
                        var x2 = TrescBledu(ZapytanieRest.Exception);
                        Zwroc.Wiadomosc = x2;

                    }
                }
                else
                {
                    Zwroc = ZapytanieRest.Result;
                    Zwroc.Blad = false;
                }
            }
            catch (Exception exc)
            {

                Zwroc.Wiadomosc = exc.Message;
                Zwroc.Blad = true;
                Zwroc.Ramka = "Sprawozdanie";

            }

            return Zwroc;

        }


        /// <summary>
        /// Sekcja 2.B
        /// </summary>
        public static Blad_ViewModel SprawozdanieZbierajacego_ZapiszSekcja2_B(bool KontoTestowe, int Rok, String Token, Komunalne_Sprawozdanie_Zbierajacy_Sekcja2_B_Put vModel)
        {

            // Section 2.B works like section 2.A but with its own model type and Put call.
            Blad_ViewModel Zwroc = new Blad_ViewModel();

            var Smieci = Refit.RestService.For<IBDO_SprawozdaniaKomunalne_Listy>("https://" + BDO_Klient_SprawozdaniaKomunalne.PobierzAdresUslugi(KontoTestowe), BDO_Klient_SprawozdaniaKomunalne.PobierzSerializer());
            // Each section uses a separately built client; nothing is shared between section
            // saves.
            var ZapytanieRest = Smieci.SprawozdanieZbierajacego_Sekcja2_B_Put(Rok, Token, vModel);

            try
            {
                Czekaj(ZapytanieRest);

                if (ZapytanieRest.Status == System.Threading.Tasks.TaskStatus.Faulted)
                {
                    try
                    {
                        Zwroc = JsonConvert.DeserializeObject<Blad_ViewModel>(ZapytanieRest.Exception.InnerException.Message);
                    }
                    catch
                    {
                        Zwroc.Blad = true;
                        var x2 = TrescBledu(ZapytanieRest.Exception);
                        Zwroc.Wiadomosc = x2;

                    }
                }
                else
                {
                    Zwroc = ZapytanieRest.Result;
                    Zwroc.Blad = false;
                }
            }
            catch (Exception exc)
            {

                Zwroc.Wiadomosc = exc.Message;
                Zwroc.Blad = true;
                Zwroc.Ramka = "Sprawozdanie";

            }

            return Zwroc;

        }

        /// <summary>
        /// Sekcja 3
        /// </summary>
        public static Blad_ViewModel SprawozdanieZbierajacego_ZapiszSekcja3(bool KontoTestowe, int Rok, String Token, Komunalne_Sprawozdanie_Zbierajacy_Sekcja3_Put vModel)
        {

            // Section 3 is saved by Rok and Token with its own model type.
            Blad_ViewModel Zwroc = new Blad_ViewModel();

            var Smieci = Refit.RestService.For<IBDO_SprawozdaniaKomunalne_Listy>("https://" + BDO_Klient_SprawozdaniaKomunalne.PobierzAdresUslugi(KontoTestowe), BDO_Klient_SprawozdaniaKomunalne.PobierzSerializer());
            // As in the other section saves, the request runs before the try, and only waiting for
            // it and reading its outcome are guarded.
            var ZapytanieRest = Smieci.SprawozdanieZbierajacego_Sekcja3_Put(Rok, Token, vModel);

            try
            {
                Czekaj(ZapytanieRest);

                if (ZapytanieRest.Status == System.Threading.Tasks.TaskStatus.Faulted)
                {
                    try
                    {
                        Zwroc = JsonConvert.DeserializeObject<Blad_ViewModel>(ZapytanieRest.Exception.InnerException.Message);
                    }
                    catch
                    {
                        Zwroc.Blad = true;
                        var x2 = TrescBledu(ZapytanieRest.Exception);
                        Zwroc.Wiadomosc = x2;

                    }
                }
                else
                {
                    Zwroc = ZapytanieRest.Result;
                    Zwroc.Blad = false;
                }
            }
            catch (Exception exc)
            {

                Zwroc.Wiadomosc = exc.Message;
                Zwroc.Blad = true;
                Zwroc.Ramka = "Sprawozdanie";

            }

            return Zwroc;

        }


        /// <summary>
        /// Sekcja 4
        /// </summary>
        public static Blad_ViewModel SprawozdanieZbierajacego_ZapiszSekcja4(bool KontoTestowe, int Rok, String Token, Komunalne_Sprawozdanie_Zbierajacy_Sekcja4_Put vModel)
        {

            // Section 4 is saved here; UsunSekcja4 below removes the same section.
            Blad_ViewModel Zwroc = new Blad_ViewModel();

            var Smieci = Refit.RestService.For<IBDO_SprawozdaniaKomunalne_Listy>("https://" + BDO_Klient_SprawozdaniaKomunalne.PobierzAdresUslugi(KontoTestowe), BDO_Klient_SprawozdaniaKomunalne.PobierzSerializer());
            // Rok, Token and the body are passed positionally to
            // SprawozdanieZbierajacego_Sekcja4_Put.
            var ZapytanieRest = Smieci.SprawozdanieZbierajacego_Sekcja4_Put(Rok, Token, vModel);

            try
            {
                Czekaj(ZapytanieRest);

                if (ZapytanieRest.Status == System.Threading.Tasks.TaskStatus.Faulted)
                {
                    try
                    {
                        Zwroc = JsonConvert.DeserializeObject<Blad_ViewModel>(ZapytanieRest.Exception.InnerException.Message);
                    }
                    catch
                    {
                        Zwroc.Blad = true;
                        var x2 = TrescBledu(ZapytanieRest.Exception);
                        Zwroc.Wiadomosc = x2;

                    }
                }
                else
                {
                    Zwroc = ZapytanieRest.Result;
                    Zwroc.Blad = false;
                }
            }
            catch (Exception exc)
            {

                Zwroc.Wiadomosc = exc.Message;
                Zwroc.Blad = true;
                Zwroc.Ramka = "Sprawozdanie";

            }

            return Zwroc;

        }

        /// <summary>
        /// This removes section 4 for Rok; no body is sent, only Rok and Token.
        /// </summary>
        public static Blad_ViewModel SprawozdanieZbierajacego_UsunSekcja4(bool KontoTestowe, int Rok, String Token)
        {

            Blad_ViewModel Zwroc = new Blad_ViewModel();

            var Smieci = Refit.RestService.For<IBDO_SprawozdaniaKomunalne_Listy>("https://" + BDO_Klient_SprawozdaniaKomunalne.PobierzAdresUslugi(KontoTestowe), BDO_Klient_SprawozdaniaKomunalne.PobierzSerializer());
            // The Delete call has no model, so the serializer settings only matter for reading the
            // reply.
            var ZapytanieRest = Smieci.SprawozdanieZbierajacego_Sekcja4_Delete(Rok, Token);

            try
            {
                Czekaj(ZapytanieRest);

                if (ZapytanieRest.Status == System.Threading.Tasks.TaskStatus.Faulted)
                {
                    try
                    {
                        Zwroc = JsonConvert.DeserializeObject<Blad_ViewModel>(ZapytanieRest.Exception.InnerException.Message);
                    }
                    catch
                    {
                        Zwroc.Blad = true;
                        var x2 = TrescBledu(ZapytanieRest.Exception);
                        Zwroc.Wiadomosc = x2;

                    }
                }
                else
                {
                    Zwroc = ZapytanieRest.Result;
                    // A reply that deserializes is returned with Blad set to false, like the
                    // saving wrappers.
                    Zwroc.Blad = false;
                }
            }
            catch (Exception exc)
            {

                Zwroc.Wiadomosc = exc.Message;
                Zwroc.Blad = true;
                Zwroc.Ramka = "Sprawozdanie";

            }

            return Zwroc;

        }

        /// <summary>
        /// Sekcja 5.A
        /// </summary>
        public static Blad_ViewModel SprawozdanieZbierajacego_ZapiszSekcja5A(bool KontoTestowe, int Rok, String Token, Komunalne_Sprawozdanie_Zbierajacy_Sekcja5A_Put vModel)
        {

            // Section 5.A is saved with its own model type, in the same Rok, Token and body order.
            Blad_ViewModel Zwroc = new Blad_ViewModel();

            var Smieci = Refit.RestService.For<IBDO_SprawozdaniaKomunalne_Listy>("https://" + BDO_Klient_SprawozdaniaKomunalne.PobierzAdresUslugi(KontoTestowe), BDO_Klient_SprawozdaniaKomunalne.PobierzSerializer());
            // The request starts here, and Czekaj below blocks until it ends.
            var ZapytanieRest = Smieci.SprawozdanieZbierajacego_Sekcja5A_Put(Rok, Token, vModel);

            try
            {
                Czekaj(ZapytanieRest);

                if (ZapytanieRest.Status == System.Threading.Tasks.TaskStatus.Faulted)
                {
                    try
                    {
                        Zwroc = JsonConvert.DeserializeObject<Blad_ViewModel>(ZapytanieRest.Exception.InnerException.Message);
                    }
                    catch
                    {
                        Zwroc.Blad = true;
                        var x2 = TrescBledu(ZapytanieRest.Exception);
                        Zwroc.Wiadomosc = x2;

                    }
                }
                else
                {
                    Zwroc = ZapytanieRest.Result;
                    Zwroc.Blad = false;
                }
            }
            catch (Exception exc)
            {

                Zwroc.Wiadomosc = exc.Message;
                Zwroc.Blad = true;
                Zwroc.Ramka = "Sprawozdanie";

            }

            return Zwroc;

        }


        /// <summary>
        /// Sekcja 5.B
        /// </summary>
        public static Blad_ViewModel SprawozdanieZbierajacego_ZapiszSekcja5B(bool KontoTestowe, int Rok, String Token, Komunalne_Sprawozdanie_Zbierajacy_Sekcja5B_Put vModel)
        {

            // Section 5.B follows the same pattern as section 5.A with its own model type and Put
            // call.
            Blad_ViewModel Zwroc = new Blad_ViewModel();

            var Smieci = Refit.RestService.For<IBDO_SprawozdaniaKomunalne_Listy>("https://" + BDO_Klient_SprawozdaniaKomunalne.PobierzAdresUslugi(KontoTestowe), BDO_Klient_SprawozdaniaKomunalne.PobierzSerializer());
            // The client and request are built outside the try, so an exception from either
            // reaches the caller.
            var ZapytanieRest = Smieci.SprawozdanieZbierajacego_Sekcja5B_Put(Rok, Token, vModel);

            try
            {
                Czekaj(ZapytanieRest);

                if (ZapytanieRest.Status == System.Threading.Tasks.TaskStatus.Faulted)
                {
                    try
                    {
                        Zwroc = JsonConvert.DeserializeObject<Blad_ViewModel>(ZapytanieRest.Exception.InnerException.Message);
                    }
                    catch
                    {
                        Zwroc.Blad = true;
                        var x2 = TrescBledu(ZapytanieRest.Exception);
                        Zwroc.Wiadomosc = x2;

                    }
                }
                else
                {
                    Zwroc = ZapytanieRest.Result;
                    Zwroc.Blad = false;
                }
            }
            catch (Exception exc)
            {

                Zwroc.Wiadomosc = exc.Message;
                Zwroc.Blad = true;
                Zwroc.Ramka = "Sprawozdanie";

            }

            return Zwroc;

        }


        /// <summary>
        /// Sekcja 6
        /// </summary>
        public static Blad_ViewModel SprawozdanieZbierajacego_ZapiszSekcja6(bool KontoTestowe, int Rok, String Token, Komunalne_Sprawozdanie_Zbierajacy_Sekcja6_Put vModel)
        {

            // Section 6 is the last of the section saves, with Rok, Token and its own model type.
            Blad_ViewModel Zwroc = new Blad_ViewModel();

            var Smieci = Refit.RestService.For<IBDO_SprawozdaniaKomunalne_Listy>("https://" + BDO_Klient_SprawozdaniaKomunalne.PobierzAdresUslugi(KontoTestowe), BDO_Klient_SprawozdaniaKomunalne.PobierzSerializer());
            // vModel goes to SprawozdanieZbierajacego_Sekcja6_Put with nulls left out.
            var ZapytanieRest = Smieci.SprawozdanieZbierajacego_Sekcja6_Put(Rok, Token, vModel);

            try
            {
                Czekaj(ZapytanieRest);

                if (ZapytanieRest.Status == System.Threading.Tasks.TaskStatus.Faulted)
                {
                    try
                    {
                        Zwroc = JsonConvert.DeserializeObject<Blad_ViewModel>(ZapytanieRest.Exception.InnerException.Message);
                    }
                    catch
                    {
                        Zwroc.Blad = true;
                        var x2 = TrescBledu(ZapytanieRest.Exception);
                        Zwroc.Wiadomosc = x2;

                    }
                }
                else
                {
                    Zwroc = ZapytanieRest.Result;
                    Zwroc.Blad = false;
                }
            }
            catch (Exception exc)
            {

                // Any exception escaping the try ends with Blad set to true, Wiadomosc set to its
                // message, and the "Sprawozdanie" label.
                Zwroc.Wiadomosc = exc.Message;
                Zwroc.Blad = true;
                Zwroc.Ramka = "Sprawozdanie";

            }

            return Zwroc;

        }

        #endregion
    }
}
