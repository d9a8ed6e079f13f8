using System;
using System.Collections;
using System.Globalization;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;

namespace Allemex.Wydruki
{
    /// <summary>
    /// What the invoice printouts share: reading the invoice's members by name (the printouts are
    /// built beside the invoice class and bind to its members as a report binds to data members),
    /// writing them into the layout's cells, and sending the finished report to preview, printer
    /// or, for an export, nowhere.
    /// </summary>
    public static class Faktura_Dane
    {
        /// <summary>Member value by a dotted path ("Nabywca.Nazwa"); null where a step is missing.</summary>
        public static object Pole(object obiekt, string sciezka)
        {
            foreach (string krok in sciezka.Split('.'))
            {
                if (obiekt == null) return null;
                XPBaseObject xpo = obiekt as XPBaseObject;
                if (xpo != null) { obiekt = xpo.GetMemberValue(krok); continue; }
                var wlasciwosc = obiekt.GetType().GetProperty(krok);
                obiekt = wlasciwosc == null ? null : wlasciwosc.GetValue(obiekt, null);
            }
            return obiekt;
        }

        public static string Tekst(object obiekt, string sciezka)
        {
            object wartosc = Pole(obiekt, sciezka);
            if (wartosc is DateTime) return ((DateTime)wartosc) == DateTime.MinValue ? "" : ((DateTime)wartosc).ToString("dd.MM.yyyy");
            if (wartosc is decimal) return ((decimal)wartosc).ToString("N2", CultureInfo.GetCultureInfo("pl-PL"));
            return wartosc == null ? "" : wartosc.ToString();
        }

        /// <summary>Writes the member into the cell, when the layout has that cell.</summary>
        public static void Wpisz(XRControl kontrolka, object obiekt, string sciezka)
        {
            if (kontrolka != null) kontrolka.Text = Tekst(obiekt, sciezka);
        }

        /// <summary>Name, street and town of a contractor, one under another.</summary>
        public static string DaneKontrahenta(object kontrahent)
        {
            if (kontrahent == null) return "";
            string nip = Tekst(kontrahent, "NIP");
            return (Tekst(kontrahent, "Nazwa") + Environment.NewLine + Tekst(kontrahent, "PelnaUlica") + Environment.NewLine
                + Tekst(kontrahent, "KodPocztowy") + " " + Tekst(kontrahent, "Miasto")
                + (nip.Length > 0 ? Environment.NewLine + "NIP: " + nip : "")).Trim();
        }

        /// <summary>One row of the item table per invoice line, in the order of the lines.</summary>
        public static void Pozycje(XRTable tabela, object faktura, params string[] kolumny)
        {
            IEnumerable pozycje = Pole(faktura, "Pozycje") as IEnumerable;
            if (tabela == null || pozycje == null) return;
            int lp = 0;
            foreach (object pozycja in pozycje)
            {
                lp++;
                XRTableRow wiersz = new XRTableRow();
                foreach (string kolumna in kolumny)
                    wiersz.Cells.Add(new XRTableCell() { Text = kolumna == "Lp" ? lp.ToString() : Tekst(pozycja, kolumna) });
                tabela.Rows.Add(wiersz);
            }
        }

        /// <summary>Preview on screen, print, or (an export) only build the pages for the caller.</summary>
        public static void Pokaz(XtraReport wydruk, bool podglad, bool tylkoEksport)
        {
            if (tylkoEksport) wydruk.CreateDocument();
            else if (podglad) wydruk.ShowPreview();
            else wydruk.Print();
        }
    }
}
