/*
 * Carries the outcome of an operation: success flags, a message, a stack trace text and a list of
 * Kod/Opis detail entries, with several property pairs that read and write the same backing values
 * under other names. Results are built by the constructors, from flags, a message, the current
 * call stack or an exception. They are grown with the DodajWartosc overloads, which append to
 * Komunikat, StackTrace and Szczegoly and return the same instance so calls can be chained.
 * PobierzSzczegoly fills Szczegoly from Komunikat, parsed as XML or JSON, whenever JSON is still
 * null, and returns the entries as indented JSON. The IConvertible members return default values,
 * except ToString, which returns Komunikat.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using RestSharp;
using Allemex.Narzedzia;
using Newtonsoft.Json;
using Allemex.Narzedzia.Extensions;
using System.Xml;
using System.Net.Http;

namespace Allemex.Dodatki.ViewModel
{
    public class Blad_ViewModel : IConvertible
    {

        /// <summary>
        /// Set to true by the parameterless and single-bool constructors even when Odpowiedz is
        /// false; only the (bool, string) and (Typ, string) constructors tie it to the outcome.
        /// </summary>
        public bool Powodzenie { get; set; }
        /// <summary>
        /// A merge in DodajWartosc only ever raises this, never clears it, so true from either side
        /// stays true.
        /// </summary>
        public bool Odpowiedz { get; set; }
        public string Komunikat { get; set; }

        public string StackTrace { get; set; }

        public object Dane { get; set; }
        public DateTime Data { get; set; }

        public HttpStatusCode KodStatusu { get; set; }

        public int IloscZapytan { get; set; }
        /// <summary>
        /// Holds the normalised text from UtworzSzczegoly's JSON branch; while it is null,
        /// PobierzSzczegoly rebuilds Szczegoly, and the XML branch never sets it.
        /// </summary>
        public string JSON { get; set; }

        /// <summary>
        /// Starts as an empty list, so the DodajWartosc overloads can add entries without a null
        /// check.
        /// </summary>
        public List<Blad_Element_ViewModel> Szczegoly { get; set; } = new List<Blad_Element_ViewModel>();

        /// <summary>
        /// Set by the registry clients: whether the call failed, the message of the failure and
        /// the group of calls it belongs to.
        /// </summary>
        public bool Blad { get; set; }
        public string Wiadomosc { get; set; }
        public string Ramka { get; set; }

        /// <summary>
        /// The same under the names the register calls and the document classes read: whether the
        /// call failed, its message, and the failure's text ("" when there is none).
        /// </summary>
        public bool IsError { get => Blad; set => Blad = value; }
        public string Message { get => Komunikat; set => Komunikat = value; }
        public string ErrorMessage { get => Wiadomosc ?? ""; set => Wiadomosc = value; }

        /// <summary>
        /// Extra text of a successful answer (e.g. the identifier found) and the HTTP code of a
        /// failed one with its reason and description.
        /// </summary>
        public string Info { get; set; }
        public int KodBledu { get; set; }
        public string KodBledu_Przyczyna { get; set; }
        public string KodBledu_Opis { get; set; }

        /// <summary>
        /// The same under the names the register service's answers use: OK or BLAD, and the message.
        /// </summary>
        public Blad_Status status { get => Blad ? Blad_Status.BLAD : Blad_Status.OK; set => Blad = value == Blad_Status.BLAD; }
        public string message { get => Komunikat; set => Komunikat = value; }

        /// <summary>
        /// Kind of a result made with Blad_ViewModel(Typ, Komunikat).
        /// </summary>
        public enum Typ { Ok, Blad }

        /// <summary>
        /// A result that carries nothing: no message and no data ("nothing was fetched"). A new
        /// copy on every read, so callers can't change the shared one.
        /// </summary>
        public static Blad_ViewModel Empty => new Blad_ViewModel(false) { Komunikat = "" };

        /// <summary>
        /// A result with its message: Odpowiedz true for success, false for a failure.
        /// </summary>
        public Blad_ViewModel(bool Odpowiedz, string Komunikat) : this(Odpowiedz)
        {
            // Runs after this(Odpowiedz) has set Odpowiedz, and overwrites the Powodzenie = true
            // set there with the real outcome.
            this.Komunikat = Komunikat;
            this.Powodzenie = Odpowiedz;
            this.Blad = !Odpowiedz;
        }

        /// <summary>
        /// Mirrors the bool constructor: Typ.Ok acts as true and Typ.Blad as false for Odpowiedz,
        /// Powodzenie and Blad.
        /// </summary>
        public Blad_ViewModel(Typ Rodzaj, string Komunikat) : this(Rodzaj == Typ.Ok)
        {
            this.Komunikat = Komunikat;
            this.Powodzenie = Rodzaj == Typ.Ok;
            this.Blad = Rodzaj == Typ.Blad;
        }

        /// <summary>
        /// Serialises Szczegoly, filling it from Komunikat first when JSON is null; an exception in
        /// either step is swallowed and "" is returned. Example: one entry Kod "K", Opis "x" gives
        /// a one-element array with "Kod": "K" and "Opis": "x" on indented lines.
        /// </summary>
        public string PobierzSzczegoly()
        {
            string ret = "";

            try
            {
                if (JSON == null) UtworzSzczegoly();
                ret = JsonConvert.SerializeObject(Szczegoly, Newtonsoft.Json.Formatting.Indented);
            }
            catch (Exception e)
            {
                
            }
            return ret;
        }

        /// <summary>
        /// Passes Komunikat through DecodeBase64 and chooses the parser by content: text containing
        /// "xml version" in any letter case goes to the XML branch, anything else is read as JSON.
        /// A null or empty Komunikat leaves Szczegoly untouched, and every parse failure is
        /// swallowed.
        /// </summary>
        private void UtworzSzczegoly()
        {
            if (!string.IsNullOrEmpty(Komunikat))
            {
                var vDane = Komunikat.DecodeBase64();
                if(vDane.ToUpper().Contains("XML VERSION"))
                {
                    try
                    {
                        XmlDocument doc = new XmlDocument();
                        // With no resolver, LoadXml doesn't fetch external DTDs or entities that
                        // the text refers to.
                        doc.XmlResolver = null;
                        doc.LoadXml(vDane);
                        // Omitting the root object makes the root's children the top-level JSON
                        // value, which is then bound to entries.
                        var json = JsonConvert.SerializeXmlNode(doc.DocumentElement, Newtonsoft.Json.Formatting.None, true);

                        // Json.NET marks attributes with "@" and text nodes with "#text";
                        // stripping "@" and "#" lets an attribute or child named Kod or Opis bind
                        // to those properties. Backslashes are removed as well.
                        json = json.Replace("@", "");
                        json = json.Replace("#", "");
                        json = json.Replace("\\", "");
                        if (json != null)
                        {
                            try
                            {
                                // Read as an array first; a single object makes this throw, and
                                // the fallback below reads it as one entry.
                                Szczegoly.AddRange(JsonConvert.DeserializeObject<List<Blad_Element_ViewModel>>(json));
                            }
                            catch
                            {
                                try
                                {
                                    Szczegoly.Add(JsonConvert.DeserializeObject<Blad_Element_ViewModel>(json));
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                    catch
                    {

                    }

                }
                else
                {
                    try
                    {
                        try
                        {
                            // Only where the colon directly precedes the value, bare booleans are
                            // quoted as strings and a quoted "null" becomes a real null; e.g.
                            // {"Opis":"null","X":true} becomes {"Opis":null,"X":"true"}.
                            JSON = vDane.Replace(":false", ":\"false\"")
                         .Replace(":true", ":\"true\"")
                         .Replace("\"null\"", "null");

                            // The lambda runs once per entry whose Kod is "BLAD" or whose Opis
                            // mentions "RESPONSE", and each run replaces Szczegoly with the other
                            // entries, taken from the parsed list.
                            Szczegoly = JsonConvert.DeserializeObject<List<Blad_Element_ViewModel>>(JSON);
                            // Keeps a reference to the full parsed list, so each lambda run
                            // filters the original entries even after Szczegoly has been replaced.
                            var vLista = Szczegoly;
                            vLista.Where(p => (!string.IsNullOrEmpty(p.Kod) && p.Kod.ToUpper() == "BLAD") || (!string.IsNullOrEmpty(p.Opis) && p.Opis.ToUpper().Contains("RESPONSE"))).ForEach(p =>
                            {
                                // When the text contains "(", every "]" becomes "}" and everything
                                // before the first "[" is cut; this changes only the JSON text,
                                // while Szczegoly is rebuilt from the already parsed vLista.
                                if (JSON.Contains("(")) if (JSON.Substring(JSON.IndexOf("("), 1) == "(")
                                    {
                                        JSON = JSON.Replace("]", "}");
                                        JSON = JSON.Substring(JSON.IndexOf("["));
                                    }
                                // An entry is dropped only when its Kod is BLAD in any letter
                                // case, so an entry whose Opis mentions RESPONSE but has another
                                // Kod stays.
                                Szczegoly = vLista.Where(j => string.IsNullOrEmpty(j.Kod) || j.Kod.ToUpper() != "BLAD").Where(j => string.IsNullOrEmpty(j.Kod) || j.Kod.ToUpper() != "BLAD" || (string.IsNullOrEmpty(j.Opis) && !j.Opis.ToUpper().Contains("RESPONSE"))).ToList();
                            }, mode: Zenrizo.Abstract.Entities.ParallelMode.WaitForFinish);                          
                        }
                        catch
                        {
                            // Reached when the first parse or its processing throws; JSON already
                            // holds the normalised text, so it is parsed again, this time
                            // reparsing JSON for each matching entry.
                            try
                            {
                                Szczegoly = JsonConvert.DeserializeObject<List<Blad_Element_ViewModel>>(JSON).Where(p => (!string.IsNullOrEmpty(p.Kod) && p.Kod.ToUpper() == "BLAD") || (!string.IsNullOrEmpty(p.Opis) && p.Opis.ToUpper().Contains("RESPONSE"))).ForEach(p =>
                                {
                                    // Matching entries are JSON objects, so the text always
                                    // contains "{" here and the rewrite of "]" and the cut before
                                    // the first "[" run on every match.
                                    if (JSON.Contains("{"))
                                        if (JSON.Substring(JSON.IndexOf("{"), 1) == "{")
                                        {
                                            JSON = JSON.Replace("]", "}");
                                            JSON = JSON.Substring(JSON.IndexOf("["));
                                        }
                                    // Reparses the rewritten text instead of filtering a kept
                                    // list, then keeps only entries whose Kod isn't BLAD.
                                    Szczegoly = JsonConvert.DeserializeObject<List<Blad_Element_ViewModel>>(JSON).Where(j => string.IsNullOrEmpty(j.Kod) || j.Kod.ToUpper() != "BLAD").Where(j => string.IsNullOrEmpty(j.Kod) || j.Kod.ToUpper() != "BLAD" || (string.IsNullOrEmpty(j.Opis) && !j.Opis.ToUpper().Contains("RESPONSE"))).ToList();
                                }, mode: Zenrizo.Abstract.Entities.ParallelMode.WaitForFinish);
                            }
                            catch
                            {

                            }


                        }
                    }
                    catch
                    {
                        //ignored
                    }
                }
            }
        }

        /// <summary>
        /// Merges another result into this one and returns this; a null vModel throws inside the
        /// try and is swallowed, leaving this unchanged.
        /// </summary>
        public Blad_ViewModel DodajWartosc(Blad_ViewModel vModel)
        {
            try
            {
                if (!string.IsNullOrEmpty(vModel.Komunikat))
                    vModel.Szczegoly.ForEach(p =>
                    {
                        // Details are copied only when vModel has a message, and only for a Kod
                        // this result lacks. They go through the two-string overload, which also
                        // appends each one to Komunikat when that is non-empty.
                        if (!Szczegoly.Any(j => j.Kod == p.Kod)) DodajWartosc(p.Kod, p.Opis);
                    });
                if (vModel.Odpowiedz) Odpowiedz = vModel.Odpowiedz;

                // Example: Komunikat "A" merged with "B" gives "A\n → B → "; an empty Komunikat
                // gives " → B → ".
                if (!string.IsNullOrEmpty(vModel.Komunikat))
                    Komunikat += $"{(string.IsNullOrEmpty(Komunikat) ? "" : "\n")} → {vModel.Komunikat} → ";

                // Stack traces are chained, one per line, in merge order.
                if (!string.IsNullOrEmpty(vModel.StackTrace))
                    StackTrace += $"{(string.IsNullOrEmpty(StackTrace) ? "" : "\n")}{vModel.StackTrace}";
            }
            catch
            {

            }
            
            return this;
        }

        /// <summary>
        /// Adds a detail, or extends the Opis of an existing one with the same Kod, and returns
        /// this for chaining.
        /// </summary>
        public Blad_ViewModel DodajWartosc(string Kod, string Opis)
        {
            try
            {
                // Only an entry that already has an Opis is extended; one with the same Kod but an
                // empty Opis doesn't match, so a second entry is added.
                var biezacy = Szczegoly.Where(p => p.Kod == Kod).FirstOrDefault(p => !string.IsNullOrEmpty(p.Opis));
                if (biezacy != null)
                {
                    biezacy.Opis = (biezacy.Opis ?? "") + $"{(string.IsNullOrEmpty(biezacy.Opis) ? "" : "\n")} → {Opis}";
                }
                else
                    Szczegoly.Add(new Blad_Element_ViewModel(Kod, Opis));

                // Appended only when Komunikat already has text, so it always starts on a new
                // line; e.g. "A" with ("K1", "d") gives "A\n → K1: d", while an empty Komunikat
                // stays empty.
                if (!string.IsNullOrEmpty(Komunikat))
                    Komunikat += $"{(string.IsNullOrEmpty(Komunikat) ? "" : "\n")} → {Kod}: {Opis}";
            }
            catch
            {

            }
            
            return this;
        }

        /// <summary>
        /// Has no try/catch, unlike the other overloads, so a null vRestResponse throws a
        /// NullReferenceException out of this call.
        /// </summary>
        public Blad_ViewModel DodajWartosc(IRestResponse vRestResponse)
        {
            {
                // The raw content is stored under Kod "RESPONSE", while the message below shows it
                // after DecodeBase64 has been applied twice.
                Szczegoly.Add(new Blad_Element_ViewModel("RESPONSE", vRestResponse.Content));
                if (!string.IsNullOrEmpty(Komunikat))
                    Komunikat += $"{(string.IsNullOrEmpty(Komunikat) ? "" : "\n")}Response → {vRestResponse.Content.DecodeBase64().DecodeBase64()}";
            }
            return this;
        }

        /// <summary>
        /// The exception is turned into a result before the merge's try block, so a null ex throws
        /// out of this call.
        /// </summary>
        public Blad_ViewModel DodajWartosc(Exception ex)
        {
            return DodajWartosc(new Blad_ViewModel(ex));
        }


        /// <summary>
        /// Powodzenie is set to true whatever Odpowiedz is, and Blad stays false; Empty relies on
        /// this with Odpowiedz false.
        /// </summary>
        public Blad_ViewModel(bool Odpowiedz = false)
        {
            this.Powodzenie = true;
            this.Odpowiedz = Odpowiedz;
        }

        /// <summary>
        /// Captures the current thread's call stack as text, one "Plik, Klasa, Metoda, Linia" line
        /// per frame joined by " → \n". Frames of this class and of types whose name contains
        /// "Unity" are skipped. Without debug symbols, GetFileName is null, so Plik is empty and
        /// Linia is 0. Powodzenie, Odpowiedz and Blad all stay false here.
        /// </summary>
        public Blad_ViewModel(string Komunikat)
        {
            this.Komunikat = Komunikat;

            // A path is trimmed at "Allemex" so it stays relative to the solution folder; the
            // last filter drops the runtime's cleanup helper frame.
            this.StackTrace = string.Join(" → \n",
                    new StackTrace().GetFrames().Where(p => p?.GetMethod()?.DeclaringType?.FullName != typeof(Blad_ViewModel).FullName)
                    .Where(p => !p.GetMethod().DeclaringType.Name.Contains("Unity"))
                    .Select(p => "Plik: " + p?.GetFileName()?.RightStr(p.GetFileName().IndexOf("Allemex"))
                   + ", Klasa: " + p?.GetMethod()?.DeclaringType?.FullName 
                    + " Metoda: " + p?.GetMethod()?.Name + " Linia: " + p?.GetFileLineNumber()).Where(p => p != "Plik: , Klasa: System.Runtime.CompilerServices.RuntimeHelpers Metoda: ExecuteCodeWithGuaranteedCleanup Linia: 0"));
        }
       
        /// <summary>
        /// Stores both texts as given; every flag stays false.
        /// </summary>
        public Blad_ViewModel(string Komunikat, string StackTrace)
        {
            this.Komunikat = Komunikat;
            this.StackTrace = StackTrace;
        }

        /// <summary>
        /// A null ex throws here, because ex.Message is read first.
        /// </summary>
        public Blad_ViewModel(Exception ex)
        {
            this.Komunikat = ex.Message;

            // Frames come from the exception's own trace, formatted as in the string constructor;
            // when GetFrames returns null, Komunikat ends with the bare "\n".
            Komunikat += "\n" + string.Join(" → \n",
                    (new StackTrace(ex).GetFrames() ?? new StackFrame[0]).Where(p => p?.GetMethod()?.DeclaringType?.FullName != typeof(Blad_ViewModel).FullName)
                    .Where(p => !p.GetMethod().DeclaringType.Name.Contains("Unity"))
                    .Select(p => "Plik: " + p?.GetFileName()?.RightStr(p.GetFileName().IndexOf("Allemex"))
                   + ", Klasa: " + p?.GetMethod()?.DeclaringType?.FullName
                    + " Metoda: " + p?.GetMethod()?.Name + " Linia: " + p?.GetFileLineNumber()).Where(p => p != "Plik: , Klasa: System.Runtime.CompilerServices.RuntimeHelpers Metoda: ExecuteCodeWithGuaranteedCleanup Linia: 0"));
            

            // The exception's own StackTrace text is kept separately from the formatted frames
            // added to Komunikat.
            this.StackTrace = ex.StackTrace;
        }

        /// <summary>
        /// These conversions return the type's default (false, zero, char 0, DateTime.MinValue), so
        /// Convert.ToBoolean or Convert.ToInt32 on a result gives false or 0 rather than throwing.
        /// </summary>
        public bool ToBoolean(IFormatProvider provider)
        {
            return false;
        }

        /// <summary>
        /// new TypeCode() is TypeCode.Empty, the enum's zero value.
        /// </summary>
        public TypeCode GetTypeCode()
        {
            return new TypeCode();
        }

        public char ToChar(IFormatProvider provider)
        {
            return new char();
        }

        public sbyte ToSByte(IFormatProvider provider)
        {
            return new sbyte();
        }

        public byte ToByte(IFormatProvider provider)
        {
            return new byte();
        }

        public short ToInt16(IFormatProvider provider)
        {
            return new short();
        }

        public ushort ToUInt16(IFormatProvider provider)
        {
            return new ushort();
        }

        public int ToInt32(IFormatProvider provider)
        {
            return new int();
        }

        public uint ToUInt32(IFormatProvider provider)
        {
            return new uint();
        }

        public long ToInt64(IFormatProvider provider)
        {
            return new long();
        }

        public ulong ToUInt64(IFormatProvider provider)
        {
            return new ulong();
        }

        public float ToSingle(IFormatProvider provider)
        {
            return new float();
        }

        public double ToDouble(IFormatProvider provider)
        {
            return new double();
        }

        public decimal ToDecimal(IFormatProvider provider)
        {
            return new decimal();
        }

        public DateTime ToDateTime(IFormatProvider provider)
        {
            return new DateTime();
        }

        /// <summary>
        /// Convert.ToString on a result goes through this and yields Komunikat.
        /// </summary>
        public string ToString(IFormatProvider provider)
        {
            return Komunikat;
        }

        /// <summary>
        /// Returns null whatever the target type.
        /// </summary>
        public object ToType(Type conversionType, IFormatProvider provider)
        {
            return null;
        }

        /// <summary>
        /// Compares only Komunikat, and other must not be null. Being protected and not an
        /// override, it leaves Equals(object) and == comparing references.
        /// </summary>
        protected bool Equals(Blad_ViewModel other)
        {
            return Komunikat == other.Komunikat;
        }
    }

    /// <summary>
    /// One detail of a result. Its only constructor takes Kod and Opis, which Json.NET matches to
    /// JSON properties by name, and ToString shows the pair as "Kod, Opis".
    /// </summary>
    public class Blad_Element_ViewModel
    {
        public string Kod { get; set; }
        public string Opis { get; set; }

        public Blad_Element_ViewModel(string Kod, string Opis)
        {
            this.Kod = Kod;
            this.Opis = Opis;
        }

        public override string ToString()
        {
            return $"{Kod}, {Opis}";
        }
    }
    /// <summary>
    /// Answer shape with a numeric code, status and message texts, and a Dane list that starts
    /// empty rather than null.
    /// </summary>
    public class Odpowiedz_ViewModel
    {
        public int Kod { get; set; }
        public string Status { get; set; }
        public string Komunikat { get; set; }
        public List<object> Dane { get; set; }

        public Odpowiedz_ViewModel()
        {
            Dane = new List<object>();
        }
    }

    /// <summary>The status of a register service's answer.</summary>
    public enum Blad_Status
    {
        OK,
        BLAD
    }
}
