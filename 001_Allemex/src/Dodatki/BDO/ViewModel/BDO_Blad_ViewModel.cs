using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// One register error as a code and description pair, with the field, its name, the entity
    /// and the path the register names for it.
    /// </summary>
    public class BDO_Blad_ViewModel
    {
        public String Kod { get; set; }
        public String Opis { get; set; }
        public String Field { get; set; }
        public String FieldName { get; set; }
        public String EntityId { get; set; }
        public String Path { get; set; }

        public BDO_Blad_ViewModel()
        {

        }

        public BDO_Blad_ViewModel(string Kod, string Opis)
        {
            this.Kod = Kod;
            this.Opis = Opis;
        }

        public static List<BDO_Blad_ViewModel> GenerujListe(String Kod, String Opis)
        {
            return new List<BDO_Blad_ViewModel> { new BDO_Blad_ViewModel(Kod, Opis) };
        }

        /// <summary>
        /// The errors of a register answer: the elements of its "errorList" (or of the answer
        /// itself when it is a list), each with its code, message, field, field name, entity and
        /// path; a text that holds no such list is one error described by that text.
        /// </summary>
        public static List<BDO_Blad_ViewModel> GenerujListe(String Tekst)
        {
            var lista = new List<BDO_Blad_ViewModel>();
            JToken odpowiedz = null;
            try { odpowiedz = string.IsNullOrWhiteSpace(Tekst) ? null : JToken.Parse(Tekst); }
            catch (JsonException) { }
            var elementy = odpowiedz is JObject obiekt ? obiekt.GetValue("errorList", StringComparison.OrdinalIgnoreCase) as JArray : odpowiedz as JArray;
            if (elementy != null)
            {
                Func<JObject, string[], string> pole = (e, nazwy) =>
                {
                    foreach (var nazwa in nazwy)
                    {
                        var wartosc = e.GetValue(nazwa, StringComparison.OrdinalIgnoreCase);
                        if (wartosc != null && wartosc.Type != JTokenType.Null) return wartosc.ToString();
                    }
                    return null;
                };
                foreach (var e in elementy.OfType<JObject>())
                    lista.Add(new BDO_Blad_ViewModel
                    {
                        Kod = pole(e, new[] { "code", "errorCode", "Kod" }),
                        Opis = pole(e, new[] { "message", "description", "Opis" }),
                        Field = pole(e, new[] { "field" }),
                        FieldName = pole(e, new[] { "fieldName" }),
                        EntityId = pole(e, new[] { "entityId" }),
                        Path = pole(e, new[] { "path" }),
                    });
            }
            if (lista.Count == 0 && !string.IsNullOrWhiteSpace(Tekst))
                lista.Add(new BDO_Blad_ViewModel(null, Tekst));
            return lista;
        }
    }
}
