using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;

namespace AllemexKEO
{
    /// <summary>The KEO module's helpers the KEO windows call: its wait window and its card operations.</summary>
    public static class Program
    {
        /// <summary>A small window telling the user what is being done, shown until disposed.</summary>
        public class Okno_Czekaj : IDisposable
        {
            private readonly Form Okno;

            public Okno_Czekaj(string Tekst)
            {
                Okno = new DevExpress.XtraEditors.XtraForm { Text = "Proszę czekać", FormBorderStyle = FormBorderStyle.FixedToolWindow, StartPosition = FormStartPosition.CenterScreen, ClientSize = new System.Drawing.Size(360, 60), ShowInTaskbar = false };
                Okno.Controls.Add(new Label { Text = Tekst, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter });
                Okno.Show();
                Okno.Refresh();
            }

            public void Dispose()
            {
                Okno.Close();
                Okno.Dispose();
            }
        }

        public static class Klasy
        {
            public static class OperacjeMagazynowe
            {
                /// <summary>
                /// Numbers the year's KEO cards again, in each series from 1, by date of issue: the
                /// series' letters, the number and the year ("KEO/1/2026"; only the number for a
                /// series without letters); the series keeps the next number. Archived cards are
                /// numbered only when Archiwalne is set.
                /// </summary>
                public static void PrzenumerujKEO(int Rok, bool Archiwalne)
                {
                    Session Sesja = XpoDefault.Session;
                    var Karty = new XPCollection<xKEO>(Sesja).Where(k => k.Rok == Rok && (Archiwalne || !k.Archiwalna));
                    foreach (var Seria in Karty.GroupBy(k => k.Seria))
                    {
                        int Numer = 1;
                        string Litery = Seria.Key?.Seria ?? "";
                        foreach (xKEO Karta in Seria.OrderBy(k => k.DataWystawienia).ThenBy(k => k.Id).ToList())
                        {
                            Karta.Numer = Litery == "" ? Numer.ToString() : Litery + "/" + Numer + "/" + Rok;
                            Karta.Save();
                            Numer++;
                        }
                        if (Seria.Key != null)
                        {
                            Seria.Key.KolejnyNumer = Numer;
                            Seria.Key.Save();
                        }
                    }
                }
            }
        }
    }
}
