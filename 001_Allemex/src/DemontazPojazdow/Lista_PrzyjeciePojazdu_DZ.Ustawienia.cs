using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// Ustawienia listy przyjęć DZ: jej sesja, wybór okresu i zapis układu okna oraz kolumn
    /// (Konfiguracja\program.ini i Konfiguracja\Uklady obok programu).
    /// </summary>
    public partial class Lista_PrzyjeciePojazdu_DZ
    {
        MemoryStream UkladDomyslny;

        /// <summary>Sesja listy: jej dokumenty są w niej zmieniane i zapisywane.</summary>
        private DevExpress.Xpo.UnitOfWork iSesja => this.SesjaGlowna;

        /// <summary>Zapisywanie rozmiaru okna przy zamknięciu.</summary>
        public bool Zapisywanie { get; set; } = true;

        /// <summary>Zapisywanie układu kolumn przy zamknięciu.</summary>
        public bool Zapisywanie_Kolumn { get; set; } = true;

        /// <summary>Lista wybiera dokumenty z okresu czasu.</summary>
        public bool Wybieranie_OkresCzasu { get; set; }

        /// <summary>Okres czasu listy, np. "1 Tydzień".</summary>
        public string Wybieranie_OkresCzasu_Okres { get; set; }

        /// <summary>Zmiany na liście wymagają autoryzacji użytkownika.</summary>
        public bool WymaganaAutoryzacja { get; set; }

        string PlikUstawien => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Konfiguracja", "program.ini");

        string PlikUkladu(GridControl Kontrolka) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Konfiguracja", "Uklady", this.Name + "_" + Kontrolka.Name + ".xml");

        /// <summary>Zapisuje wybór okresu listy, a z rozmiarem także wymiary okna.</summary>
        private void ZapiszUstawieniaFormatki(bool ZRozmiarem)
        {
            var ini = new Allemex.Dodatki.IniFile(PlikUstawien);
            ini.Write(this.Name, "OkresCzasu", this.MenuWidok_OkresCzasu.Down.ToString());
            ini.Write(this.Name, "Okres", this.Wybieranie_OkresCzasu_Okres ?? "");
            if (ZRozmiarem && this.WindowState == FormWindowState.Normal)
            {
                ini.Write(this.Name, "Szerokosc", this.Width.ToString());
                ini.Write(this.Name, "Wysokosc", this.Height.ToString());
            }
        }

        /// <summary>Przywraca zapisany wybór okresu listy, a z rozmiarem także wymiary okna.</summary>
        private void ZaladujUstawieniaFormatki(bool ZRozmiarem)
        {
            var ini = new Allemex.Dodatki.IniFile(PlikUstawien);
            bool okres;
            if (bool.TryParse(ini.Read(this.Name, "OkresCzasu"), out okres))
            {
                this.MenuWidok_OkresCzasu.Down = okres;
                this.Wybieranie_OkresCzasu = okres;
            }
            string nazwaOkresu = ini.Read(this.Name, "Okres");
            if (!string.IsNullOrEmpty(nazwaOkresu)) this.Wybieranie_OkresCzasu_Okres = nazwaOkresu;
            int szerokosc, wysokosc;
            if (ZRozmiarem && int.TryParse(ini.Read(this.Name, "Szerokosc"), out szerokosc) && int.TryParse(ini.Read(this.Name, "Wysokosc"), out wysokosc))
                this.Size = new System.Drawing.Size(szerokosc, wysokosc);
        }

        /// <summary>Zapisuje układ kolumn listy.</summary>
        private void ZapiszUstawieniaKolumn_GridControl(GridControl Kontrolka, bool Domyslny)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(PlikUkladu(Kontrolka)));
            Kontrolka.SaveLayoutToXml(PlikUkladu(Kontrolka));
        }

        /// <summary>
        /// Przywraca zapisany układ kolumn listy; z resetem wraca do układu okna sprzed pierwszego
        /// przywrócenia i usuwa zapisany.
        /// </summary>
        private void ZaladujUstawieniaKolumn_GridControl(GridControl Kontrolka, bool Resetuj = false)
        {
            if (UkladDomyslny == null)
            {
                UkladDomyslny = new MemoryStream();
                Kontrolka.SaveLayoutToStream(UkladDomyslny);
            }
            if (Resetuj)
            {
                UkladDomyslny.Position = 0;
                Kontrolka.MainView.RestoreLayoutFromStream(UkladDomyslny);
                if (File.Exists(PlikUkladu(Kontrolka))) File.Delete(PlikUkladu(Kontrolka));
            }
            else if (File.Exists(PlikUkladu(Kontrolka)))
                Kontrolka.RestoreLayoutFromXml(PlikUkladu(Kontrolka));
        }

        /// <summary>Pokazuje użytkownikowi, że trwa praca (kursor oczekiwania).</summary>
        private void UswiadomUzytkownika()
        {
            Cursor.Current = Cursors.WaitCursor;
        }
    }

    /// <summary>Odczyt wiersza widoku jako obiektu trwałego.</summary>
    public static class WidokListy_Rozszerzenia
    {
        /// <summary>Obiekt trwały (XPO) wskazanego wiersza widoku; null, gdy wiersz nim nie jest.</summary>
        public static DevExpress.Xpo.XPBaseObject GetFocusedRowPersistentObject(this DevExpress.XtraGrid.Views.Grid.GridView Widok)
        {
            return Widok.GetFocusedRow() as DevExpress.Xpo.XPBaseObject;
        }
    }
}
