using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Kontrahenci
{
    /// <summary>The contractors' module data: the branch cache and the shared branch-collection session.</summary>
    public static class Config
    {
        public static class Kontrahenci
        {
            public static PamiecOddzialow DataModuOddzialow { get; } = new PamiecOddzialow();

            public static KolekcjaOddzialow Kolekcja { get; } = new KolekcjaOddzialow();
        }
    }

    /// <summary>The session the branch windows work in when their caller gives none.</summary>
    public class KolekcjaOddzialow
    {
        private UnitOfWork sesja;

        public UnitOfWork Sesja
        {
            get
            {
                if (sesja == null || sesja.DataLayer != XpoDefault.DataLayer)
                    sesja = new UnitOfWork(XpoDefault.DataLayer);
                return sesja;
            }
        }
    }

    /// <summary>
    /// The branches as the windows list them, with the streets and towns of their addresses;
    /// read once from the session, then each row refreshed from the stored branch.
    /// </summary>
    public class PamiecOddzialow
    {
        private Session sesja;

        /// <summary>The session the branches were read from.</summary>
        public Session Sesja => sesja;

        public List<DefinicjaOddzialu_ViewModel> Kontrahenci_Oddzialy_Lista { get; } = new List<DefinicjaOddzialu_ViewModel>();

        public List<string> Ulice_Lista { get; } = new List<string>();

        public List<string> Miasta_Lista { get; } = new List<string>();

        /// <summary>Reads the branches of the session when none are held yet, or those held were read from another session.</summary>
        public void PobierzOddzialy_JesliPuste(Session Sesja)
        {
            if (Kontrahenci_Oddzialy_Lista.Count > 0 && Sesja == sesja)
                return;
            sesja = Sesja;
            Kontrahenci_Oddzialy_Lista.Clear();
            foreach (DefinicjaOddzialu oddzial in new XPCollection<DefinicjaOddzialu>(Sesja))
                Kontrahenci_Oddzialy_Lista.Add(Wiersz(oddzial));
            OdswiezAdresy();
        }

        /// <summary>Reads the branch of the Id again from the store: its row is replaced, or dropped when the branch is gone.</summary>
        public void Model_OdswiezStanCache_Z_ZapytaniaSQL(int Id)
        {
            Kontrahenci_Oddzialy_Lista.RemoveAll(p => p.Id == Id);
            DefinicjaOddzialu oddzial = sesja?.GetObjectByKey<DefinicjaOddzialu>(Id, true);
            if (oddzial != null)
                Kontrahenci_Oddzialy_Lista.Add(Wiersz(oddzial));
            OdswiezAdresy();
        }

        public void Model_OdswiezStanCache_Z_ZapytaniaSQL_Dla_KontrahentID(int Id) => Model_OdswiezStanCache_Z_ZapytaniaSQL(Id);

        public void Model_OdswiezStanCache_Z_ZapytaniaSQL_Dla_KontrahentID_Oddzial(int Id) => Model_OdswiezStanCache_Z_ZapytaniaSQL(Id);

        private static DefinicjaOddzialu_ViewModel Wiersz(DefinicjaOddzialu oddzial)
        {
            return new DefinicjaOddzialu_ViewModel(oddzial.Nazwa, oddzial.Id) { OpisOddzialu = oddzial.Opis, PelnyAdres = oddzial.PelnyAdres, Gmina = oddzial.Gmina };
        }

        private void OdswiezAdresy()
        {
            List<DefinicjaOddzialu> oddzialy = sesja == null ? new List<DefinicjaOddzialu>() : Kontrahenci_Oddzialy_Lista.Select(p => sesja.GetObjectByKey<DefinicjaOddzialu>(p.Id)).Where(p => p != null).ToList();
            Ulice_Lista.Clear();
            Ulice_Lista.AddRange(oddzialy.Select(p => p.Ulica).Where(p => !string.IsNullOrWhiteSpace(p)).Distinct().OrderBy(p => p));
            Miasta_Lista.Clear();
            Miasta_Lista.AddRange(oddzialy.Select(p => p.Miasto).Where(p => !string.IsNullOrWhiteSpace(p)).Distinct().OrderBy(p => p));
        }
    }

    /// <summary>What the contractors' module does for branches.</summary>
    public static class Modul_Kontrahenci
    {
        public static class Oddzialy
        {
            /// <summary>
            /// The new branch takes the company's predefined transfer-card setting: its cards are
            /// recorded automatically (a branch not found in the cache's session is left).
            /// </summary>
            public static void Zapisz_Predefiniowane_KPO_DlaOddzialu(int IdOddzialu)
            {
                DefinicjaOddzialu oddzial = Config.Kontrahenci.DataModuOddzialow.Sesja?.GetObjectByKey<DefinicjaOddzialu>(IdOddzialu);
                if (oddzial == null)
                    return;
                oddzial.Ustawienia_KPO_AutomatycznaEwidencja = true;
                oddzial.Save();
            }
        }
    }

    /// <summary>Editors filled with the values they offer.</summary>
    public static class RozszerzeniaEdytorow
    {
        /// <summary>The text editor suggests the values as the user types.</summary>
        public static void BindData(this TextEdit Pole, IEnumerable<string> Wartosci)
        {
            AutoCompleteStringCollection podpowiedzi = new AutoCompleteStringCollection();
            podpowiedzi.AddRange(Wartosci.ToArray());
            Pole.MaskBox.AutoCompleteCustomSource = podpowiedzi;
            Pole.MaskBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
            Pole.MaskBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        }

        /// <summary>The list offers the values, in their order.</summary>
        public static void BindData(this ComboBoxEdit Lista, System.Collections.IEnumerable Wartosci)
        {
            Lista.Properties.Items.Clear();
            foreach (object wartosc in Wartosci)
                Lista.Properties.Items.Add(wartosc);
        }
    }
}
