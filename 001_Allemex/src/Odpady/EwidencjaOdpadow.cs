using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>
    /// The waste record keeping helpers of the equipment line window: the equipment origin list,
    /// the record cards (KEO, KEZSEiE) by number and the waste classification by code.
    /// </summary>
    public static class EwidencjaOdpadow
    {
        /// <summary>The numberings a document number is made for.</summary>
        public enum opt
        {
            KartaEwidencji,
            KwitWagowy
        }

        /// <summary>Fills the origin list with the equipment origins, in the order of their values.</summary>
        public static void KPO_Zrodlo_PoulozenieSprzetu_OgladajAktualizuj(ComboBoxEdit Lista)
        {
            Lista.Properties.Items.Clear();
            foreach (PDS_Pozycja_ZrodloPochodzenia_ViewModel zrodlo in Enum.GetValues(typeof(PDS_Pozycja_ZrodloPochodzenia_ViewModel)))
                Lista.Properties.Items.Add(Odpady_1.ZrodloPochodzenia((int)zrodlo));
        }

        /// <summary>Fills the origin list when it is empty and picks its first origin.</summary>
        public static void KPO_Zrodlo_PoulozenieSprzetu_InicjujDomyslnymi(ComboBoxEdit Lista)
        {
            if (Lista.Properties.Items.Count == 0)
                KPO_Zrodlo_PoulozenieSprzetu_OgladajAktualizuj(Lista);
            Lista.SelectedIndex = 0;
        }

        /// <summary>
        /// Opens the record card of the number (0 a KEO card in its card window, as the KEO list's
        /// Modyfikuj does; 1 a KEZSEiE card in its card window) in a unit of work of its own, stored
        /// on Zapisz; null when there is no such card.
        /// </summary>
        public static Form NowaOproznieniaOkno(int Rodzaj, string NumerKarty)
        {
            if (string.IsNullOrEmpty(NumerKarty)) return null;
            using (UnitOfWork sesja = new UnitOfWork())
            {
                CriteriaOperator numer = CriteriaOperator.Parse("Numer = ?", NumerKarty);
                if (Rodzaj == 0)
                    return sesja.FindObject<xKEO>(numer) is xKEO keo ? GUI.KEO_Karta.PokazKarte(keo, GUI.KEO_Karta.Akcja.Modyfikuj) : null;
                return sesja.FindObject<KEZSEiE>(numer) is KEZSEiE karta ? GUI.KEZSEiE_Karta.PokazKarte(karta) : null;
            }
        }

        /// <summary>The waste classification: each code of the waste catalogue with its group and kind.</summary>
        public static List<Allemex.Odpady_BDO_Stare.xODPAD> KlasyfikacjaOdpowdowList()
        {
            return new XPCollection<xKodOdpadu>(Sesja.Instancja).Select(k => new Allemex.Odpady_BDO_Stare.xODPAD
            {
                KodOdpadu = k.Kod,
                NumerGrupy = k.Grupa,
                NazwaGrupy = k.NazwaGrupy,
                NumerRodzaju = k.PodGrupa,
                NazwaRodzaju = k.NazwaPodGrupy
            }).ToList();
        }
    }
}

namespace Allemex.Odpady_BDO_Stare
{
    /// <summary>A waste code with its group and kind, as the classification lists it.</summary>
    public class xODPAD
    {
        public string KodOdpadu { get; set; }
        public string NumerGrupy { get; set; }
        public string NazwaGrupy { get; set; }
        public string NumerRodzaju { get; set; }
        public string NazwaRodzaju { get; set; }
    }
}
