/*
 * Edits one operator record, held in xModel, in a DevExpress dialog that reads its lookup data
 * from the XPO unit of work Sesja. Load fills the cash desk, warehouse, branch and document series
 * combo boxes once per form, selects the ids the record stores as strings, and binds the BDO token
 * grid to the record's token collection. Combo entries are PozycjaUstawien items: Nazwa is shown
 * and Id is saved. PrzyciskOK_Click calls ZapiszLogowanie first and, if it succeeds, copies every
 * checkbox, combo, text field and image back into xModel. Both properties must be set before the
 * form is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;

using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.IO;
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Controls;

using System.Drawing.Imaging;


namespace Allemex.Dodatki.Uzytkownicy
{
    public partial class Uzytkownik_Okno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Must be set before the form loads. Load and LadujDane read it directly, and the branch
        /// filter uses its BazaWlasciciel.
        /// </summary>
        public Uzytkownik xModel { set; get; }

        /// <summary>
        /// LadujDane passes this unit of work to every XPCollection it builds, and
        /// TokenyBDO_Wyczysc deletes tokens in it. It has to be assigned before Load runs.
        /// </summary>
        public UnitOfWork Sesja { set; get; }

        /// <summary>
        /// InitializeComponent must run first because it creates every control and attaches the
        /// Load, Shown, OK, link and menu handlers. Anything called after it can then reach the
        /// controls.
        /// </summary>
        public Uzytkownik_Okno()
        {
            InitializeComponent();
            UlozKontrolki();
        }



        // ----------------------------------------------------
        private void LadujDane()
        {
            // LadujDane fills each lookup combo once and then selects, for each stored field, the
            // item whose Id matches it. Stored ids are strings: null or "" map to 0, and any other
            // text goes through int.Parse, which throws a FormatException for text that is not a
            // whole number, for example "A1". zc is reused as scratch storage for every field in
            // turn.
            string zc;

            // The Count check fills the list only while it is empty. A second call to LadujDane on
            // the same form therefore does not add every cash desk again.
            if (Uzytkownik_DomyslnaKasa.Properties.Items.Count == 0)
            {
                // XPCollection loads lazily, so the query against Sesja runs when the foreach
                // below first enumerates it.
                XPCollection<Allemex.Kasa.xRejestrKasowy> Kasy = new XPCollection<Allemex.Kasa.xRejestrKasowy>(Sesja);
                foreach (Allemex.Kasa.xRejestrKasowy kc in Kasy)
                {
                    PozycjaUstawien p = new PozycjaUstawien();
                    // The cash desk's Oid becomes the item Id. DomyslnaKasa therefore holds that
                    // Oid as text: Oid 7 is saved as "7", and on the next load "7" is parsed back
                    // to 7 to reselect the item.
                    p.Id = kc.Oid;
                    p.Nazwa = kc.Nazwa;
                    Uzytkownik_DomyslnaKasa.Properties.Items.Add(p);
                }
            }

            // This guard covers both warehouse lists. Uzytkownik_MagazynCzesci is filled only
            // inside this block, so it gets items only when Uzytkownik_DomyslnyMagazyn was still
            // empty.
            if (Uzytkownik_DomyslnyMagazyn.Properties.Items.Count == 0)
            {
                XPCollection<Allemex.Kontrahenci.Magazyn> Magazyny = new XPCollection<Allemex.Kontrahenci.Magazyn>(Sesja);
                foreach (Allemex.Kontrahenci.Magazyn im in Magazyny)
                {
                    PozycjaUstawien p = new PozycjaUstawien();
                    // Warehouses are keyed by their Id, not by Oid as cash desks are.
                    // IdMagazynDomyslny and MagazynCzesci store this number as text.
                    p.Id = im.Id;
                    p.Nazwa = im.NazwaMagazynu;
                    Uzytkownik_DomyslnyMagazyn.Properties.Items.Add(p);

                    // The same PozycjaUstawien object goes into both warehouse lists. Nothing here
                    // changes an item after adding it, so both lists show the same name and Id for
                    // it.
                    Uzytkownik_MagazynCzesci.Properties.Items.Add(p);
                }

                // The blank item (empty Nazwa, Id 0) is added after the warehouses, so it is the
                // last entry. Wybierz with Id 0 picks it, and PrzyciskOK_Click turns its empty
                // text into null.
                Uzytkownik_MagazynCzesci.Properties.Items.Add(new PozycjaUstawien { Nazwa = "", Id = 0 });
            }

            // Once filled, this list is kept for the life of the form. A change to
            // xModel.BazaWlasciciel after Load does not rebuild it.
            if (DomyslnyOddzial.Properties.Items.Count == 0)
            {

                // Only active own companies (WlasnaFirma, not Nieaktywny) with the same BazaWlasciciel as the
                // edited user are offered as branches. A user with a different BazaWlasciciel therefore
                // sees a different list.
                CriteriaOperator Kryteria_ListaOddzialow = CriteriaOperator.FromLambda<Allemex.Kontrahenci.xKontrahent>(w => w.WlasnaFirma == true && w.Nieaktywny == false && w.BazaWlasciciel == xModel.BazaWlasciciel);
                // The criteria go into the query itself, so only matching companies are loaded;
                // nothing is filtered in memory afterwards.
                XPCollection<Allemex.Kontrahenci.xKontrahent> Lista_Oddzialy = new XPCollection<Allemex.Kontrahenci.xKontrahent>(Sesja, Kryteria_ListaOddzialow);
                // The sort is added before the foreach first enumerates the collection, so it
                // applies to the load. Descending puts names from Z to A, for example "Beta"
                // before "Alfa".
                Lista_Oddzialy.Sorting.Add(new DevExpress.Xpo.SortProperty(nameof(Allemex.Kontrahenci.xKontrahent.Nazwa), DevExpress.Xpo.DB.SortingDirection.Descending));

                foreach (Allemex.Kontrahenci.xKontrahent ko in Lista_Oddzialy)
                {
                    PozycjaUstawien p = new PozycjaUstawien();
                    // Branches are keyed by the company's Id. That number, as text, is what
                    // PrzyciskOK_Click saves in xModel.Oddzial.
                    p.Id = ko.Id;
                    p.Nazwa = ko.Nazwa;
                    DomyslnyOddzial.Properties.Items.Add(p);
                }
            }


            // One guard covers all nine series lists: if the PZ equipment list already has items,
            // none of the lists is refilled. After the first fill that list holds at least its
            // blank item, so a later call adds no duplicates.
            if (Dokumenty_PZSprzet_Seria.Properties.Items.Count == 0)
            {
                // Every numbering record is loaded with no filter. The checks below compare its
                // single TypDokumentu value, so each record lands in at most one list, and records
                // of any other document type are dropped.
                XPCollection<Dokument_NumeracjaHist> Numeracje = new XPCollection<Dokument_NumeracjaHist>(Sesja);
                foreach (Dokument_NumeracjaHist ih in Numeracje)
                {
                    PozycjaUstawien p = new PozycjaUstawien();
                    p.Id = ih.Id;
                    // The series code is the text shown, but the numbering record's Id is what
                    // gets saved. A record whose Seria is empty looks like the blank item, and
                    // PrzyciskOK_Click also saves it as null.
                    p.Nazwa = ih.Seria;

                    if (ih.TypDokumentu == Dokument_TypDokumentuEnum.PrzyjecieWewnetrzneSprzetu) { Dokumenty_PZSprzet_Seria.Properties.Items.Add(p); }
                    if (ih.TypDokumentu == Dokument_TypDokumentuEnum.FakturaVAT) { Dokumenty_FVAT_Seria.Properties.Items.Add(p); }
                    if (ih.TypDokumentu == Dokument_TypDokumentuEnum.KasaPrzyjecieOdpadow) { Dokumenty_KPO_Seria.Properties.Items.Add(p); }
                    if (ih.TypDokumentu == Dokument_TypDokumentuEnum.KasaPrzyjecieOdpadow_Eksport) { Dokumenty_KEO_Seria.Properties.Items.Add(p); }
                    if (ih.TypDokumentu == Dokument_TypDokumentuEnum.ProtokolWydaniaOdpadow) { Dokumenty_PWO_Seria.Properties.Items.Add(p); }
                    if (ih.TypDokumentu == Dokument_TypDokumentuEnum.FakturaProformaMarzaodVydatek) { Dokumenty_FPOM_Seria.Properties.Items.Add(p); }
                    if (ih.TypDokumentu == Dokument_TypDokumentuEnum.UkwitowanieSEiEPC) { Dokumenty_UKS_Seria.Properties.Items.Add(p); }

                    if (ih.TypDokumentu == Dokument_TypDokumentuEnum.PrzyjecieZewnetrzneOdpadow) { Dokumenty_PZOdpady_Seria.Properties.Items.Add(p); }
                    if (ih.TypDokumentu == Dokument_TypDokumentuEnum.WydanieZewnetrzneOdpadow) { Dokumenty_WZOdpady_Seria.Properties.Items.Add(p); }
                }

                // Seven series lists get a blank Id 0 entry at the end. Dokumenty_FPOM_Seria and
                // Dokumenty_UKS_Seria get none, so for them a stored null, "" or "0" leaves the
                // list with nothing selected, which OK also saves as null.
                Dokumenty_PZSprzet_Seria.Properties.Items.Add(new PozycjaUstawien { Nazwa = "", Id = 0 });
                Dokumenty_FVAT_Seria.Properties.Items.Add(new PozycjaUstawien { Nazwa = "", Id = 0 });
                Dokumenty_KPO_Seria.Properties.Items.Add(new PozycjaUstawien { Nazwa = "", Id = 0 });
                Dokumenty_KEO_Seria.Properties.Items.Add(new PozycjaUstawien { Nazwa = "", Id = 0 });
                Dokumenty_PWO_Seria.Properties.Items.Add(new PozycjaUstawien { Nazwa = "", Id = 0 });
                Dokumenty_PZOdpady_Seria.Properties.Items.Add(new PozycjaUstawien { Nazwa = "", Id = 0 });
                Dokumenty_WZOdpady_Seria.Properties.Items.Add(new PozycjaUstawien { Nazwa = "", Id = 0 });
            }



            // A null DomyslnaKasa becomes "", which maps to Id 0. The cash desk list has no blank
            // entry, so Id 0 normally matches nothing and Wybierz leaves the list unselected.
            zc = xModel.DomyslnaKasa;
            if (xModel.DomyslnaKasa == null) { zc = ""; }
            // Worked case: DomyslnaKasa "7" parses to 7, and Wybierz selects the cash desk item
            // with Id 7. If that cash desk is no longer in Sesja, nothing is selected.
            Wybierz(Uzytkownik_DomyslnaKasa, (zc == "" ? 0 : int.Parse(zc)));

            zc = xModel.IdMagazynDomyslny;
            if (xModel.IdMagazynDomyslny == null) { zc = ""; }
            Wybierz(Uzytkownik_DomyslnyMagazyn, (zc == "" ? 0 : int.Parse(zc)));

            // From here on the null and empty checks sit in one condition. The result is the same
            // as the two-step form used for the cash desk and warehouse.
            zc = xModel.Oddzial;
            Wybierz(DomyslnyOddzial, (zc == null || zc == "" ? 0 : int.Parse(zc)));

            zc = xModel.MagazynCzesci;
            Wybierz(Uzytkownik_MagazynCzesci, (zc == null || zc == "" ? 0 : int.Parse(zc)));

            // For a series list, null, "" and "0" all lead to the blank item. "15" selects
            // numbering record 15 only if it is a PZ equipment series, because only records of
            // that type are in this list.
            zc = xModel.Dokumenty_PZSprzet_Seria;
            Wybierz(Dokumenty_PZSprzet_Seria, (zc == null || zc == "" ? 0 : int.Parse(zc)));

            zc = xModel.Dokumenty_FVAT_Seria;
            Wybierz(Dokumenty_FVAT_Seria, (zc == null || zc == "" ? 0 : int.Parse(zc)));

            zc = xModel.Dokumenty_KPO_Seria;
            Wybierz(Dokumenty_KPO_Seria, (zc == null || zc == "" ? 0 : int.Parse(zc)));

            zc = xModel.Dokumenty_KEO_Seria;
            Wybierz(Dokumenty_KEO_Seria, (zc == null || zc == "" ? 0 : int.Parse(zc)));

            zc = xModel.Dokumenty_PWO_Seria;
            Wybierz(Dokumenty_PWO_Seria, (zc == null || zc == "" ? 0 : int.Parse(zc)));

            zc = xModel.Dokumenty_PZOdpady_Seria;
            Wybierz(Dokumenty_PZOdpady_Seria, (zc == null || zc == "" ? 0 : int.Parse(zc)));

            zc = xModel.Dokumenty_WZOdpady_Seria;
            Wybierz(Dokumenty_WZOdpady_Seria, (zc == null || zc == "" ? 0 : int.Parse(zc)));

            zc = xModel.Dokumenty_FPOM_Seria;
            Wybierz(Dokumenty_FPOM_Seria, (zc == null || zc == "" ? 0 : int.Parse(zc)));

            zc = xModel.Dokumenty_UKS_Seria;
            Wybierz(Dokumenty_UKS_Seria, (zc == null || zc == "" ? 0 : int.Parse(zc)));
        }


        /// <summary>
        /// Wybierz selects the first item in Lista whose Id equals Id and stops there. If none
        /// matches, the current selection is left as it was rather than cleared, so on a fresh form
        /// the list stays unselected. Every entry must be a PozycjaUstawien, because the foreach
        /// casts each one and would throw InvalidCastException on any other type.
        /// </summary>
        private void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, int Id)
        {
            foreach (PozycjaUstawien p in Lista.Properties.Items)
            {
                // Ids are compared as ints, so "007" stored on the model parses to 7 and still
                // matches the item with Id 7.
                if (p.Id == Id)
                {
                    Lista.SelectedItem = p;
                    // Returning on the first match means that when two entries share an Id, the
                    // one added earlier wins.
                    return;
                }

            }
        }


        // ----------------------------------------------------
        public class PozycjaUstawien
        {
            /// <summary>
            /// Saved to xModel as text: an Oid for cash desks, an Id for warehouses, companies and
            /// numbering records, and 0 for the blank entry.
            /// </summary>
            public int Id { set; get; }
            /// <summary>
            /// An empty Nazwa is how PrzyciskOK_Click recognises the blank entry and saves null
            /// instead of the Id.
            /// </summary>
            public string Nazwa { set; get; }

            /// <summary>
            /// ComboBoxEdit displays items through ToString, so the lists show Nazwa.
            /// PrzyciskOK_Click compares this result with "". A null Nazwa returns null, which is
            /// not equal to "", so such an entry is saved by its Id.
            /// </summary>
            public override string ToString()
            {
                return Nazwa;
            }
        }


        // ----------------------------------------------------
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // When ZapiszLogowanie returns false the handler stops here, and none of the settings
            // below are copied into xModel.
            if (!ZapiszLogowanie()) return;
            // Each checkbox is copied to the model flag of the same name: a checked box stores
            // true, anything else stores false.
            if (NieAktywny.Checked == true) { xModel.NieAktywny = true; } else { xModel.NieAktywny = false; }
            if (Domyslne.Checked == true) { xModel.Domyslne = true; } else { xModel.Domyslne = false; }

            // Rule used for every lookup: no selection saves null, the blank entry (text "") saves
            // null, and any other entry saves its Id as text. For example, the cash desk with Id 7
            // is saved as "7".
            if (Uzytkownik_DomyslnaKasa.SelectedItem != null)
            {
                xModel.DomyslnaKasa = Uzytkownik_DomyslnaKasa.SelectedItem.ToString() == "" ? null : (((PozycjaUstawien)Uzytkownik_DomyslnaKasa.SelectedItem).Id).ToString();
            }
            else
            {
                xModel.DomyslnaKasa = null;
            }


            if (Uzytkownik_DomyslnyMagazyn.SelectedItem != null)
            {
                xModel.IdMagazynDomyslny = Uzytkownik_DomyslnyMagazyn.SelectedItem.ToString() == "" ? null : (((PozycjaUstawien)Uzytkownik_DomyslnyMagazyn.SelectedItem).Id).ToString();
            }
            else
            {
                xModel.IdMagazynDomyslny = null;
            }

            if (Uzytkownik_MagazynCzesci.SelectedItem != null)
            {
                xModel.MagazynCzesci = Uzytkownik_MagazynCzesci.SelectedItem.ToString() == "" ? null : (((PozycjaUstawien)Uzytkownik_MagazynCzesci.SelectedItem).Id).ToString();
            }
            else
            {
                xModel.MagazynCzesci = null;
            }




            if (DomyslnyOddzial.SelectedItem != null)
            {
                xModel.Oddzial = DomyslnyOddzial.SelectedItem.ToString() == "" ? null : (((PozycjaUstawien)DomyslnyOddzial.SelectedItem).Id).ToString();
            }
            else
            {
                xModel.Oddzial = null;
            }


            // Series choices store the numbering record's Id, not the series code shown in the
            // list. Renaming a series therefore does not change what the operator is linked to.
            if (Dokumenty_PZSprzet_Seria.SelectedItem != null)
            {
                xModel.Dokumenty_PZSprzet_Seria = Dokumenty_PZSprzet_Seria.SelectedItem.ToString() == "" ? null : (((PozycjaUstawien)Dokumenty_PZSprzet_Seria.SelectedItem).Id).ToString();
            }
            else
            {
                xModel.Dokumenty_PZSprzet_Seria = null;
            }


            if (Dokumenty_FVAT_Seria.SelectedItem != null)
            {
                xModel.Dokumenty_FVAT_Seria = Dokumenty_FVAT_Seria.SelectedItem.ToString() == "" ? null : (((PozycjaUstawien)Dokumenty_FVAT_Seria.SelectedItem).Id).ToString();
            }
            else
            {
                xModel.Dokumenty_FVAT_Seria = null;
            }


            if (Dokumenty_KPO_Seria.SelectedItem != null)
            {
                xModel.Dokumenty_KPO_Seria = Dokumenty_KPO_Seria.SelectedItem.ToString() == "" ? null : (((PozycjaUstawien)Dokumenty_KPO_Seria.SelectedItem).Id).ToString();
            }
            else
            {
                xModel.Dokumenty_KPO_Seria = null;
            }

            if (Dokumenty_KEO_Seria.SelectedItem != null)
            {
                xModel.Dokumenty_KEO_Seria = Dokumenty_KEO_Seria.SelectedItem.ToString() == "" ? null : (((PozycjaUstawien)Dokumenty_KEO_Seria.SelectedItem).Id).ToString();
            }
            else
            {
                xModel.Dokumenty_KEO_Seria = null;
            }


            // The KPO options are independent flags. Checking "no values" does not clear or set
            // the cost-printing or zero-source-price flags.
            if (Dokumenty_KPO_BlokujZmianeTypu.Checked == true) { xModel.Dokumenty_KPO_BlokujZmianeTypu = true; } else { xModel.Dokumenty_KPO_BlokujZmianeTypu = false; }

            if (Dokumenty_KPO_DrukujKosztMagazynowy.Checked == true) { xModel.Dokumenty_KPO_DrukujKosztMagazynowy = true; } else { xModel.Dokumenty_KPO_DrukujKosztMagazynowy = false; }
            if (Dokumenty_KPO_ZeroJakoCenaZrodlowa.Checked == true) { xModel.Dokumenty_KPO_ZeroJakoCenaZrodlowa = true; } else { xModel.Dokumenty_KPO_ZeroJakoCenaZrodlowa = false; }
            if (Dokumenty_KPO_BezWartosci.Checked == true) { xModel.Dokumenty_KPO_BezWartosci = true; } else { xModel.Dokumenty_KPO_BezWartosci = false; }
            if (Dokumenty_PZOdpady_BlokujZmianeCenyKontrahenta.Checked == true) { xModel.Dokumenty_PZOdpady_BlokujZmianeCenyKontrahenta = true; } else { xModel.Dokumenty_PZOdpady_BlokujZmianeCenyKontrahenta = false; }
            if (Dokumenty_PZOdpady_BlokujZmianeZanieczyszczen.Checked == true) { xModel.Dokumenty_PZOdpady_BlokujZmianeZanieczyszczen = true; } else { xModel.Dokumenty_PZOdpady_BlokujZmianeZanieczyszczen = false; }




            if (Dokumenty_PWO_Seria.SelectedItem != null)
            {
                xModel.Dokumenty_PWO_Seria = Dokumenty_PWO_Seria.SelectedItem.ToString() == "" ? null : (((PozycjaUstawien)Dokumenty_PWO_Seria.SelectedItem).Id).ToString();
            }
            else
            {
                xModel.Dokumenty_PWO_Seria = null;
            }

            if (Dokumenty_PZOdpady_Seria.SelectedItem != null)
            {
                xModel.Dokumenty_PZOdpady_Seria = Dokumenty_PZOdpady_Seria.SelectedItem.ToString() == "" ? null : (((PozycjaUstawien)Dokumenty_PZOdpady_Seria.SelectedItem).Id).ToString();
            }
            else
            {
                xModel.Dokumenty_PZOdpady_Seria = null;
            }

            if (Dokumenty_WZOdpady_Seria.SelectedItem != null)
            {
                xModel.Dokumenty_WZOdpady_Seria = Dokumenty_WZOdpady_Seria.SelectedItem.ToString() == "" ? null : (((PozycjaUstawien)Dokumenty_WZOdpady_Seria.SelectedItem).Id).ToString();
            }
            else
            {
                xModel.Dokumenty_WZOdpady_Seria = null;
            }

            if (Dokumenty_FPOM_Seria.SelectedItem != null)
            {
                xModel.Dokumenty_FPOM_Seria = Dokumenty_FPOM_Seria.SelectedItem.ToString() == "" ? null : (((PozycjaUstawien)Dokumenty_FPOM_Seria.SelectedItem).Id).ToString();
            }
            else
            {
                xModel.Dokumenty_FPOM_Seria = null;
            }

            if (Dokumenty_UKS_Seria.SelectedItem != null)
            {
                xModel.Dokumenty_UKS_Seria = Dokumenty_UKS_Seria.SelectedItem.ToString() == "" ? null : (((PozycjaUstawien)Dokumenty_UKS_Seria.SelectedItem).Id).ToString();
            }
            else
            {
                xModel.Dokumenty_UKS_Seria = null;
            }



            // Access blocks are stored one flag per document type. Nothing here enforces
            // combinations, so PW, RW and DW can each be blocked separately.
            if (Dokumenty_Inwentaryzacja_BlokujDostep.Checked == true) { xModel.Dokumenty_Inwentaryzacja_BlokujDostep = true; } else { xModel.Dokumenty_Inwentaryzacja_BlokujDostep = false; }
            if (Dokumenty_PW_BlokujDostep.Checked == true) { xModel.Dokumenty_PW_BlokujDostep = true; } else { xModel.Dokumenty_PW_BlokujDostep = false; }
            if (Dokumenty_RW_BlokujDostep.Checked == true) { xModel.Dokumenty_RW_BlokujDostep = true; } else { xModel.Dokumenty_RW_BlokujDostep = false; }
            if (Dokumenty_DW_BlokujDostep.Checked == true) { xModel.Dokumenty_DW_BlokujDostep = true; } else { xModel.Dokumenty_DW_BlokujDostep = false; }


            if (Dokumenty_Faktura_BlokujUsuwanie.Checked == true) { xModel.Dokumenty_Faktura_BlokujUsuwanie = true; } else { xModel.Dokumenty_Faktura_BlokujUsuwanie = false; }

            if (Dokumenty_KPO_BlokujZmianeTypu.Checked == true) { xModel.Dokumenty_KPO_BlokujZmianeTypu = true; } else { xModel.Dokumenty_KPO_BlokujZmianeTypu = false; }
            if (Dokumenty_KPO_TylkoOdczyt.Checked == true) { xModel.Dokumenty_KPO_TylkoOdczyt = true; } else { xModel.Dokumenty_KPO_TylkoOdczyt = false; }

            if (Dokumenty_FPOM_BlokujDostep.Checked == true) { xModel.Dokumenty_FPOM_BlokujDostep = true; } else { xModel.Dokumenty_FPOM_BlokujDostep = false; }
            if (Dokumenty_UKS_BlokujDostep.Checked == true) { xModel.Dokumenty_UKS_BlokujDostep = true; } else { xModel.Dokumenty_UKS_BlokujDostep = false; }
            if (Dokumenty_Zalacznik7_BlokujDostep.Checked == true) { xModel.Dokumenty_Zalacznik7_BlokujDostep = true; } else { xModel.Dokumenty_Zalacznik7_BlokujDostep = false; }


            if (Dokumenty_PZOdpady_BlokujDostep.Checked == true) { xModel.Dokumenty_PZOdpady_BlokujDostep = true; } else { xModel.Dokumenty_PZOdpady_BlokujDostep = false; }
            if (Dokumenty_PZOdpady_BlokujPodgladWydruku.Checked == true) { xModel.Dokumenty_PZOdpady_BlokujPodgladWydruku = true; } else { xModel.Dokumenty_PZOdpady_BlokujPodgladWydruku = false; }
            if (Dokumenty_WZOdpady_BlokujDostep.Checked == true) { xModel.Dokumenty_WZOdpady_BlokujDostep = true; } else { xModel.Dokumenty_WZOdpady_BlokujDostep = false; }
            if (Dokumenty_WZOdpady_BlokujMenuListy.Checked == true) { xModel.Dokumenty_WZOdpady_BlokujMenuListy = true; } else { xModel.Dokumenty_WZOdpady_BlokujMenuListy = false; }

            if (Dokumenty_BOOdpady_BlokujDostep.Checked == true) { xModel.Dokumenty_BOOdpady_BlokujDostep = true; } else { xModel.Dokumenty_BOOdpady_BlokujDostep = false; }
            if (Dokumenty_PMMOdpady_BlokujDostep.Checked == true) { xModel.Dokumenty_PMMOdpady_BlokujDostep = true; } else { xModel.Dokumenty_PMMOdpady_BlokujDostep = false; }
            if (Dokumenty_PMMOdpady_TylkoOdczyt.Checked == true) { xModel.Dokumenty_PMMOdpady_TylkoOdczyt = true; } else { xModel.Dokumenty_PMMOdpady_TylkoOdczyt = false; }
            if (Dokumenty_PDS_BlokujIlosci.Checked == true) { xModel.Dokumenty_PDS_BlokujIlosci = true; } else { xModel.Dokumenty_PDS_BlokujIlosci = false; }

            if (Dokumenty_KwitWagowy_BlokujDostep.Checked == true) { xModel.Dokumenty_KwitWagowy_BlokujDostep = true; } else { xModel.Dokumenty_KwitWagowy_BlokujDostep = false; }
            if (Dokumenty_KwitWagowy_BlokujNowe.Checked == true) { xModel.Dokumenty_KwitWagowy_BlokujNowe = true; } else { xModel.Dokumenty_KwitWagowy_BlokujNowe = false; }
            if (Dokumenty_KwitWagowy_BlokujZmianeIlosci.Checked == true) { xModel.Dokumenty_KwitWagowy_BlokujZmianeIlosci = true; } else { xModel.Dokumenty_KwitWagowy_BlokujZmianeIlosci = false; }
            if (Dokumenty_KwitWagowy_BlokujZmianeCen.Checked == true) { xModel.Dokumenty_KwitWagowy_BlokujZmianeCen = true; } else { xModel.Dokumenty_KwitWagowy_BlokujZmianeCen = false; }
            if (Dokumenty_KwitWagowy_BlokujZmianeKodow.Checked == true) { xModel.Dokumenty_KwitWagowy_BlokujZmianeKodow = true; } else { xModel.Dokumenty_KwitWagowy_BlokujZmianeKodow = false; }
            if (Dokumenty_KwitWagowy_BlokujRozwazanie.Checked == true) { xModel.Dokumenty_KwitWagowy_BlokujRozwazanie = true; } else { xModel.Dokumenty_KwitWagowy_BlokujRozwazanie = false; }
            if (Dokumenty_KwitWagowy_BlokujTyp.Checked == true) { xModel.Dokumenty_KwitWagowy_BlokujTyp = true; } else { xModel.Dokumenty_KwitWagowy_BlokujTyp = false; }
            if (Dokumenty_KwitWagowy_BlokujWysylanie.Checked == true) { xModel.Dokumenty_KwitWagowy_BlokujWysylanie = true; } else { xModel.Dokumenty_KwitWagowy_BlokujWysylanie = false; }
            if (Dokumenty_KwitWagowy_ZerujIlosci.Checked == true) { xModel.Dokumenty_KwitWagowy_ZerujIlosci = true; } else { xModel.Dokumenty_KwitWagowy_ZerujIlosci = false; }
            if (Dokumenty_KwitWagowy_BlokujModyfikacje.Checked == true) { xModel.Dokumenty_KwitWagowy_BlokujModyfikacje = true; } else { xModel.Dokumenty_KwitWagowy_BlokujModyfikacje = false; }

            if (Dokumenty_ParagonFiskalny_BlokujModyfikacje.Checked == true) { xModel.Dokumenty_ParagonFiskalny_BlokujModyfikacje = true; } else { xModel.Dokumenty_ParagonFiskalny_BlokujModyfikacje = false; }
            if (Dokumenty_ParagonFiskalny_BlokujPonownyWydruk.Checked == true) { xModel.Dokumenty_ParagonFiskalny_BlokujPonownyWydruk = true; } else { xModel.Dokumenty_ParagonFiskalny_BlokujPonownyWydruk = false; }



            if (Dokumenty_PrzyjeciePojazdu_TylkoOdczyt.Checked == true) { xModel.Dokumenty_PrzyjeciePojazdu_TylkoOdczyt = true; } else { xModel.Dokumenty_PrzyjeciePojazdu_TylkoOdczyt = false; }
            if (Dokumenty_DemontazPojazdu_TylkoOdczyt.Checked == true) { xModel.Dokumenty_DemontazPojazdu_TylkoOdczyt = true; } else { xModel.Dokumenty_DemontazPojazdu_TylkoOdczyt = false; }




            // The four product blocks (adding, name change, price change, deletion) are separate
            // flags and can be set in any combination.
            if (Towar_Blokuj_DodawanieTowaru.Checked == true) { xModel.Towar_Blokuj_DodawanieTowaru = true; } else { xModel.Towar_Blokuj_DodawanieTowaru = false; }
            if (Towar_Blokuj_ModyfikacjaTowaru_Nazwa.Checked == true) { xModel.Towar_Blokuj_ModyfikacjaTowaru_Nazwa = true; } else { xModel.Towar_Blokuj_ModyfikacjaTowaru_Nazwa = false; }
            if (Towar_Blokuj_ModyfikacjaTowaru_Ceny.Checked == true) { xModel.Towar_Blokuj_ModyfikacjaTowaru_Ceny = true; } else { xModel.Towar_Blokuj_ModyfikacjaTowaru_Ceny = false; }
            if (Towar_Blokuj_UsuwanieTowaru.Checked == true) { xModel.Towar_Blokuj_UsuwanieTowaru = true; } else { xModel.Towar_Blokuj_UsuwanieTowaru = false; }


            if (Kasa_Dokumenty_BlokujModyfikacje.Checked == true) { xModel.Kasa_Dokumenty_BlokujModyfikacje = true; } else { xModel.Kasa_Dokumenty_BlokujModyfikacje = false; }
            if (Dokumenty_BlokujZmianeCen.Checked == true) { xModel.Dokumenty_BlokujZmianeCen = true; } else { xModel.Dokumenty_BlokujZmianeCen = false; }
            if (Dokumenty_BlokujZmianeDaty.Checked == true) { xModel.Dokumenty_BlokujZmianeDaty = true; } else { xModel.Dokumenty_BlokujZmianeDaty = false; }
            if (Dokumenty_Blokuj_SkutekMagazynowy.Checked == true) { xModel.Dokumenty_Blokuj_SkutekMagazynowy = true; } else { xModel.Dokumenty_Blokuj_SkutekMagazynowy = false; }
            if (Dokumenty_Modyfikacja_TylkoWlasne.Checked == true) { xModel.Dokumenty_Modyfikacja_TylkoWlasne = true; } else { xModel.Dokumenty_Modyfikacja_TylkoWlasne = false; }

            if (Dokumenty_Faktura_ZmianaWystawiajacego.Checked == true) { xModel.Dokumenty_Faktura_ZmianaWystawiajacego = true; } else { xModel.Dokumenty_Faktura_ZmianaWystawiajacego = false; }


            if (Dostep_TylkoOdczyt.Checked == true) { xModel.Dostep_TylkoOdczyt = true; } else { xModel.Dostep_TylkoOdczyt = false; }


            if (Kontrahenci_BlokujUsuwanie.Checked == true) { xModel.Kontrahenci_BlokujUsuwanie = true; } else { xModel.Kontrahenci_BlokujUsuwanie = false; }

            if (Kontrahenci_BlokujModyfikacje.Checked == true) { xModel.Kontrahenci_BlokujModyfikacje = true; } else { xModel.Kontrahenci_BlokujModyfikacje = false; }
            if (Kontrahenci_BlokujModyfikacje_TylkoGlowne.Checked == true) { xModel.Kontrahenci_BlokujModyfikacje_TylkoGlowne = true; } else { xModel.Kontrahenci_BlokujModyfikacje_TylkoGlowne = false; }



            // The permission blocks follow the same rule. The per-invoice-type flags further down
            // are stored next to Uprawnienia_ZablokujFaktury as separate fields, and nothing here
            // links them to it.
            if (Uprawnienia_ZablokujPrzetwarzanieOdpadow.Checked == true) { xModel.Uprawnienia_ZablokujPrzetwarzanieOdpadow = true; } else { xModel.Uprawnienia_ZablokujPrzetwarzanieOdpadow = false; }
            if (Uprawnienia_ZablokujPrzetwarzanieSprzetu.Checked == true) { xModel.Uprawnienia_ZablokujPrzetwarzanieSprzetu = true; } else { xModel.Uprawnienia_ZablokujPrzetwarzanieSprzetu = false; }
            if (Uprawnienia_ZablokujWKPO_Sprzet.Checked == true) { xModel.Uprawnienia_ZablokujWKPO_Sprzet = true; } else { xModel.Uprawnienia_ZablokujWKPO_Sprzet = false; }
            if (Uprawnienia_ZablokujKPO_Eksport.Checked == true) { xModel.Uprawnienia_ZablokujKPO_Eksport = true; } else { xModel.Uprawnienia_ZablokujKPO_Eksport = false; }
            if (Uprawnienia_ZablokujKEO.Checked == true) { xModel.Uprawnienia_ZablokujKEO = true; } else { xModel.Uprawnienia_ZablokujKEO = false; }
            if (Uprawnienia_ZablokujKEZSEiE.Checked == true) { xModel.Uprawnienia_ZablokujKEZSEiE = true; } else { xModel.Uprawnienia_ZablokujKEZSEiE = false; }


            if (Uprawnienia_ZablokujMagazyn.Checked == true) { xModel.Uprawnienia_ZablokujMagazyn = true; } else { xModel.Uprawnienia_ZablokujMagazyn = false; }
            if (Uprawnienia_ZablokujFaktury.Checked == true) { xModel.Uprawnienia_ZablokujFaktury = true; } else { xModel.Uprawnienia_ZablokujFaktury = false; }


            if (Uprawnienia_ZablokujFaktury_VAT.Checked == true) { xModel.Uprawnienia_ZablokujFaktury_VAT = true; } else { xModel.Uprawnienia_ZablokujFaktury_VAT = false; }
            if (Uprawnienia_ZablokujFaktury_Wewnetrzne.Checked == true) { xModel.Uprawnienia_ZablokujFaktury_Wewnetrzne = true; } else { xModel.Uprawnienia_ZablokujFaktury_Wewnetrzne = false; }
            if (Uprawnienia_ZablokujFaktury_WE.Checked == true) { xModel.Uprawnienia_ZablokujFaktury_WE = true; } else { xModel.Uprawnienia_ZablokujFaktury_WE = false; }
            if (Uprawnienia_ZablokujFaktury_Korygujace.Checked == true) { xModel.Uprawnienia_ZablokujFaktury_Korygujace = true; } else { xModel.Uprawnienia_ZablokujFaktury_Korygujace = false; }
            if (Uprawnienia_ZablokujFaktury_Zakup.Checked == true) { xModel.Uprawnienia_ZablokujFaktury_Zakup = true; } else { xModel.Uprawnienia_ZablokujFaktury_Zakup = false; }



            if (Uprawnienia_ZablokujPWO.Checked == true) { xModel.Uprawnienia_ZablokujPWO = true; } else { xModel.Uprawnienia_ZablokujPWO = false; }
            if (Uprawnienia_ZablokujPPOF.Checked == true) { xModel.Uprawnienia_ZablokujPPOF = true; } else { xModel.Uprawnienia_ZablokujPPOF = false; }
            if (Uprawnienia_ZablokujDZP.Checked == true) { xModel.Uprawnienia_ZablokujDZP = true; } else { xModel.Uprawnienia_ZablokujDZP = false; }
            if (Uprawnienia_ZablokujKPO.Checked == true) { xModel.Uprawnienia_ZablokujKPO = true; } else { xModel.Uprawnienia_ZablokujKPO = false; }



            if (Uprawnienia_ZablokujSlowniki.Checked == true) { xModel.Uprawnienia_ZablokujSlowniki = true; } else { xModel.Uprawnienia_ZablokujSlowniki = false; }
            if (Uprawnienia_ZablokujRaporty.Checked == true) { xModel.Uprawnienia_ZablokujRaporty = true; } else { xModel.Uprawnienia_ZablokujRaporty = false; }
            if (Uprawnienia_ZablokujCRM.Checked == true) { xModel.Uprawnienia_ZablokujCRM = true; } else { xModel.Uprawnienia_ZablokujCRM = false; }
            if (Uprawnienia_ZablokujNaliczanieOplat.Checked == true) { xModel.Uprawnienia_ZablokujNaliczanieOplat = true; } else { xModel.Uprawnienia_ZablokujNaliczanieOplat = false; }

            if (Uprawnienia_Stacja_ZPR_ZablokujDostep.Checked == true) { xModel.Uprawnienia_Stacja_ZPR_ZablokujDostep = true; } else { xModel.Uprawnienia_Stacja_ZPR_ZablokujDostep = false; }

            if (Uprawnienia_ZablokujMagazyn_Ceny.Checked == true) { xModel.Uprawnienia_ZablokujMagazyn_Ceny = true; } else { xModel.Uprawnienia_ZablokujMagazyn_Ceny = false; }



            if (Uprawnienia_PPS_ZablokujDostep.Checked == true) { xModel.Uprawnienia_PPS_ZablokujDostep = true; } else { xModel.Uprawnienia_PPS_ZablokujDostep = false; }



            if (Kasa_Dokumenty_BlokujUsuwanie.Checked == true) { xModel.Kasa_Dokumenty_BlokujUsuwanie = true; } else { xModel.Kasa_Dokumenty_BlokujUsuwanie = false; }




            if (Ustawienia_ZablokujPodgladMagazynu.Checked == true) { xModel.Ustawienia_ZablokujPodgladMagazynu = true; } else { xModel.Ustawienia_ZablokujPodgladMagazynu = false; }
            if (Uprawnienia_BlokujUstawienia.Checked == true) { xModel.Uprawnienia_BlokujUstawienia = true; } else { xModel.Uprawnienia_BlokujUstawienia = false; }
            if (Uprawnienia_BlokujKontrahentow.Checked == true) { xModel.Uprawnienia_BlokujKontrahentow = true; } else { xModel.Uprawnienia_BlokujKontrahentow = false; }
            if (Uprawnienia_BlokujSprawozdania.Checked == true) { xModel.Uprawnienia_BlokujSprawozdania = true; } else { xModel.Uprawnienia_BlokujSprawozdania = false; }
            if (Uprawnienia_GeneratorRaportow.Checked == true) { xModel.Uprawnienia_GeneratorRaportow = true; } else { xModel.Uprawnienia_GeneratorRaportow = false; }
            if (Uprawnienia_ProtokolProdukcji_WersjaPelna.Checked == true) { xModel.Uprawnienia_ProtokolProdukcji_WersjaPelna = true; } else { xModel.Uprawnienia_ProtokolProdukcji_WersjaPelna = false; }
            if (Uprawnienia_BlokujUsuwanieDokumentow.Checked == true) { xModel.Uprawnienia_BlokujUsuwanieDokumentow = true; } else { xModel.Uprawnienia_BlokujUsuwanieDokumentow = false; }
            if (Uprawnienia_ProtokolPrzerobu_Dodawanie.Checked == true) { xModel.Uprawnienia_ProtokolPrzerobu_Dodawanie = true; } else { xModel.Uprawnienia_ProtokolPrzerobu_Dodawanie = false; }
            if (Uprawnienia_BlokujSprzedaz_BS.Checked == true) { xModel.Uprawnienia_BlokujSprzedaz_BS = true; } else { xModel.Uprawnienia_BlokujSprzedaz_BS = false; }
            if (Uprawnienia_MagazynPojazdow_ZablokujWartosci.Checked == true) { xModel.Uprawnienia_MagazynPojazdow_ZablokujWartosci = true; } else { xModel.Uprawnienia_MagazynPojazdow_ZablokujWartosci = false; }
            if (Uprawnienia_DemontazPojazdow_ZablokujWartosci.Checked == true) { xModel.Uprawnienia_DemontazPojazdow_ZablokujWartosci = true; } else { xModel.Uprawnienia_DemontazPojazdow_ZablokujWartosci = false; }
            if (Uprawnienia_Zablokuj_DemontazPojazdow.Checked == true) { xModel.Uprawnienia_Zablokuj_DemontazPojazdow = true; } else { xModel.Uprawnienia_Zablokuj_DemontazPojazdow = false; }
            if (Uprawnienia_Zablokuj_KEP.Checked == true) { xModel.Uprawnienia_Zablokuj_KEP = true; } else { xModel.Uprawnienia_Zablokuj_KEP = false; }

            if (Uzytkownik_MagazynCzesci.SelectedItem != null)
            {
                xModel.MagazynCzesci = Uzytkownik_MagazynCzesci.SelectedItem.ToString() == "" ? null : (((PozycjaUstawien)Uzytkownik_MagazynCzesci.SelectedItem).Id).ToString();
            }
            else
            {
                xModel.MagazynCzesci = null;
            }

            // TylkoWlasnyMagazyn is copied as a plain flag. The warehouse lists above are not
            // filtered by it.
            if (TylkoWlasnyMagazyn.Checked == true) { xModel.TylkoWlasnyMagazyn = true; } else { xModel.TylkoWlasnyMagazyn = false; }

            if (Ustawienia_ZablokujPodgladMagazynu.Checked == true) { xModel.Ustawienia_ZablokujPodgladMagazynu = true; } else { xModel.Ustawienia_ZablokujPodgladMagazynu = false; }

            // The stamp is written only when the editor holds an image. With no image, the
            // Pieczatka bytes already on xModel are left as they were.
            if (pctPieczatka.Image != null)
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    // The image is re-encoded as PNG whatever format it was loaded from, so a
                    // stamp picked as a .jpg file is saved as PNG bytes.
                    pctPieczatka.Image.Save(ms, ImageFormat.Png);
                    // ToArray copies the stream's whole content into a new array before the using
                    // block disposes the stream.
                    xModel.Pieczatka = ms.ToArray();
                }
            }






            // The company and taxpayer text fields are copied as typed, with no trimming; an empty
            // box stores "".
            xModel.Dane_Podatnik_RodzajPodmiotu = RodzajPodmiotu.Text;
            xModel.Dane_Podatnik_NIP = nip.Text;
            xModel.Dane_Podatnik_REGON = regon.Text;
            // nazwa1 feeds both DaneFirmy_Nazwa and Dane_Podatnik_NazwaPelna, so after OK the two
            // fields hold the same text.
            xModel.DaneFirmy_Nazwa = nazwa1.Text;
            xModel.Dane_Podatnik_NazwaPelna = nazwa1.Text;
            xModel.Dane_Podatnik_SkroconaNazwa = pcc3_skrocona_nazwa.Text;
            xModel.Dane_Podatnik_PelnaNazwa = pcc3_pelna_nazwa.Text;
            xModel.NumerRejestrowy = NumerRejestrowy.Text;



            xModel.Dane_Podatnik_Ulica = AdresSiedziby_Ulica.Text;
            xModel.Dane_Podatnik_NrDomu = AdresSiedziby_NrDomu.Text;
            xModel.Dane_Podatnik_NrLokalu = AdresSiedziby_NrLokalu.Text;
            xModel.Dane_Podatnik_KodPocztowy = AdresSiedziby_KodPocztowy.Text;
            xModel.Dane_Podatnik_Miasto = AdresSiedziby_Miasto.Text;
            xModel.Dane_Podatnik_Poczta = AdresSiedziby_Poczta.Text;
            xModel.Dane_Podatnik_Gmina = AdresSiedziby_Gmina.Text;
            xModel.Dane_Podatnik_Powiat = AdresSiedziby_Powiat.Text;
            // A province combo with nothing selected stores "" rather than null. Otherwise the
            // selected entry's text is stored.
            xModel.Dane_Podatnik_Wojewodztwo = AdresSiedziby_Wojewodztwo.SelectedItem == null ? "" : AdresSiedziby_Wojewodztwo.SelectedItem.ToString();


            // This flag is set to true on every successful OK, whatever the form shows.
            xModel.adres_do_korespondencji = true;
            xModel.AdresWlascicicela_Ulica = AdresZamieszkania_Ulica.Text;
            xModel.AdresWlascicicela_NrDomu = AdresZamieszkania_NrDomu.Text;
            xModel.AdresWlascicicela_NrLokalu = AdresZamieszkania_NrLokalu.Text;
            xModel.AdresWlascicicela_KodPocztowy = AdresZamieszkania_KodPocztowy.Text;
            xModel.AdresWlascicicela_Miasto = AdresZamieszkania_Miasto.Text;
            xModel.AdresWlascicicela_Poczta = AdresZamieszkania_Poczta.Text;
            xModel.AdresWlascicicela_Gmina = AdresZamieszkania_Gmina.Text;
            xModel.AdresWlascicicela_Powiat = AdresZamieszkania_Powiat.Text;
            xModel.AdresWlascicicela_Wojewodztwo = AdresZamieszkania_Wojewodztwo.SelectedItem == null ? "" : AdresZamieszkania_Wojewodztwo.SelectedItem.ToString();
            // The country code is taken from the text box as typed; for example "pl" is not turned
            // into upper case.
            xModel.AdresWlascicicela_KodKrajuISO = KodKraju.Text;



            // The null check looks at SelectedItem, but the value saved is the editor's Text. With
            // no selection, "" is stored.
            xModel.Dane_Podatnik_TypFirmy = typ_firmy.SelectedItem == null ? "" : this.typ_firmy.Text.ToString();
            // The start date is written on every successful OK, with no empty check of the kind
            // the end date gets below.
            xModel.Dane_DataRozpoczeciaDzialalnosci = DataRozpoczecia.DateTime;
            // An empty or whitespace field, or one showing only the two dots among spaces, counts
            // as no end date and stores null. Any other text stores the editor's DateTime.
            xModel.Dane_DataZakonczeniaDzialalnosci = (string.IsNullOrWhiteSpace(DataZakonczenia.Text) || DataZakonczenia.Text == "  .  .    ") ? (DateTime?)null : DataZakonczenia.DateTime;
            // The four activity kinds (recovery, collection, disposal, production) are independent
            // booleans copied straight from their boxes.
            xModel.Dane_Odzysk = odzysk.Checked;
            xModel.Dane_Zbieranie = zbieranie.Checked;
            xModel.Dane_Unieszkodliwianie = unieszkodliwianie.Checked;
            xModel.Dane_Wytwarzanie = wytwarzanie.Checked;
            xModel.Dane_MiejsceProwadzenia_Ulica = MiejsceProwadzenia_Ulica.Text;
            xModel.Dane_MiejsceProwadzenia_NrDomu = MiejsceProwadzenia_NrDomu.Text;
            xModel.Dane_MiejsceProwadzenia_NrLokalu = MiejsceProwadzenia_NrLokalu.Text;
            xModel.Dane_MiejsceProwadzenia_KodPocztowy = MiejsceProwadzenia_KodPocztowy.Text;
            xModel.Dane_MiejsceProwadzenia_Miasto = MiejsceProwadzenia_Miasto.Text;
            xModel.Dane_MiejsceProwadzenia_Gmina = MiejsceProwadzenia_Gmina.Text;
            xModel.Dane_MiejsceProwadzenia_Wojewodztwo = MiejsceProwadzenia_Wojewodztwo.SelectedItem == null ? "" : MiejsceProwadzenia_Wojewodztwo.SelectedItem.ToString();
            xModel.Dane_MiejsceProwadzenia_NrKODZRK = miejsce_prowadzenia.Text;

            xModel.Dane_MiejsceProwadzenia_AdresEmail = MiejsceProwadzenia_AdresEmail.Text;
            // The contact phone for the place of business comes from telefon, which is a different
            // box from NumerTelefonu used below.
            xModel.Dane_MiejsceProwadzenia_TelKontakt = telefon.Text;
            xModel.Dane_ZostaniePrecyzumDzial = FirmaUslugowa.Checked;
            xModel.Dane_DzialalnoscFilia = FirmaUslugowa.Checked;

            xModel.reprezentant_1_imie = reprezent_1_imie.Text;
            xModel.reprezentant_1_nazwisko = reprezent_1_nazwisko.Text;

            xModel.Reprezentant2_Imie = Reprezentant2_Imie.Text;
            xModel.Reprezentant2_Nazwisko = Reprezentant2_Nazwisko.Text;
            xModel.Reprezentant2_Telefon = Reprezentant2_Telefon.Text;
            xModel.Reprezentant2_Email = Reprezentant2_Email.Text;

            xModel.Dane_UC_KodUC = UrzadCelny_Kod.Text;
            xModel.Dane_UC_NazwaUC = UrzadCelny_Nazwa.Text;
            xModel.Dane_UC_AdresUrzedu = UrzadCelny_Adres.Text;

            xModel.DaneFirmy_KodUrzeduSkarbowego = UrzadSkarbowy_Kod.Text;
            xModel.DaneFirmy_UrzadSkarbowy = UrzadSkarbowy.Text;


            // Load sets this box from the same flag before LadujDane, so leaving it untouched
            // writes the loaded value back.
            if (BDO_KontoTestowe.Checked == true) { xModel.BDO_KontoTestowe = true; } else { xModel.BDO_KontoTestowe = false; }

            // The BDO login, password and company UUID are stored as typed. An empty box stores
            // "", unlike the e-mail settings below, which store null.
            xModel.BDO_NazwaUzytkownika = BDO_NazwaUzytkownika.Text;
            xModel.BDO_Haslo = BDO_Haslo.Text;
            xModel.BDO_Firma_UUID = BDO_Firma_UUID.Text;

            // NumerRejestrowy_BDO fills a field separate from NumerRejestrowy above. The two boxes
            // can hold different numbers.
            xModel.BDO_NumerRejestrowy = NumerRejestrowy_BDO.Text;



            // Text that is empty or only whitespace stores null. Any other text is stored
            // untrimmed, so " a@b " keeps its spaces.
            if (Ustawienia_Email_Podpis.Text.Trim().Length == 0) { xModel.Ustawienia_Email_Podpis = null; } else { xModel.Ustawienia_Email_Podpis = Ustawienia_Email_Podpis.Text; }
            if (Ustawienia_Email_NazwaWyswietlana.Text.Trim().Length == 0) { xModel.Ustawienia_Email_NazwaWyswietlana = null; } else { xModel.Ustawienia_Email_NazwaWyswietlana = Ustawienia_Email_NazwaWyswietlana.Text; }
            if (Ustawienia_Email_AdresEmail.Text.Trim().Length == 0) { xModel.Ustawienia_Email_AdresEmail = null; } else { xModel.Ustawienia_Email_AdresEmail = Ustawienia_Email_AdresEmail.Text; }
            if (Ustawienia_Email_Haslo.Text.Trim().Length == 0) { xModel.Ustawienia_Email_Haslo = null; } else { xModel.Ustawienia_Email_Haslo = Ustawienia_Email_Haslo.Text; }
            if (Handlowiec.Checked == true) { xModel.WyszukiwanieWgHandlowca = true; } else { xModel.WyszukiwanieWgHandlowca = false; }


            // The SMTP server follows the same rule: blank or whitespace-only text stores null.
            if (Ustawienia_Email_SerwerSMTP.Text.Trim().Length == 0) { xModel.Ustawienia_Email_SerwerSMTP = null; } else { xModel.Ustawienia_Email_SerwerSMTP = Ustawienia_Email_SerwerSMTP.Text; }
            // A port of 0 means "not set" and is saved as 0. Any other SpinEdit value is
            // truncated to int, so 587.9 is saved as 587.
            if (Ustawienia_Email_Port.Value == 0) { xModel.Ustawienia_Email_Port = 0; } else { xModel.Ustawienia_Email_Port = (int)(Ustawienia_Email_Port.Value); }

            if (Handlowiec.Checked == true) { xModel.WyszukiwanieWgHandlowca = true; } else { xModel.WyszukiwanieWgHandlowca = false; }

            // The contact e-mail is stored as typed, so an empty box stores "" here rather than
            // null.
            xModel.Kontakt_AdresEmail = Kontakt_AdresEmail.Text;
            xModel.Kontakt_NumerTelefonu = NumerTelefonu.Text;
            // NumerTelefonu feeds both Kontakt_NumerTelefonu and the owner address phone, so both
            // hold the same number after OK.
            xModel.AdresWlascicicela_NrTelefonu = NumerTelefonu.Text;

            // Unlike the stamp, the logo is always written. With no image, the null-conditional
            // call skips Save, the stream stays empty, and DaneFirmy_Logo becomes a zero-length
            // array, not null.
            using (MemoryStream ms = new MemoryStream())
            {
                PodgladLoga.Image?.Save(ms, ImageFormat.Png);
                xModel.DaneFirmy_Logo = ms.ToArray();
            }
        }





        // ----------------------------------------------------
        private void Uzytkownik_Okno_Shown(object sender, EventArgs e)
        {
            // Shown fires once, after the form is first displayed. Focus works here because the
            // control is already visible, which is not yet the case during Load.
            Nazwa.Focus();
        }


        /// <summary>
        /// Choosing Id 0 selects the blank item where the list has one, so OK then saves null. The
        /// branch, cash desk and warehouse lists have none, so their links clear the selection,
        /// which OK saves as null too.
        /// </summary>
        private void Link_Oddzial_UsunPowiazanie_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            DomyslnyOddzial.SelectedItem = null;
            // Handled stops HyperLinkEdit from running its default action of opening the link
            // target, so a click only changes the selection. The other link handlers set it for
            // the same reason.
            e.Handled = true;
        }

        private void Link_Kasa_UsunPowiazanie_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            Uzytkownik_DomyslnaKasa.SelectedItem = null;
            e.Handled = true;
        }

        private void Link_Magazyn_UsunPowiazanie_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            Uzytkownik_DomyslnyMagazyn.SelectedItem = null;
            e.Handled = true;
        }

        private void Dokumenty_KEO_Seria_UsunPowiazanie_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Id 0 picks the blank KEO entry added in LadujDane, which OK then saves as null.
            // Unlike the branch, cash desk and warehouse links, the list keeps a selected item.
            Wybierz(Dokumenty_KEO_Seria, 0);
            e.Handled = true;
        }

        private void Uzytkownik_MagazynCzesci_Usun_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Id 0 selects the blank entry that LadujDane appended to the parts warehouse list.
            Wybierz(Uzytkownik_MagazynCzesci, 0);
            e.Handled = true;
        }

        private void pctPieczatka_Przegladaj_Click(object sender, EventArgs e)
        {
            // The filter offers only the listed image extensions. The dialog reads nothing itself;
            // the image is loaded below only on OK.
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Pliki prywatnej pieczątki|*.bmp;*.emf;*.exif;*.gif;*.jpg;*.png;*.tif;*.wmf";
            ofd.Title = "Wskaż plik";

            // Cancelling the dialog leaves the current stamp and the editor's menu settings
            // unchanged.
            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Image.FromFile throws for a file it cannot decode as an image, for example a
                // renamed text file.
                pctPieczatka.Image = Image.FromFile(ofd.FileName);
                // The zoom submenu, context menu and edit item are enabled only once a stamp has
                // been loaded here. Stretch scales the image to the editor's size without keeping
                // its aspect ratio.
                pctPieczatka.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.True;
                pctPieczatka.Properties.ShowMenu = true;
                pctPieczatka.Properties.SizeMode = PictureSizeMode.Stretch;
                pctPieczatka.Properties.ShowEditMenuItem = DevExpress.Utils.DefaultBoolean.True;
                pctPieczatka.Properties.ShowMenu = true;

            }
        }

        private void Uzytkownik_Okno_Load(object sender, EventArgs e)
        {
            // Comparing with true means only a stored true checks the box. This line already
            // dereferences xModel, so Load fails at once if it was not set.
            BDO_KontoTestowe.Checked = xModel.BDO_KontoTestowe == true;

            // LadujDane runs before the token grid is bound. It needs both xModel and Sesja,
            // because it filters branches by xModel.BazaWlasciciel and reads every list from
            // Sesja.
            LadujDane();
            PokazUzytkownika();


            // The grid is bound to the collection object on xModel itself. TokenyBDO_Wyczysc later
            // refreshes the grid from this same source.
            TokenyBDO_Lista.DataSource = xModel.TokenyBDO;
        }

        private void Przycisk_Powiaz_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Deletes the operator's stored BDO tokens (after a question) in the window's unit of work,
        /// so they are gone once OK stores the operator; the register itself is not called.
        /// </summary>
        private void TokenyBDO_Wyczysc_Click(object sender, EventArgs e)
        {
            // The || short-circuits: with no tokens the method returns without asking, and
            // otherwise any answer but Yes also returns. The question appears only when there is
            // something to delete.
            if (xModel.TokenyBDO.Count == 0 || XtraMessageBox.Show("Czy usunąć zapisane tokeny BDO operatora?", "Potwierdź", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // The whole token collection is passed at once, so every token in it is deleted in the
            // unit of work.
            Sesja.Delete(xModel.TokenyBDO);
            // RefreshDataSource makes the grid reread its bound collection, so the list shows the
            // result of the deletion.
            TokenyBDO_Lista.RefreshDataSource();
        }

        /// <summary>Sends a test message with the operator's e-mail settings as entered (the address as login).</summary>
        private void Przycisk_Email_Testuj_Click(object sender, EventArgs e)
        {
            // The address is read once and passed in both the login and sender positions. The
            // window caption (Text) goes first. The port SpinEdit's decimal value is cast to int,
            // truncating any fraction.
            string Adres = Ustawienia_Email_AdresEmail.Text;
            Mail.GUI.KontoPocztowe_Okno.WyslijTest(Text, Ustawienia_Email_SerwerSMTP.Text, (int)Ustawienia_Email_Port.Value, false,
                Adres, Ustawienia_Email_Haslo.Text, Adres, Ustawienia_Email_NazwaWyswietlana.Text);
        }

        private void MenuTokeny_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The menu item works only while Przycisk_Powiaz is enabled. PerformClick raises that
            // button's Click event, which runs Przycisk_Powiaz_Click.
            if (Przycisk_Powiaz.Enabled == true)
            {
                Przycisk_Powiaz.PerformClick();
            }
        }

        private void MenuTokeny_Kopiuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // All rows are copied, not only the ones the user had selected. ClearSelection then
            // leaves no row selected, so any earlier selection is lost.
            TokenyBDO_WidokListy.SelectAll();
            TokenyBDO_WidokListy.CopyToClipboard();
            TokenyBDO_WidokListy.ClearSelection();
        }

        /// <summary>A right click on the tokens shows their menu (Odśwież, Kopiuj).</summary>
        private void TokenyBDO_WidokListy_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // e.Point is in the grid control's client coordinates; PointToScreen converts it for
            // ShowPopup. The menu is shown for every popup request the view raises, with no check
            // on where the click landed.
            MenuKontekstowe.ShowPopup(TokenyBDO_Lista.PointToScreen(e.Point));
        }


        // ----------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // components holds the popup menu and the bar manager, which were created with it in
            // InitializeComponent. Disposing it releases them with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, then wires the bar manager, the token popup menu, both grids, the
        /// button results and all event handlers; these hookups are what connect the methods above
        /// to the form. PrzyciskOK and PrzyciskAnuluj become AcceptButton and CancelButton, so
        /// Enter and Esc act on them. Load and Shown are attached last.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Uzytkownik_DomyslnaKasa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Uzytkownik_DomyslnyMagazyn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Haslo = new DevExpress.XtraEditors.TextEdit();
            this.Nazwa = new DevExpress.XtraEditors.TextEdit();
            this.PelnaNazwa = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Typ = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Haslo_Potwierdzenie = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Dokumenty_PZSprzet_Seria = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Dokumenty_FPOM_Seria = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.DomyslnyOddzial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Dokumenty_KPO_Seria = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dokumenty_KPO_BlokujZmianeTypu = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dokumenty_KPO_DrukujKosztMagazynowy = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dokumenty_PWO_Seria = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dokumenty_KEO_Seria = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Towar_Blokuj_ModyfikacjaTowaru_Nazwa = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dokumenty_BlokujZmianeDaty = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dokumenty_KPO_ZeroJakoCenaZrodlowa = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Link_Oddzial_UsunPowiazanie = new DevExpress.XtraEditors.HyperLinkEdit();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dokumenty_PZOdpady_BlokujZmianeCenyKontrahenta = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dokumenty_PZOdpady_BlokujZmianeZanieczyszczen = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Link_Kasa_UsunPowiazanie = new DevExpress.XtraEditors.HyperLinkEdit();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Link_Magazyn_UsunPowiazanie = new DevExpress.XtraEditors.HyperLinkEdit();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Uprawnienia_ZablokujMagazyn = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Uprawnienia_ZablokujFaktury = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroup2 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Dokumenty_KwitWagowy_BlokujZmianeIlosci = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Dokumenty_DW_BlokujDostep = new DevExpress.XtraEditors.CheckEdit();
            this.Dokumenty_PW_BlokujDostep = new DevExpress.XtraEditors.CheckEdit();
            this.Dokumenty_RW_BlokujDostep = new DevExpress.XtraEditors.CheckEdit();
            this.Dokumenty_BOOdpady_BlokujDostep = new DevExpress.XtraEditors.CheckEdit();
            this.Dokumenty_PMMOdpady_BlokujDostep = new DevExpress.XtraEditors.CheckEdit();
            this.Dokumenty_Inwentaryzacja_BlokujDostep = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dokumenty_BlokujZmianeCen = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kasa_Dokumenty_BlokujUsuwanie = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem16 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem17 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Towar_Blokuj_DodawanieTowaru = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup12 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem18 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem19 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dostep_TylkoOdczyt = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem20 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Uprawnienia_ZablokujPrzetwarzanieOdpadow = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Uprawnienia_ZablokujPrzetwarzanieSprzetu = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Uprawnienia_ZablokujWKPO_Sprzet = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Uprawnienia_ZablokujKPO_Eksport = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Uprawnienia_ZablokujKEO = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Uprawnienia_ZablokujKEZSEiE = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dokumenty_UKS_Seria = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup13 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Dokumenty_PMMOdpady_TylkoOdczyt = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Dokumenty_KEO_Seria_UsunPowiazanie = new DevExpress.XtraEditors.HyperLinkEdit();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Uprawnienia_ZablokujKPO = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Uprawnienia_ZablokujSlowniki = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Uprawnienia_ZablokujRaporty = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Uprawnienia_ZablokujCRM = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Uprawnienia_ZablokujNaliczanieOplat = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dokumenty_KPO_TylkoOdczyt = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup14 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem23 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Dokumenty_Faktura_BlokujUsuwanie = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontrahenci_BlokujUsuwanie = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontrahenci_BlokujModyfikacje = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dokumenty_FPOM_BlokujDostep = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dokumenty_WZOdpady_BlokujDostep = new DevExpress.XtraEditors.CheckEdit();
            this.Dokumenty_PZOdpady_BlokujDostep = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dokumenty_KasaBank_ZablokujDostep = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Uprawnienia_BlokujUstawienia = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Uprawnienia_ZablokujKontrahentow = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dokumenty_UKS_BlokujDostep = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dokumenty_Zalacznik7_BlokujDostep = new DevExpress.XtraEditors.CheckEdit();
            this.Dokumenty_KwitWagowy_BlokujDostep = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem64 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem65 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup15 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem21 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Dokumenty_PDS_BlokujIlosci = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem66 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Uzytkownik_MagazynCzesci = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem67 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Uzytkownik_MagazynCzesci_Usun = new DevExpress.XtraEditors.HyperLinkEdit();
            this.layoutControlItem68 = new DevExpress.XtraLayout.LayoutControlItem();
            this.TylkoWlasnyMagazyn = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem69 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Ustawienia_ZablokujPodgladMagazynu = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem70 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pctPieczatka = new DevExpress.XtraEditors.PictureEdit();
            this.emptySpaceItem25 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem26 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup16 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem71 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pctPieczatka_Przegladaj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem72 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Uprawnienia_PPS_ZablokujDostep = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem73 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Towar_Blokuj_UsuwanieTowaru = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem74 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Towar_Blokuj_ModyfikacjaTowaru_Ceny = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem75 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontrahenci_BlokujModyfikacje_TylkoGlowne = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem76 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Uprawnienia_ZablokujPWO = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem77 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Uprawnienia_ZablokujPPOF = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem78 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Uprawnienia_Stacja_ZPR_ZablokujDostep = new DevExpress.XtraEditors.CheckEdit();
            this.emptySpaceItem27 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem79 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Uprawnienia_ZablokujDZP = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem80 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Uprawnienia_BlokujSprawozdania = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem81 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Uprawnienia_BlokujKontrahentow = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem82 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dokumenty_PrzyjeciePojazdu_TylkoOdczyt = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem83 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup18 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem29 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem30 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Dokumenty_ParagonFiskalny_BlokujModyfikacje = new DevExpress.XtraEditors.CheckEdit();
            this.Dokumenty_ParagonFiskalny_BlokujPonownyWydruk = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem84 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem85 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Uprawnienia_ZablokujFaktury_VAT = new DevExpress.XtraEditors.CheckEdit();
            this.emptySpaceItem31 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem86 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Uprawnienia_ZablokujFaktury_Wewnetrzne = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem87 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Uprawnienia_ZablokujFaktury_WE = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem88 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Uprawnienia_ZablokujFaktury_Korygujace = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem89 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Uprawnienia_ZablokujFaktury_Zakup = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem90 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dokumenty_KPO_BezWartosci = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem91 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dokumenty_KwitWagowy_BlokujNowe = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem92 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dokumenty_KwitWagowy_BlokujRozwazanie = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem93 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dokumenty_KwitWagowy_BlokujZmianeCen = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem94 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dokumenty_KwitWagowy_BlokujZmianeKodow = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem95 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dokumenty_KwitWagowy_BlokujWysylanie = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem96 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem22 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Handlowiec = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem97 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup19 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem24 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem32 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Dokumenty_DemontazPojazdu_TylkoOdczyt = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem98 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kasa_Dokumenty_BlokujModyfikacje = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem99 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Uprawnienia_MagazynPojazdow_ZablokujWartosci = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem100 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Uprawnienia_DemontazPojazdow_ZablokujWartosci = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem101 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Uprawnienia_BlokujSprzedaz_BS = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem102 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dokumenty_KwitWagowy_BlokujModyfikacje = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem103 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dokumenty_WZOdpady_BlokujMenuListy = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup17 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem28 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem104 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Uprawnienia_Kontrahenci_ZablokujZmianeTypu = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem105 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dokumenty_Faktura_ZmianaWystawiajacego = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem106 = new DevExpress.XtraLayout.LayoutControlItem();
            this.KatalogOdpadow_Blokuj = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem107 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dokumenty_Blokuj_SkutekMagazynowy = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem108 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dokumenty_KwitWagowy_BlokujTyp = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem109 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dokumenty_KwitWagowy_ZerujIlosci = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem110 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dokumenty_FVAT_Seria = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem111 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dokumenty_Modyfikacja_TylkoWlasne = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem112 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dokumenty_WZOdpady_Seria = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Dokumenty_PZOdpady_Seria = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem113 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem114 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dokumenty_PZOdpady_BlokujPodgladWydruku = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem115 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbMiernikWagowy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem116 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Uprawnienia_ProtokolProdukcji_WersjaPelna = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem117 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Uprawnienia_BlokujUsuwanieDokumentow = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem118 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Uprawnienia_ProtokolPrzerobu_Dodawanie = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem119 = new DevExpress.XtraLayout.LayoutControlItem();
            this.BDO_NazwaUzytkownika = new DevExpress.XtraEditors.TextEdit();
            this.BDO_Haslo = new DevExpress.XtraEditors.TextEdit();
            this.Przycisk_Powiaz = new DevExpress.XtraEditors.SimpleButton();
            this.BDO_Firma_UUID = new DevExpress.XtraEditors.TextEdit();
            this.BDO_KontoTestowe = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup20 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem120 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem123 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem126 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem125 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem124 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControl21 = new DevExpress.XtraLayout.LayoutControl();
            this.KodKraju = new DevExpress.XtraEditors.TextEdit();
            this.Wojewodztwo_Skrot = new DevExpress.XtraEditors.TextEdit();
            this.PrzyciskImportujDane = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj1 = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskOK1 = new DevExpress.XtraEditors.SimpleButton();
            this.NumerRejestrowy_BDO = new DevExpress.XtraEditors.TextEdit();
            this.nazwa1 = new DevExpress.XtraEditors.MemoEdit();
            this.LokalnyOddzial_NrLokalu = new DevExpress.XtraEditors.TextEdit();
            this.LokalnyOddzial_NrDomu = new DevExpress.XtraEditors.TextEdit();
            this.LokalnyOddzial_Ulica = new DevExpress.XtraEditors.TextEdit();
            this.kod_pocztowy_oddzialu = new DevExpress.XtraEditors.TextEdit();
            this.miasto_oddzialu = new DevExpress.XtraEditors.TextEdit();
            this.nazwa_oddzialu = new DevExpress.XtraEditors.TextEdit();
            this.telefon_lokalny = new DevExpress.XtraEditors.TextEdit();
            this.StronaWWW = new DevExpress.XtraEditors.TextEdit();
            this.numer_pkd = new DevExpress.XtraEditors.TextEdit();
            this.AdresEmail = new DevExpress.XtraEditors.TextEdit();
            this.Wojewodztwo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.poczta = new DevExpress.XtraEditors.TextEdit();
            this.NumerRejestrowy = new DevExpress.XtraEditors.TextEdit();
            this.fax = new DevExpress.XtraEditors.TextEdit();
            this.regon = new DevExpress.XtraEditors.TextEdit();
            this.telefon = new DevExpress.XtraEditors.TextEdit();
            this.gmina = new DevExpress.XtraEditors.TextEdit();
            this.nip = new DevExpress.XtraEditors.TextEdit();
            this.powiat = new DevExpress.XtraEditors.TextEdit();
            this.ulica = new DevExpress.XtraEditors.TextEdit();
            this.numer_domu = new DevExpress.XtraEditors.TextEdit();
            this.numer_lokalu = new DevExpress.XtraEditors.TextEdit();
            this.miasto = new DevExpress.XtraEditors.TextEdit();
            this.kod_pocztowy = new DevExpress.XtraEditors.TextEdit();
            this.MiejsceProwadzenia_AdresEmail = new DevExpress.XtraEditors.TextEdit();
            this.UrzadCelny_Wybierz = new DevExpress.XtraEditors.HyperLinkEdit();
            this.UrzadCelny_Kod = new DevExpress.XtraEditors.TextEdit();
            this.RodzajPodmiotu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Link_DodajPodatnika = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Link_ModyfikujPodatnika = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Link_UsunPodatnika = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Lista_Podatnicy = new DevExpress.XtraGrid.GridControl();
            this.WidokListy_Podatnicy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNazwisko = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaPelna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DataUrodzenia = new DevExpress.XtraEditors.DateEdit();
            this.ImieOjca = new DevExpress.XtraEditors.TextEdit();
            this.ImieMatki = new DevExpress.XtraEditors.TextEdit();
            this.PESEL = new DevExpress.XtraEditors.TextEdit();
            this.pcc3_skrocona_nazwa = new DevExpress.XtraEditors.TextEdit();
            this.reprezent_1_nazwisko = new DevExpress.XtraEditors.TextEdit();
            this.pcc3_pelna_nazwa = new DevExpress.XtraEditors.TextEdit();
            this.reprezent_1_imie = new DevExpress.XtraEditors.TextEdit();
            this.Reprezentant2_Email = new DevExpress.XtraEditors.TextEdit();
            this.Reprezentant2_Telefon = new DevExpress.XtraEditors.TextEdit();
            this.Reprezentant2_Nazwisko = new DevExpress.XtraEditors.TextEdit();
            this.Reprezentant2_Imie = new DevExpress.XtraEditors.TextEdit();
            this.UrzadCelny_Adres = new DevExpress.XtraEditors.TextEdit();
            this.UrzadCelny_Nazwa = new DevExpress.XtraEditors.TextEdit();
            this.UrzadSkarbowy_Kod_Wybierz = new DevExpress.XtraEditors.HyperLinkEdit();
            this.UrzadSkarbowy_Kod = new DevExpress.XtraEditors.TextEdit();
            this.UrzadSkarbowy = new DevExpress.XtraEditors.TextEdit();
            this.pctPieczatka_Przegladaj1 = new DevExpress.XtraEditors.SimpleButton();
            this.pctPieczatka1 = new DevExpress.XtraEditors.PictureEdit();
            this.AdresSiedziby_Poczta = new DevExpress.XtraEditors.TextEdit();
            this.AdresSiedziby_Gmina = new DevExpress.XtraEditors.TextEdit();
            this.AdresSiedziby_Powiat = new DevExpress.XtraEditors.TextEdit();
            this.AdresSiedziby_Wojewodztwo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.AdresSiedziby_KodPocztowy = new DevExpress.XtraEditors.TextEdit();
            this.AdresSiedziby_Miasto = new DevExpress.XtraEditors.TextEdit();
            this.AdresSiedziby_NrLokalu = new DevExpress.XtraEditors.TextEdit();
            this.AdresSiedziby_NrDomu = new DevExpress.XtraEditors.TextEdit();
            this.AdresSiedziby_Ulica = new DevExpress.XtraEditors.TextEdit();
            this.DataZakonczenia = new DevExpress.XtraEditors.DateEdit();
            this.AdresZamieszkania_Poczta = new DevExpress.XtraEditors.TextEdit();
            this.AdresZamieszkania_Wojewodztwo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.AdresZamieszkania_Gmina = new DevExpress.XtraEditors.TextEdit();
            this.AdresZamieszkania_Powiat = new DevExpress.XtraEditors.TextEdit();
            this.AdresZamieszkania_KodPocztowy = new DevExpress.XtraEditors.TextEdit();
            this.AdresZamieszkania_Ulica = new DevExpress.XtraEditors.TextEdit();
            this.AdresZamieszkania_Miasto = new DevExpress.XtraEditors.TextEdit();
            this.AdresZamieszkania_NrLokalu = new DevExpress.XtraEditors.TextEdit();
            this.AdresZamieszkania_NrDomu = new DevExpress.XtraEditors.TextEdit();
            this.FirmaUslugowa = new DevExpress.XtraEditors.CheckEdit();
            this.miejsce_prowadzenia = new DevExpress.XtraEditors.MemoEdit();
            this.MiejsceProwadzenia_Wojewodztwo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.MiejsceProwadzenia_NrLokalu = new DevExpress.XtraEditors.TextEdit();
            this.MiejsceProwadzenia_NrDomu = new DevExpress.XtraEditors.TextEdit();
            this.MiejsceProwadzenia_Ulica = new DevExpress.XtraEditors.TextEdit();
            this.MiejsceProwadzenia_Miasto = new DevExpress.XtraEditors.TextEdit();
            this.MiejsceProwadzenia_Gmina = new DevExpress.XtraEditors.TextEdit();
            this.OdbiorKomunalnych = new DevExpress.XtraEditors.CheckEdit();
            this.MiejsceProwadzenia_KodPocztowy = new DevExpress.XtraEditors.TextEdit();
            this.odzysk = new DevExpress.XtraEditors.CheckEdit();
            this.unieszkodliwianie = new DevExpress.XtraEditors.CheckEdit();
            this.DataRozpoczecia = new DevExpress.XtraEditors.DateEdit();
            this.typ_firmy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.zbieranie = new DevExpress.XtraEditors.CheckEdit();
            this.wytwarzanie = new DevExpress.XtraEditors.CheckEdit();
            this.PrzyciskPrzegladaj = new DevExpress.XtraEditors.SimpleButton();
            this.PodgladLoga = new DevExpress.XtraEditors.PictureEdit();
            this.layoutControlGroup23 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem210 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Kontener_ImportDanych = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem210 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem310 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroup11 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup24 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem101 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem151 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem201 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Zakladka_DaneFirmy = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup31 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem510 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem610 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem710 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem910 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1010 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1110 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem121 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem131 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem921 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem810 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem131 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem941 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup41 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem141 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem161 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem151 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem171 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem41 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem410 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup51 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem181 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem191 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem201 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem211 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem191 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup111 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem321 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem331 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem771 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem781 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem351 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem761 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem110 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem181 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem341 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem861 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Zakladka_Akcyza = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem221 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem231 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup71 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleSeparator11 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem241 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem251 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem521 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem531 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem541 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem551 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroup21 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup221 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem261 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem271 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem901 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem911 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup181 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem122 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem561 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem571 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem581 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem591 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem611 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem621 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem601 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem631 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup191 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem651 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem661 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem671 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem681 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem691 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem701 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem711 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem721 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem731 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroup31 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup91 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem281 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem641 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem871 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup201 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem741 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem751 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem881 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem891 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup81 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem801 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem33 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem811 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem821 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem831 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem841 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Zakladka_Logo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem61 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem71 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup211 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem291 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem91 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem311 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem111 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup231 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem81 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem301 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem851 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Zakladka_RodzajDzialalnosci = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem371 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem121 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup131 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem141 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem381 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem391 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem401 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem411 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem421 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup171 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem431 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem791 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem361 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem51 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Zakladka_MiejsceDzialanosci = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem161 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup151 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem511 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup161 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem171 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem501 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem441 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem461 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem491 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem481 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem471 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem451 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem931 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem35 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.TokenyBDO_Lista = new DevExpress.XtraGrid.GridControl();
            this.TokenyBDO_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup21 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem127 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Uprawnienia_Zablokuj_DemontazPojazdow = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem128 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Uprawnienia_Zablokuj_KEP = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem129 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem34 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.TokenyBDO_Wyczysc = new DevExpress.XtraEditors.SimpleButton();
            this.emptySpaceItem36 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem130 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Uprawnienia_ZablokujMagazyn_Ceny = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem132 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Ustawienia_Email_AdresEmail = new DevExpress.XtraEditors.TextEdit();
            this.Ustawienia_Email_SerwerSMTP = new DevExpress.XtraEditors.TextEdit();
            this.Ustawienia_Email_NazwaUzytkownika = new DevExpress.XtraEditors.TextEdit();
            this.Ustawienia_Email_Haslo = new DevExpress.XtraEditors.TextEdit();
            this.Ustawienia_Email_NazwaWyswietlana = new DevExpress.XtraEditors.TextEdit();
            this.Przycisk_Email_Testuj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup22 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem37 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem133 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem134 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem135 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem136 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem137 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem38 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem138 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem39 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Ustawienia_Email_Port = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItem139 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Ustawienia_Email_Podpis = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlItem140 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Uprawnienia_GeneratorRaportow = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem142 = new DevExpress.XtraLayout.LayoutControlItem();
            this.NieAktywny = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem143 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem40 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Dokumenty_PPO2_BlokujSkutekMagazynowy = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup25 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem42 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem144 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Domyslne = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem145 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem43 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.MenuKontekstowe = new DevExpress.XtraBars.PopupMenu(this.components);
            this.MenuTokeny_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuTokeny_Kopiuj = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Kontakt_AdresEmail = new DevExpress.XtraEditors.TextEdit();
            this.NumerTelefonu = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem146 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem147 = new DevExpress.XtraLayout.LayoutControlItem();

            this.barManager1.Form = this;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.MenuTokeny_Odswiez, this.MenuTokeny_Kopiuj });
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlRight.Manager = this.barManager1;

            this.MenuKontekstowe.Manager = this.barManager1;
            this.MenuKontekstowe.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuTokeny_Odswiez),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuTokeny_Kopiuj)});
            this.MenuTokeny_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuTokeny_Odswiez_ItemClick);
            this.MenuTokeny_Kopiuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuTokeny_Kopiuj_ItemClick);
            this.MenuTokeny_Odswiez.Caption = "Odśwież";
            this.MenuTokeny_Kopiuj.Caption = "Kopiuj";

            this.TokenyBDO_Lista.MainView = this.TokenyBDO_WidokListy;
            this.TokenyBDO_Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.TokenyBDO_WidokListy });
            this.TokenyBDO_WidokListy.GridControl = this.TokenyBDO_Lista;
            this.TokenyBDO_WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3 });
            this.TokenyBDO_WidokListy.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.TokenyBDO_WidokListy_PopupMenuShowing);

            this.Lista_Podatnicy.MainView = this.WidokListy_Podatnicy;
            this.Lista_Podatnicy.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy_Podatnicy });
            this.WidokListy_Podatnicy.GridControl = this.Lista_Podatnicy;
            this.WidokListy_Podatnicy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colNazwisko, this.colNazwaPelna });

            this.PrzyciskOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Link_Oddzial_UsunPowiazanie.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_Oddzial_UsunPowiazanie_OpenLink);
            this.Link_Kasa_UsunPowiazanie.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_Kasa_UsunPowiazanie_OpenLink);
            this.Link_Magazyn_UsunPowiazanie.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_Magazyn_UsunPowiazanie_OpenLink);
            this.Dokumenty_KEO_Seria_UsunPowiazanie.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Dokumenty_KEO_Seria_UsunPowiazanie_OpenLink);
            this.Uzytkownik_MagazynCzesci_Usun.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Uzytkownik_MagazynCzesci_Usun_OpenLink);
            this.pctPieczatka_Przegladaj.Click += new System.EventHandler(this.pctPieczatka_Przegladaj_Click);
            this.Przycisk_Powiaz.Click += new System.EventHandler(this.Przycisk_Powiaz_Click);
            this.TokenyBDO_Wyczysc.Click += new System.EventHandler(this.TokenyBDO_Wyczysc_Click);
            this.Przycisk_Email_Testuj.Click += new System.EventHandler(this.Przycisk_Email_Testuj_Click);

            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;

            this.AcceptButton = this.PrzyciskOK;
            this.CancelButton = this.PrzyciskAnuluj;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Uzytkownik_Okno";
            this.Load += new System.EventHandler(this.Uzytkownik_Okno_Load);
            this.Shown += new System.EventHandler(this.Uzytkownik_Okno_Shown);
        }

        /// <summary>
        /// Owner of MenuKontekstowe and barManager1; Dispose releases it together with them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its Cancel result and the CancelButton setting close the form on Esc without running
        /// PrzyciskOK_Click, so none of its copying into xModel happens.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        /// <summary>
        /// Its OK result and the AcceptButton setting make both Enter and a click run
        /// PrzyciskOK_Click.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        /// <summary>
        /// Docked to fill the form; layoutControlGroup1 is its root and holds the visible layout.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// Cash desk entries keyed by Oid. There is no blank entry, so Link_Kasa_UsunPowiazanie is
        /// the way to empty it.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit Uzytkownik_DomyslnaKasa;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Warehouse entries keyed by Id. They are the same objects that fill
        /// Uzytkownik_MagazynCzesci.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit Uzytkownik_DomyslnyMagazyn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit Haslo;
        /// <summary>
        /// Receives the keyboard focus when the form is first shown.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit Nazwa;
        private DevExpress.XtraEditors.TextEdit PelnaNazwa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.ComboBoxEdit Typ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.TextEdit Haslo_Potwierdzenie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        /// <summary>
        /// Its item count is the guard that decides whether all nine series lists are filled.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit Dokumenty_PZSprzet_Seria;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.ComboBoxEdit Dokumenty_FPOM_Seria;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        /// <summary>
        /// Active own companies with the operator's BazaWlasciciel, listed from Z to A by name.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit DomyslnyOddzial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraEditors.ComboBoxEdit Dokumenty_KPO_Seria;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.CheckEdit Dokumenty_KPO_BlokujZmianeTypu;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.CheckEdit Dokumenty_KPO_DrukujKosztMagazynowy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.ComboBoxEdit Dokumenty_PWO_Seria;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        /// <summary>
        /// KEO series list; Dokumenty_KEO_Seria_UsunPowiazanie resets it to its blank entry.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit Dokumenty_KEO_Seria;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.CheckEdit Towar_Blokuj_ModyfikacjaTowaru_Nazwa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.CheckEdit Dokumenty_BlokujZmianeDaty;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.CheckEdit Dokumenty_KPO_ZeroJakoCenaZrodlowa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        /// <summary>
        /// Clicking it clears the branch selection, which OK saves as null.
        /// </summary>
        private DevExpress.XtraEditors.HyperLinkEdit Link_Oddzial_UsunPowiazanie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.CheckEdit Dokumenty_PZOdpady_BlokujZmianeCenyKontrahenta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.CheckEdit Dokumenty_PZOdpady_BlokujZmianeZanieczyszczen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.HyperLinkEdit Link_Kasa_UsunPowiazanie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.HyperLinkEdit Link_Magazyn_UsunPowiazanie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.CheckEdit Uprawnienia_ZablokujMagazyn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.CheckEdit Uprawnienia_ZablokujFaktury;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraEditors.CheckEdit Dokumenty_KwitWagowy_BlokujZmianeIlosci;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraEditors.CheckEdit Dokumenty_DW_BlokujDostep;
        private DevExpress.XtraEditors.CheckEdit Dokumenty_PW_BlokujDostep;
        private DevExpress.XtraEditors.CheckEdit Dokumenty_RW_BlokujDostep;
        private DevExpress.XtraEditors.CheckEdit Dokumenty_BOOdpady_BlokujDostep;
        private DevExpress.XtraEditors.CheckEdit Dokumenty_PMMOdpady_BlokujDostep;
        private DevExpress.XtraEditors.CheckEdit Dokumenty_Inwentaryzacja_BlokujDostep;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraEditors.CheckEdit Dokumenty_BlokujZmianeCen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraEditors.CheckEdit Kasa_Dokumenty_BlokujUsuwanie;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraEditors.CheckEdit Towar_Blokuj_DodawanieTowaru;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraEditors.CheckEdit Dostep_TylkoOdczyt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem20;
        private DevExpress.XtraEditors.CheckEdit Uprawnienia_ZablokujPrzetwarzanieOdpadow;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraEditors.CheckEdit Uprawnienia_ZablokujPrzetwarzanieSprzetu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraEditors.CheckEdit Uprawnienia_ZablokujWKPO_Sprzet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraEditors.CheckEdit Uprawnienia_ZablokujKPO_Eksport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraEditors.CheckEdit Uprawnienia_ZablokujKEO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraEditors.CheckEdit Uprawnienia_ZablokujKEZSEiE;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraEditors.ComboBoxEdit Dokumenty_UKS_Seria;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraEditors.CheckEdit Dokumenty_PMMOdpady_TylkoOdczyt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraEditors.HyperLinkEdit Dokumenty_KEO_Seria_UsunPowiazanie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraEditors.CheckEdit Uprawnienia_ZablokujKPO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraEditors.CheckEdit Uprawnienia_ZablokujSlowniki;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraEditors.CheckEdit Uprawnienia_ZablokujRaporty;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraEditors.CheckEdit Uprawnienia_ZablokujCRM;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraEditors.CheckEdit Uprawnienia_ZablokujNaliczanieOplat;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraEditors.CheckEdit Dokumenty_KPO_TylkoOdczyt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem23;
        private DevExpress.XtraEditors.CheckEdit Dokumenty_Faktura_BlokujUsuwanie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraEditors.CheckEdit Kontrahenci_BlokujUsuwanie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraEditors.CheckEdit Kontrahenci_BlokujModyfikacje;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraEditors.CheckEdit Dokumenty_FPOM_BlokujDostep;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraEditors.CheckEdit Dokumenty_WZOdpady_BlokujDostep;
        private DevExpress.XtraEditors.CheckEdit Dokumenty_PZOdpady_BlokujDostep;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraEditors.CheckEdit Dokumenty_KasaBank_ZablokujDostep;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraEditors.CheckEdit Uprawnienia_BlokujUstawienia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraEditors.CheckEdit Uprawnienia_ZablokujKontrahentow;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraEditors.CheckEdit Dokumenty_UKS_BlokujDostep;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraEditors.CheckEdit Dokumenty_Zalacznik7_BlokujDostep;
        private DevExpress.XtraEditors.CheckEdit Dokumenty_KwitWagowy_BlokujDostep;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem21;
        private DevExpress.XtraEditors.CheckEdit Dokumenty_PDS_BlokujIlosci;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        /// <summary>
        /// The same warehouses as Uzytkownik_DomyslnyMagazyn, plus a blank entry at the end.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit Uzytkownik_MagazynCzesci;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        /// <summary>
        /// Selects the blank parts warehouse entry through Wybierz.
        /// </summary>
        private DevExpress.XtraEditors.HyperLinkEdit Uzytkownik_MagazynCzesci_Usun;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraEditors.CheckEdit TylkoWlasnyMagazyn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraEditors.CheckEdit Ustawienia_ZablokujPodgladMagazynu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        /// <summary>
        /// Stamp image, written to xModel.Pieczatka as PNG on OK only when the editor is not empty.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit pctPieczatka;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem25;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem26;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        /// <summary>
        /// Opens a file dialog and loads the chosen image into pctPieczatka.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton pctPieczatka_Przegladaj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraEditors.CheckEdit Uprawnienia_PPS_ZablokujDostep;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.XtraEditors.CheckEdit Towar_Blokuj_UsuwanieTowaru;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraEditors.CheckEdit Towar_Blokuj_ModyfikacjaTowaru_Ceny;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraEditors.CheckEdit Kontrahenci_BlokujModyfikacje_TylkoGlowne;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        private DevExpress.XtraEditors.CheckEdit Uprawnienia_ZablokujPWO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        private DevExpress.XtraEditors.CheckEdit Uprawnienia_ZablokujPPOF;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
        private DevExpress.XtraEditors.CheckEdit Uprawnienia_Stacja_ZPR_ZablokujDostep;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        private DevExpress.XtraEditors.CheckEdit Uprawnienia_ZablokujDZP;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem80;
        private DevExpress.XtraEditors.CheckEdit Uprawnienia_BlokujSprawozdania;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem81;
        private DevExpress.XtraEditors.CheckEdit Uprawnienia_BlokujKontrahentow;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem82;
        private DevExpress.XtraEditors.CheckEdit Dokumenty_PrzyjeciePojazdu_TylkoOdczyt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem29;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem30;
        private DevExpress.XtraEditors.CheckEdit Dokumenty_ParagonFiskalny_BlokujModyfikacje;
        private DevExpress.XtraEditors.CheckEdit Dokumenty_ParagonFiskalny_BlokujPonownyWydruk;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem84;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem85;
        private DevExpress.XtraEditors.CheckEdit Uprawnienia_ZablokujFaktury_VAT;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem86;
        private DevExpress.XtraEditors.CheckEdit Uprawnienia_ZablokujFaktury_Wewnetrzne;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem87;
        private DevExpress.XtraEditors.CheckEdit Uprawnienia_ZablokujFaktury_WE;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem88;
        private DevExpress.XtraEditors.CheckEdit Uprawnienia_ZablokujFaktury_Korygujace;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem89;
        private DevExpress.XtraEditors.CheckEdit Uprawnienia_ZablokujFaktury_Zakup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem90;
        private DevExpress.XtraEditors.CheckEdit Dokumenty_KPO_BezWartosci;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem91;
        private DevExpress.XtraEditors.CheckEdit Dokumenty_KwitWagowy_BlokujNowe;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem92;
        private DevExpress.XtraEditors.CheckEdit Dokumenty_KwitWagowy_BlokujRozwazanie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem93;
        private DevExpress.XtraEditors.CheckEdit Dokumenty_KwitWagowy_BlokujZmianeCen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem94;
        private DevExpress.XtraEditors.CheckEdit Dokumenty_KwitWagowy_BlokujZmianeKodow;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem95;
        private DevExpress.XtraEditors.CheckEdit Dokumenty_KwitWagowy_BlokujWysylanie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem96;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem22;
        /// <summary>
        /// Copied to xModel.WyszukiwanieWgHandlowca on OK.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit Handlowiec;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem97;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem24;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem32;
        private DevExpress.XtraEditors.CheckEdit Dokumenty_DemontazPojazdu_TylkoOdczyt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem98;
        private DevExpress.XtraEditors.CheckEdit Kasa_Dokumenty_BlokujModyfikacje;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem99;
        private DevExpress.XtraEditors.CheckEdit Uprawnienia_MagazynPojazdow_ZablokujWartosci;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem100;
        private DevExpress.XtraEditors.CheckEdit Uprawnienia_DemontazPojazdow_ZablokujWartosci;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem101;
        private DevExpress.XtraEditors.CheckEdit Uprawnienia_BlokujSprzedaz_BS;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem102;
        private DevExpress.XtraEditors.CheckEdit Dokumenty_KwitWagowy_BlokujModyfikacje;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem103;
        private DevExpress.XtraEditors.CheckEdit Dokumenty_WZOdpady_BlokujMenuListy;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem104;
        private DevExpress.XtraEditors.CheckEdit Uprawnienia_Kontrahenci_ZablokujZmianeTypu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem105;
        private DevExpress.XtraEditors.CheckEdit Dokumenty_Faktura_ZmianaWystawiajacego;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem106;
        private DevExpress.XtraEditors.CheckEdit KatalogOdpadow_Blokuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem107;
        private DevExpress.XtraEditors.CheckEdit Dokumenty_Blokuj_SkutekMagazynowy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem108;
        private DevExpress.XtraEditors.CheckEdit Dokumenty_KwitWagowy_BlokujTyp;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem109;
        private DevExpress.XtraEditors.CheckEdit Dokumenty_KwitWagowy_ZerujIlosci;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem110;
        private DevExpress.XtraEditors.ComboBoxEdit Dokumenty_FVAT_Seria;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem111;
        private DevExpress.XtraEditors.CheckEdit Dokumenty_Modyfikacja_TylkoWlasne;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem112;
        private DevExpress.XtraEditors.ComboBoxEdit Dokumenty_WZOdpady_Seria;
        private DevExpress.XtraEditors.ComboBoxEdit Dokumenty_PZOdpady_Seria;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem113;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem114;
        private DevExpress.XtraEditors.CheckEdit Dokumenty_PZOdpady_BlokujPodgladWydruku;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem115;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMiernikWagowy;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem116;
        private DevExpress.XtraEditors.CheckEdit Uprawnienia_ProtokolProdukcji_WersjaPelna;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem117;
        private DevExpress.XtraEditors.CheckEdit Uprawnienia_BlokujUsuwanieDokumentow;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem118;
        private DevExpress.XtraEditors.CheckEdit Uprawnienia_ProtokolPrzerobu_Dodawanie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem119;
        /// <summary>
        /// BDO login, copied as typed to BDO_NazwaUzytkownika.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit BDO_NazwaUzytkownika;
        private DevExpress.XtraEditors.TextEdit BDO_Haslo;
        /// <summary>
        /// Przycisk_Powiaz also runs from the token menu's Odśwież item, but only while this button
        /// is enabled.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton Przycisk_Powiaz;
        private DevExpress.XtraEditors.TextEdit BDO_Firma_UUID;
        /// <summary>
        /// Set from xModel at the start of Load and written back on OK.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit BDO_KontoTestowe;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem120;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem123;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem126;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem125;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem124;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControl layoutControl21;
        private DevExpress.XtraEditors.TextEdit KodKraju;
        private DevExpress.XtraEditors.TextEdit Wojewodztwo_Skrot;
        private DevExpress.XtraEditors.SimpleButton PrzyciskImportujDane;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK1;
        /// <summary>
        /// Fills BDO_NumerRejestrowy, kept apart from the NumerRejestrowy box.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit NumerRejestrowy_BDO;
        /// <summary>
        /// Multi-line company name, saved to two name fields on the model.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit nazwa1;
        private DevExpress.XtraEditors.TextEdit LokalnyOddzial_NrLokalu;
        private DevExpress.XtraEditors.TextEdit LokalnyOddzial_NrDomu;
        private DevExpress.XtraEditors.TextEdit LokalnyOddzial_Ulica;
        private DevExpress.XtraEditors.TextEdit kod_pocztowy_oddzialu;
        private DevExpress.XtraEditors.TextEdit miasto_oddzialu;
        private DevExpress.XtraEditors.TextEdit nazwa_oddzialu;
        private DevExpress.XtraEditors.TextEdit telefon_lokalny;
        private DevExpress.XtraEditors.TextEdit StronaWWW;
        private DevExpress.XtraEditors.TextEdit numer_pkd;
        private DevExpress.XtraEditors.TextEdit AdresEmail;
        private DevExpress.XtraEditors.ComboBoxEdit Wojewodztwo;
        private DevExpress.XtraEditors.TextEdit poczta;
        /// <summary>
        /// Fills xModel.NumerRejestrowy as typed.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit NumerRejestrowy;
        private DevExpress.XtraEditors.TextEdit fax;
        private DevExpress.XtraEditors.TextEdit regon;
        /// <summary>
        /// Source of the place-of-business contact phone.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit telefon;
        private DevExpress.XtraEditors.TextEdit gmina;
        private DevExpress.XtraEditors.TextEdit nip;
        private DevExpress.XtraEditors.TextEdit powiat;
        private DevExpress.XtraEditors.TextEdit ulica;
        private DevExpress.XtraEditors.TextEdit numer_domu;
        private DevExpress.XtraEditors.TextEdit numer_lokalu;
        private DevExpress.XtraEditors.TextEdit miasto;
        private DevExpress.XtraEditors.TextEdit kod_pocztowy;
        private DevExpress.XtraEditors.TextEdit MiejsceProwadzenia_AdresEmail;
        private DevExpress.XtraEditors.HyperLinkEdit UrzadCelny_Wybierz;
        private DevExpress.XtraEditors.TextEdit UrzadCelny_Kod;
        private DevExpress.XtraEditors.ComboBoxEdit RodzajPodmiotu;
        private DevExpress.XtraEditors.HyperLinkEdit Link_DodajPodatnika;
        private DevExpress.XtraEditors.HyperLinkEdit Link_ModyfikujPodatnika;
        private DevExpress.XtraEditors.HyperLinkEdit Link_UsunPodatnika;
        private DevExpress.XtraGrid.GridControl Lista_Podatnicy;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy_Podatnicy;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwisko;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaPelna;
        private DevExpress.XtraEditors.DateEdit DataUrodzenia;
        private DevExpress.XtraEditors.TextEdit ImieOjca;
        private DevExpress.XtraEditors.TextEdit ImieMatki;
        private DevExpress.XtraEditors.TextEdit PESEL;
        private DevExpress.XtraEditors.TextEdit pcc3_skrocona_nazwa;
        private DevExpress.XtraEditors.TextEdit reprezent_1_nazwisko;
        private DevExpress.XtraEditors.TextEdit pcc3_pelna_nazwa;
        private DevExpress.XtraEditors.TextEdit reprezent_1_imie;
        private DevExpress.XtraEditors.TextEdit Reprezentant2_Email;
        private DevExpress.XtraEditors.TextEdit Reprezentant2_Telefon;
        private DevExpress.XtraEditors.TextEdit Reprezentant2_Nazwisko;
        private DevExpress.XtraEditors.TextEdit Reprezentant2_Imie;
        private DevExpress.XtraEditors.TextEdit UrzadCelny_Adres;
        private DevExpress.XtraEditors.TextEdit UrzadCelny_Nazwa;
        private DevExpress.XtraEditors.HyperLinkEdit UrzadSkarbowy_Kod_Wybierz;
        private DevExpress.XtraEditors.TextEdit UrzadSkarbowy_Kod;
        private DevExpress.XtraEditors.TextEdit UrzadSkarbowy;
        private DevExpress.XtraEditors.SimpleButton pctPieczatka_Przegladaj1;
        private DevExpress.XtraEditors.PictureEdit pctPieczatka1;
        private DevExpress.XtraEditors.TextEdit AdresSiedziby_Poczta;
        private DevExpress.XtraEditors.TextEdit AdresSiedziby_Gmina;
        private DevExpress.XtraEditors.TextEdit AdresSiedziby_Powiat;
        private DevExpress.XtraEditors.ComboBoxEdit AdresSiedziby_Wojewodztwo;
        private DevExpress.XtraEditors.TextEdit AdresSiedziby_KodPocztowy;
        private DevExpress.XtraEditors.TextEdit AdresSiedziby_Miasto;
        private DevExpress.XtraEditors.TextEdit AdresSiedziby_NrLokalu;
        private DevExpress.XtraEditors.TextEdit AdresSiedziby_NrDomu;
        private DevExpress.XtraEditors.TextEdit AdresSiedziby_Ulica;
        /// <summary>
        /// An empty end date, or one showing only dots and spaces, is saved as null.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit DataZakonczenia;
        private DevExpress.XtraEditors.TextEdit AdresZamieszkania_Poczta;
        private DevExpress.XtraEditors.ComboBoxEdit AdresZamieszkania_Wojewodztwo;
        private DevExpress.XtraEditors.TextEdit AdresZamieszkania_Gmina;
        private DevExpress.XtraEditors.TextEdit AdresZamieszkania_Powiat;
        private DevExpress.XtraEditors.TextEdit AdresZamieszkania_KodPocztowy;
        private DevExpress.XtraEditors.TextEdit AdresZamieszkania_Ulica;
        private DevExpress.XtraEditors.TextEdit AdresZamieszkania_Miasto;
        private DevExpress.XtraEditors.TextEdit AdresZamieszkania_NrLokalu;
        private DevExpress.XtraEditors.TextEdit AdresZamieszkania_NrDomu;
        /// <summary>
        /// On OK its state is written to both Dane_ZostaniePrecyzumDzial and Dane_DzialalnoscFilia.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit FirmaUslugowa;
        private DevExpress.XtraEditors.MemoEdit miejsce_prowadzenia;
        private DevExpress.XtraEditors.ComboBoxEdit MiejsceProwadzenia_Wojewodztwo;
        private DevExpress.XtraEditors.TextEdit MiejsceProwadzenia_NrLokalu;
        private DevExpress.XtraEditors.TextEdit MiejsceProwadzenia_NrDomu;
        private DevExpress.XtraEditors.TextEdit MiejsceProwadzenia_Ulica;
        private DevExpress.XtraEditors.TextEdit MiejsceProwadzenia_Miasto;
        private DevExpress.XtraEditors.TextEdit MiejsceProwadzenia_Gmina;
        private DevExpress.XtraEditors.CheckEdit OdbiorKomunalnych;
        private DevExpress.XtraEditors.TextEdit MiejsceProwadzenia_KodPocztowy;
        private DevExpress.XtraEditors.CheckEdit odzysk;
        private DevExpress.XtraEditors.CheckEdit unieszkodliwianie;
        /// <summary>
        /// Its DateTime is stored on every successful OK.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit DataRozpoczecia;
        /// <summary>
        /// Only its Text is saved, and only when an entry is selected; otherwise "" is stored.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit typ_firmy;
        private DevExpress.XtraEditors.CheckEdit zbieranie;
        private DevExpress.XtraEditors.CheckEdit wytwarzanie;
        private DevExpress.XtraEditors.SimpleButton PrzyciskPrzegladaj;
        /// <summary>
        /// Logo image, saved as PNG into DaneFirmy_Logo, or as an empty array when there is no
        /// image.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit PodgladLoga;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup23;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem210;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_ImportDanych;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem210;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem310;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup24;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem101;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem151;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem201;
        private DevExpress.XtraLayout.LayoutControlGroup Zakladka_DaneFirmy;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem510;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem610;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem710;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem910;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1010;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1110;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem121;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem131;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem921;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem810;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem131;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem941;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem141;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem161;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem151;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem171;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem410;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem181;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem191;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem201;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem211;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem191;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup111;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem321;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem331;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem771;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem781;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem351;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem761;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem110;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem181;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem341;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem861;
        private DevExpress.XtraLayout.LayoutControlGroup Zakladka_Akcyza;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem221;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem231;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup71;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem241;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem251;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem521;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem531;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem541;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem551;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup21;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup221;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem261;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem271;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem901;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem911;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup181;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem122;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem561;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem571;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem581;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem591;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem611;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem621;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem601;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem631;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup191;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem651;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem661;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem671;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem681;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem691;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem701;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem711;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem721;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem731;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup31;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup91;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem281;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem641;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem871;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup201;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem741;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem751;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem881;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem891;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup81;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem801;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem811;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem821;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem831;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem841;
        private DevExpress.XtraLayout.LayoutControlGroup Zakladka_Logo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem61;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem71;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup211;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem291;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem91;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem311;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem111;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup231;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem81;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem301;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem851;
        private DevExpress.XtraLayout.LayoutControlGroup Zakladka_RodzajDzialalnosci;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem371;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem121;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup131;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem141;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem381;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem391;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem401;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem411;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem421;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup171;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem431;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem791;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem361;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem51;
        private DevExpress.XtraLayout.LayoutControlGroup Zakladka_MiejsceDzialanosci;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem161;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup151;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem511;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup161;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem171;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem501;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem441;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem461;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem491;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem481;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem471;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem451;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem931;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem35;
        /// <summary>
        /// Bound to xModel.TokenyBDO in Load and refreshed after tokens are deleted.
        /// </summary>
        private DevExpress.XtraGrid.GridControl TokenyBDO_Lista;
        /// <summary>
        /// Its PopupMenuShowing event opens MenuKontekstowe; Kopiuj selects and copies all of its
        /// rows.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView TokenyBDO_WidokListy;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem127;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.CheckEdit Uprawnienia_Zablokuj_DemontazPojazdow;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem128;
        private DevExpress.XtraEditors.CheckEdit Uprawnienia_Zablokuj_KEP;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem129;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem34;
        /// <summary>
        /// Asks for confirmation, then deletes every stored BDO token in Sesja.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton TokenyBDO_Wyczysc;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem130;
        private DevExpress.XtraEditors.CheckEdit Uprawnienia_ZablokujMagazyn_Ceny;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem132;
        /// <summary>
        /// Saved as null when blank. The e-mail test passes it in both the login and the sender
        /// positions.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit Ustawienia_Email_AdresEmail;
        private DevExpress.XtraEditors.TextEdit Ustawienia_Email_SerwerSMTP;
        private DevExpress.XtraEditors.TextEdit Ustawienia_Email_NazwaUzytkownika;
        /// <summary>
        /// Saved as null when blank or whitespace; the e-mail test sends it as typed.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit Ustawienia_Email_Haslo;
        private DevExpress.XtraEditors.TextEdit Ustawienia_Email_NazwaWyswietlana;
        /// <summary>
        /// Runs Przycisk_Email_Testuj_Click with the values currently in the form, not the ones on
        /// xModel.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton Przycisk_Email_Testuj;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem133;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem134;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem135;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem136;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem137;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem138;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem39;
        /// <summary>
        /// Decimal SpinEdit; both OK and the test cast its value to int, dropping any fraction.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit Ustawienia_Email_Port;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem139;
        /// <summary>
        /// Signature text, saved as null when it holds only whitespace.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit Ustawienia_Email_Podpis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem140;
        private DevExpress.XtraEditors.CheckEdit Uprawnienia_GeneratorRaportow;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem142;
        /// <summary>
        /// Copied to xModel.NieAktywny on OK.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit NieAktywny;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem143;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem40;
        private DevExpress.XtraEditors.CheckEdit Dokumenty_PPO2_BlokujSkutekMagazynowy;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup25;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem144;
        /// <summary>
        /// Copied to xModel.Domyslne on OK.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit Domyslne;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem145;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem43;
        /// <summary>
        /// Holds the Odśwież and Kopiuj items for the token grid and is shown at the cursor's
        /// screen position.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu MenuKontekstowe;
        private DevExpress.XtraBars.BarButtonItem MenuTokeny_Odswiez;
        private DevExpress.XtraBars.BarButtonItem MenuTokeny_Kopiuj;
        /// <summary>
        /// The popup menu needs this manager to show. Its four dock controls are added to the form
        /// in InitializeComponent.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Contact e-mail, saved as typed, so an empty box stores "".
        /// </summary>
        private DevExpress.XtraEditors.TextEdit Kontakt_AdresEmail;
        /// <summary>
        /// Feeds both the contact phone and the owner address phone on OK.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit NumerTelefonu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem146;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem147;
    }
}
