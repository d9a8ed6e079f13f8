using System;
using System.Reflection;
using DevExpress.Xpo;

namespace Allemex.Ustawienia
{
    /// <summary>Kinds of manually numbered documents.</summary>
    public enum TypSekwencjiNumeracjiManual
    {
        NumeracjaUmownaManual = 0
    }

    /// <summary>
    /// Manual numbering of a document: told the names of the document's number, series, branch and
    /// date properties, it gives a document without a number the next one of its class
    /// ("kolejny/rok" of its date).
    /// </summary>
    public class SekwencjaNumeracjiManual
    {
        public string Powiazany_Model { get; set; }
        public string Powiazany_Numer { get; set; }
        public string Powiazany_Seria { get; set; }
        public string Powiazany_Odd { get; set; }
        public string Powiazany_Datasql { get; set; }
        public int Powiazany_Typ { get; set; }
        public object OknoRozliczenia { get; set; }

        public void Inicjalizuj(Session Sesja, object Model)
        {
            if (Sesja == null || Model == null || string.IsNullOrEmpty(Powiazany_Numer)) return;
            PropertyInfo Numer = Model.GetType().GetProperty(Powiazany_Numer);
            if (Numer == null || !string.IsNullOrEmpty(Numer.GetValue(Model, null) as string)) return;
            PropertyInfo Data = string.IsNullOrEmpty(Powiazany_Datasql) ? null : Model.GetType().GetProperty(Powiazany_Datasql);
            DateTime Dzien = Data != null && Data.GetValue(Model, null) is DateTime d && d != DateTime.MinValue ? d : DateTime.Today;
            int Kolejny = 1;
            foreach (object o in new XPCollection(Sesja, Model.GetType()))
                if (o != Model && !string.IsNullOrEmpty(Numer.GetValue(o, null) as string)) Kolejny++;
            Numer.SetValue(Model, Kolejny + "/" + Dzien.Year, null);
        }
    }
}
