using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Allemex.Odpady.Model;

namespace Allemex.Odpady
{
    /// <summary>
    /// What the processing document's two line windows (the processed line
    /// PrzetwarzanieOdpadow_PozycjaZrodlowa_Okno and the produced line
    /// PrzetwarzanieOdpadow_PozycjaDocelowa_Okno) do alike. Both line classes name their fields the
    /// same, so the editors show and store them by name; goods, waste code, record card, price and
    /// the equipment group their caller reads are found the same way.
    /// </summary>
    internal static class PrzetwarzanieOdpadow_Pozycja_Edycja
    {
        /// <summary>The units of a line: a quantity in Mg is 1000 kg (the line's IloscKg).</summary>
        public static readonly string[] Jednostki = { "kg", "Mg" };

        /// <summary>Places the layout items in the group, row under row; the items of one row stand side by side. An item without a caption shows none.</summary>
        public static void Uloz(LayoutControlGroup Grupa, params (LayoutControlItem Element, Control Kontrolka, string Tekst)[][] Wiersze)
        {
            foreach (var Wiersz in Wiersze)
            {
                BaseLayoutItem Poprzedni = null;
                foreach (var (Element, Kontrolka, Tekst) in Wiersz)
                {
                    Element.Control = Kontrolka;
                    Element.Text = Tekst;
                    Element.TextVisible = Tekst != "";
                    Grupa.AddItem(Element, Poprzedni, InsertType.Right);
                    Poprzedni = Element;
                }
            }
        }

        /// <summary>The window's lists from the line's session: goods, the catalogue's waste codes, warehouses, units, and the equipment groups with a default code.</summary>
        public static void WypelnijListy(Session Sesja, XPCollection DaneTowary, Allemex.Dodatki.Interfejs.dsSearchLookUpEdit Towar, ComboBoxEdit Kody, ComboBoxEdit Magazyny, ComboBoxEdit Jednostka, ImageComboBoxEdit Grupy)
        {
            Towar.Properties.DataSource = DaneTowary;
            Towar.Properties.ValueMember = "Id";
            Towar.Properties.DisplayMember = "NazwaTowaru";
            Kody.Properties.Items.AddRange(new XPCollection<xKodOdpadu>(Sesja).Select(k => k.Kod).ToArray());
            Magazyny.Properties.Items.AddRange(Magazyn.GenerujListe(Sesja).ToArray());
            Jednostka.Properties.Items.AddRange(Jednostki);
            foreach (var Grupa in new XPCollection<KEZSEiE_GrupaSprzetu>(Sesja).Where(g => g.DomyslnyKodOdpadu != null))
                Grupy.Properties.Items.Add(new ImageComboBoxItem((Grupa.Kod + " " + Grupa.NazwaGrupy).Trim() + ": " + Grupa.DomyslnyKodOdpadu.Kod?.KodNazwaTowaru_Opis, Grupa));
        }

        /// <summary>The line's stored fields into the editors named after them.</summary>
        public static void Pokaz(XPBaseObject Pozycja, params (BaseEdit Edytor, string Pole)[] Pola)
        {
            foreach (var (Edytor, Pole) in Pola)
                Edytor.EditValue = Pozycja.GetMemberValue(Pole);
        }

        /// <summary>The editors into the line's fields named after them (texts as typed, numbers as the field's type).</summary>
        public static void Zapisz(XPBaseObject Pozycja, params (BaseEdit Edytor, string Pole)[] Pola)
        {
            foreach (var (Edytor, Pole) in Pola)
            {
                Type Typ = Pozycja.ClassInfo.GetMember(Pole).MemberType;
                Pozycja.SetMemberValue(Pole, Typ == typeof(string) ? (object)Edytor.Text : Convert.ChangeType(Edytor.EditValue ?? 0, Typ));
            }
        }

        /// <summary>The goods of the line's code (else of its name) in the goods list, picked in the editor.</summary>
        public static void WybierzTowar(Allemex.Dodatki.Interfejs.dsSearchLookUpEdit Edytor, XPCollection DaneTowary, string KodTowaru, string NazwaTowaru)
        {
            var Towary = DaneTowary.Cast<Towar>().ToList();
            var Wybrany = Towary.FirstOrDefault(t => !string.IsNullOrEmpty(KodTowaru) && t.KodTowaru == KodTowaru) ?? Towary.FirstOrDefault(t => !string.IsNullOrEmpty(NazwaTowaru) && t.NazwaTowaru == NazwaTowaru);
            if (Wybrany != null) Edytor.EditValue = Wybrany.Id;
        }

        /// <summary>Goods picked in the goods catalogue (its Wybierz), found in the editor's list.</summary>
        public static void WybierzTowarZKatalogu(IWin32Window Okno, Allemex.Dodatki.Interfejs.dsSearchLookUpEdit Edytor)
        {
            using (var Katalog = new KatalogTowarow_Okno())
                if (Katalog.ShowDialog(Okno) == DialogResult.OK && Katalog.xModel != null)
                    Edytor.EditValue = Katalog.xModel.Id;
        }

        /// <summary>Picked goods give the line its name, its waste code and kind and its unit, when they have them.</summary>
        public static void UstawTowar(Towar Wybrany, TextEdit Nazwa, ComboBoxEdit Kod, MemoEdit Rodzaj, ComboBoxEdit Jednostka)
        {
            if (Wybrany == null) return;
            Nazwa.Text = Wybrany.NazwaTowaru;
            if (!string.IsNullOrEmpty(Wybrany.KodOdpadu)) Kod.EditValue = Wybrany.KodOdpadu;
            if (!string.IsNullOrEmpty(Wybrany.RodzajOdpadu)) Rodzaj.Text = Wybrany.RodzajOdpadu.Trim();
            if (Jednostki.Contains(Wybrany.Jednostka)) Jednostka.EditValue = Wybrany.Jednostka;
        }

        /// <summary>A code picked in the waste catalogue (its Wybierz), or null.</summary>
        public static xKodOdpadu WybierzKodOdpadu(IWin32Window Okno)
        {
            using (var Katalog = new KatalogOdpadow_Okno())
                return Katalog.ShowDialog(Okno) == DialogResult.OK ? Katalog.xModel : null;
        }

        /// <summary>The kind of waste of the code chosen, as the catalogue names it (empty when the catalogue lacks the code).</summary>
        public static string RodzajKodu(Session Sesja, string Kod) =>
            new XPCollection<xKodOdpadu>(Sesja).FirstOrDefault(k => k.Kod == Kod)?.Rodzaj ?? "";

        /// <summary>A KEO card picked in its list (as the KPO card picks its KEO), in the line's session; null when none is picked.</summary>
        public static xKEO WybierzKarte(Session Sesja)
        {
            xKEO Karta = null;
            Obsluga.WyborSlownika(typeof(xKEO), null, ref Karta, null, null, "Numer");
            return Karta == null ? null : Sesja.GetObjectByKey<xKEO>(Karta.Id);
        }

        /// <summary>The equipment group of the chosen one, else the one whose default or subordinate code is the line's code (as the processing window finds a line's group).</summary>
        public static KEZSEiE_GrupaSprzetu Grupa(ImageComboBoxEdit Grupy, string Kod) =>
            Grupy.EditValue as KEZSEiE_GrupaSprzetu
            ?? Grupy.Properties.Items.Cast<ImageComboBoxItem>().Select(i => i.Value).OfType<KEZSEiE_GrupaSprzetu>().FirstOrDefault(g => g.DomyslnyKodOdpadu.Kod?.Kod == Kod || g.PodrzedneKodOdpadu.Any(k => k.Kod?.Kod == Kod));

        /// <summary>The line's group (see Grupa); without one the user is told to choose it (Opis: the group's caption) and null comes back.</summary>
        public static KEZSEiE_GrupaSprzetu WymaganaGrupa(Form Okno, ImageComboBoxEdit Grupy, string Kod, string Opis)
        {
            var Wynik = Grupa(Grupy, Kod);
            if (Wynik == null)
                XtraMessageBox.Show(Okno, "Wybierz: " + Opis + " (jej domyślny kod odpadu nada pozycji rodzaj).", Okno.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return Wynik;
        }

        /// <summary>The group given (the processing window's guess for a line it modifies) chosen in the list.</summary>
        public static void ZaznaczGrupe(ImageComboBoxEdit Grupy, KEZSEiE_GrupaSprzetu Grupa) =>
            Grupy.EditValue = Grupy.Properties.Items.Cast<ImageComboBoxItem>().Select(i => i.Value).OfType<KEZSEiE_GrupaSprzetu>().FirstOrDefault(g => g.Id == Grupa?.Id);

        /// <summary>The price from the line's net value and quantity (value / quantity, to grosze); none for no quantity.</summary>
        public static void WyliczCene(CalcEdit Ilosc, CalcEdit Wartosc, SpinEdit Cena)
        {
            if (Ilosc.Value != 0)
                Cena.EditValue = decimal.Round(Wartosc.Value / Ilosc.Value, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// The number formats of the quantity, price, value and contents editors as the setting asks
        /// (8: two places; 4: six places for the quantities); then Mg, chosen, shows six places.
        /// </summary>
        public static int Formatuj(int Formatowanie, bool WMg, CalcEdit[] Ilosci, SpinEdit Cena, params CalcEdit[] Inne)
        {
            int Ustawienie = GlobalSettings.GetInstance().EdytorGridViewBand_Formatuj_Cyfry_Takze_Bez_Klikniecia;
            if (Formatowanie < 0 && Ustawienie != 8 && Ustawienie != 4) return Formatowanie;
            foreach (var Ilosc in Ilosci)
                if (WMg || (Formatowanie < 0 && Ustawienie == 4)) xNarzedzia.FormatujCalc_6_miejsc(Ilosc); else xNarzedzia.FormatujCalc_2_miejsca(Ilosc);
            xNarzedzia.FormatujSpin_2_miejsca(Cena);
            foreach (var Pole in Inne) xNarzedzia.FormatujCalc_2_miejsca(Pole);
            return 1;
        }

        /// <summary>The quantity in kg: a quantity in Mg is 1000 kg.</summary>
        public static decimal IloscKg(decimal Ilosc, string Jednostka) => Jednostka == "Mg" ? Ilosc * 1000 : Ilosc;

        /// <summary>Hides layout items whose editors no field of the line holds.</summary>
        public static void Ukryj(params BaseLayoutItem[] Elementy)
        {
            foreach (var Element in Elementy) Element.Visibility = LayoutVisibility.Never;
        }
    }
}
