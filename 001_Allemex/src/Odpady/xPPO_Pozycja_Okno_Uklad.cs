using System;
using System.Drawing;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Allemex.Odpady.ViewModel;
using Allemex.Dodatki.ViewModel;

namespace Allemex.Odpady
{
    /// <summary>
    /// The PPO line window's captions, title and size, and the lists its editors choose from; its
    /// editors start from the line's values, an empty text or list choice standing for none.
    /// </summary>
    public partial class xPPO_Pozycja_Okno
    {
        /// <summary>The captions of the placed editors and links, the groups' titles, the window's title and size.</summary>
        void UlozKontrolki()
        {
            Text = "Pozycja PPO";
            ClientSize = new Size(820, 760);
            foreach (var (element, tekst) in new (LayoutControlItem, string)[] {
                (layoutControlItem3, "Towar:"), (layoutControlItem4, "Nazwa towaru:"), (layoutControlItem17, "Kod odpadu:"),
                (layoutControlItem6, "Rodzaj odpadu:"), (layoutControlItem19, "Magazyn:"), (layoutControlItem8, "Ilość:"), (layoutControlItem9, "Jednostka:"),
                (layoutControlItem7, "Cena netto:"), (layoutControlItem10, "Wartość netto:"), (layoutControlItem21, "Przekazano do recyklera:"),
                (layoutControlItem12, "Karta ewidencji:"), (Kontener_Wydano, "Wydano:"), (layoutControlItem22, "Proces:"), (layoutControlItem23, "Przeznaczenie:"),
                (layoutControlItem24, "Rodzaj frakcji:"), (layoutControlItem25, "Instalacja:"), (layoutControlItem11, "Typ przetwarzania:"), (layoutControlItem26, "UUID:"),
                (layoutControlItem46, "Cu:"), (layoutControlItem53, "Al:"), (layoutControlItem54, "Fe:"), (layoutControlItem55, "Pb:"), (layoutControlItem56, "Zn:"), (layoutControlItem57, "Sn:") })
            {
                element.Text = tekst;
                element.TextVisible = true;
            }
            foreach (var (kontrolka, tekst) in new (System.Windows.Forms.Control, string)[] {
                (Link_WybierzTowar, "Wybierz towar"), (cmbKodOdpadu_Wybierz, "Wybierz kod odpadu"), (IloscTowaru_Pobierz, "Pobierz ilość"), (Link_WyliczCene, "Wylicz cenę"),
                (Link_WybierzKarteEwidencji, "Wybierz kartę ewidencji"), (Link_KEO_UsunPowiazanie, "Usuń powiązanie z kartą"), (BDO_Ewidencja_Przyjeto_UUID_Obiekt, "Karta w BDO") })
                kontrolka.Text = tekst;
            layoutControlGroup2.Text = "Towar";
            layoutControlGroup3.Text = "Ewidencja";
            layoutControlGroup10.Text = "Zawartość metali";
            // The code text box is read and written by nothing: the code is chosen in its list.
            layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            RodzajOdpadu.Height = 40;
            foreach (var (lista, typ) in new[] { (Przeznaczenie, typeof(Przetwarzanie_TypPrzeznaczenia)), (RodzajFrakcji, typeof(RodzajFrakcji_ViewModel)), (TypPrzetwarzania, typeof(TypProcesuPrzetwarzania_ViewModel)) })
                foreach (Enum wartosc in Enum.GetValues(typ))
                    lista.Properties.Items.Add(new ImageComboBoxItem(wartosc.GetDescription(), wartosc));
        }

        /// <summary>
        /// The lists of the line's unit and session (the catalogue's waste codes, the warehouses, the
        /// installations) come before the given Load shows the line in the editors;
        /// after it the unit is chosen and the text editors the line leaves empty hold an empty text.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            Session sesja = xModel.Session;
            // The line's unit (kg when it has none) is the unit list's only item: the given OK
            // multiplies the quantities by 1000 when the list's second unit is chosen.
            cmbJednostka.Properties.Items.Add(string.IsNullOrEmpty(xModel.Jednostka) ? "kg" : xModel.Jednostka);
            cmbKodOdpadu.Properties.Items.AddRange(new XPCollection<xKodOdpadu>(sesja).Select(k => k.Kod).ToArray());
            cmbMagazyn.Properties.Items.AddRange(Magazyn.GenerujListe(sesja).ToArray());
            cmbInstalacja.Properties.Items.AddRange(new XPCollection<Instalacja>(sesja).ToArray());
            base.OnLoad(e);
            if (cmbJednostka.SelectedIndex < 0) cmbJednostka.SelectedIndex = 0;
            foreach (BaseEdit pole in new BaseEdit[] { Proces, KartaEwidencji, RodzajOdpadu, UUID })
                if (pole.EditValue == null) pole.EditValue = "";
        }
    }
}
