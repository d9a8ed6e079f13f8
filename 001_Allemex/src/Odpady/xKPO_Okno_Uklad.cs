/*
 * Builds the KPO card editor in code and fills it from the card. UlozKontrolki sets the captions,
 * wires the print menus, prepares the lookups and grid columns, and places every editor in
 * layoutControl1 row by row. PokazDokument then binds or copies the card's fields (_dokument) into
 * those editors and loads the warehouses, installations, communes and series from _sesja. The
 * place and installation handlers write the user's choices back into _dokument. All of this shares
 * _dokument, _sesja and xModel with the rest of the form.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace Allemex.Odpady
{
    /// <summary>
    /// The card editor's layout and the editors showing the card: the editors its code uses placed
    /// in layoutControl1 (the document, the parties, the waste code with its record card,
    /// installation and method, tabs of the waste and equipment lines, the notes and the registry
    /// state, the print menu and the buttons), and the choices its editors make.
    /// </summary>
    public partial class xKPO_Okno
    {
        /// <summary>The card's kinds in the order of their numbers (xKPO.Rodzaj).</summary>
        internal static readonly string[] Rodzaje = { "Przekazanie", "Przyjęcie", "Odbiór", "Przyjęcie złomu" };

        /// <summary>Places the editors in rows of the group (each row's items side by side, widths in proportion) and gives the captions.</summary>
        void UlozKontrolki()
        {
            // Each control is paired with its caption, so a control listed twice would keep only
            // the last one. Layout labels are separate items set below, so these texts appear on
            // the buttons, links and checkboxes themselves.
            foreach (var (kontrolka, tekst) in new (Control, string)[] {
                (Przycisk_OK, "OK"), (Przycisk_Anuluj, "Anuluj"), (Przycisk_Drukuj, "Drukuj"), (KartaEwidencji_Wybierz, "Karta ewidencji"),
                (Przycisk_Odpady_Dodaj, "Dodaj"), (Przycisk_Odpady_Modyfikuj, "Modyfikuj"), (Przycisk_Odpady_Usun, "Usuń"), (Przycisk_Sprzet_Dodaj, "Dodaj"), (Przycisk_Sprzet_Modyfikuj, "Modyfikuj"), (Przycisk_Sprzet_Usun, "Usuń"),
                (KodOdpadu_Wybierz, "Szukaj w katalogu"), (Link_Kontrahent_Wybierz, "Wybierz z listy"), (Link_Transportujacy_Wybierz, "Wybierz z listy"), (Link_DodajKontrahenta, "Dodaj nowego"), (Link_DodajTransportujacego, "Dodaj nowego"),
                (Link_Oddzial_UsunPowiazanie, "Usuń powiązanie"), (cmbInstalacja_Wybierz, "Wybierz z listy"), (BezMagazynu, "Bez magazynu"),
                (OdpadyKomunalne, "Odpady komunalne"), (KodOdpadu_Ex, "Kod określony we własnym zakresie"),
                (Przycisk_BDO_Zaplanuj, "Zaplanuj transport"),
                (Przycisk_Odpady_UtworzPozycje, "Utwórz pozycje"), (Przycisk_Sprzet_UtworzPozycje, "Utwórz pozycje"), (Przycisk_Przenies_ZSEiE, "Przenieś do KEZSEiE"), (Link_Anuluj_CelPrzekazanai, "Anuluj"),
                (SwiadczenieUslug, "Świadczenie usług gminie"), (SwiadczenieUslug_Info_Wybierz, "Wybierz instalację"), (Przycisk_Pliki_Dodaj, "Dodaj plik"), (Przycisk_Pliki_Pobierz, "Pobierz plik"), (Przycisk_Wazenia_Usun, "Usuń ważenie"), (Przycisk_BDO_Zatwierdz, "Zatwierdź"), (Przycisk_PotwierdzTransport, "Potwierdź transport"), (BDO_Status_Odswiez, "Odśwież status") })
                kontrolka.Text = tekst;
            // Bar items show Caption rather than Text, so they get a table of their own.
            foreach (var (element, tekst) in new (BarItem, string)[] {
                (Menu_KartaEwidencji_KEO, "KEO"), (Menu_KartaEwidencji_KEZSEiE, "KEZSEiE"), (Menu_KartaEwidencji_KEOP, "KEOP"), (Menu_KartaEwidencji_KEOK, "KEOK"),
                (Menu_KartaEwidencji_UsunPowiazanie, "Usuń powiązanie"), (MenuDrukuj_PodgladWydruku, "Podgląd wydruku"), (MenuDrukuj_Drukuj, "Drukuj"),
                (MenuDrukuj_Standard_Podglad, "Wydruki standardowe - podgląd"), (MenuDrukuj_Standard_Drukuj, "Wydruki standardowe - drukuj"),
                (MenuDrukuj_Szablon_Podglad, "Szablony - podgląd"), (MenuDrukuj_Szablon_Drukuj, "Szablony - drukuj") })
                element.Caption = tekst;
            // Wydruk_ItemClick is given the string "Standard" in Tag, while the submenu items
            // built below carry a bool in Tag instead.
            MenuDrukuj_Drukuj.Tag = "Standard";
            MenuDrukuj_Drukuj.ItemClick += Wydruk_ItemClick;
            // The preview item does not go through Wydruk_ItemClick; it calls the model directly
            // with true as its first argument.
            MenuDrukuj_PodgladWydruku.ItemClick += (s, e) => xModel.Drukuj_Standard1(true, false);
            // The standard printouts and the card's warehouse documents, each in the preview and the print submenu (Tag: preview or not),
            // and the templates chosen in the template window (KPO_WyborSzablonu_Okno).
            foreach (var (menu, podglad) in new[] { (MenuDrukuj_Standard_Podglad, true), (MenuDrukuj_Standard_Drukuj, false) })
                foreach (var (tekst, obsluga) in new (string, ItemClickEventHandler)[] { ("Standardowa", Wydruk_Standard1_ItemClick), ("Pozioma", Wydruk_Pozioma_ItemClick),
                    ("Zbiorcza", Wydruk_Zbiorcza_ItemClick), ("ZSEiE", Wydruk_ZSEiE_ItemClick), ("Podsumowanie", Wydruk_Podsumowanie_ItemClick), ("Dwie karty", Wydruk_2Karty_ItemClick),
                    ("Dokument PZ", Wydruk_Magazyn_PZ_ItemClick), ("Dokument WZ", Wydruk_Magazyn_WZ_ItemClick) })
                {
                    // The two submenus get eight items each, sixteen in all. Both submenus attach
                    // the same handler, so only the boxed bool in Tag tells preview (true) from
                    // print (false).
                    var element = new BarButtonItem { Caption = tekst, Tag = podglad };
                    element.ItemClick += obsluga;
                    menu.ItemLinks.Add(element);
                }
            foreach (var (menu, podglad) in new[] { (MenuDrukuj_Szablon_Podglad, true), (MenuDrukuj_Szablon_Drukuj, false) })
            {
                // Each foreach iteration has its own podglad, so the preview and print template
                // items each capture their own flag.
                var element = new BarButtonItem { Caption = "Wybierz szablon..." };
                element.ItemClick += (s, e) => DrukujSzablon(podglad);
                menu.ItemLinks.Add(element);
            }
            // Cancel only closes the form; no DialogResult is set here.
            Przycisk_Anuluj.Click += (s, e) => Close();
            // The link stays hidden until a place is chosen in cmbOddzial_EditValueChanged.
            Link_Oddzial_UsunPowiazanie.Visible = false;
            // The items follow Rodzaje, so an item's index equals the card's Rodzaj. PokazDokument
            // relies on this when it sets SelectedIndex, so Rodzaj 1 shows "Przyjęcie".
            TypDokumentu.Properties.Items.AddRange(Rodzaje);
            cmb_Jednostka_Odpad.Properties.Items.AddRange(new[] { "kg", "Mg", "szt." });
            cmb_Jednostka_Sprzet.Properties.Items.AddRange(new[] { "kg", "Mg", "szt." });
            // Both unit editors start on "kg", the item at index 0.
            cmb_Jednostka_Odpad.SelectedIndex = cmb_Jednostka_Sprzet.SelectedIndex = 0;
            KodOdpadu_Info.Height = 40;
            // These heights feed the layout, which makes each row kontrolka.Height + 4 tall: the
            // lists get 204, the notes 84 and the code info 44.
            Lista_Odpady.Height = Lista_Sprzet.Height = Pliki_Lista.Height = Lista_Wazenia.Height = 200;
            Komentarz.Height = Notatka.Height = 80;
            // The object types are set here, but the sessions of the kontrahenci, towary and gminy
            // sources are only assigned in PokazDokument.
            Dane_Kontrahenci.ObjectType = typeof(Allemex.Kontrahenci.xKontrahent);
            Dane_Towary.ObjectType = typeof(Towar);
            Dane_Sprzet.ObjectType = typeof(Sprzet);
            // The commune served: one of the dictionary's communes the register knows (its identifier kept, with its name).
            Dane_Gminy.ObjectType = typeof(Allemex.Dodatki.Slowniki.Gmina);
            // The commune editor's EditValue is the register identifier, which is bound to
            // SwiadczenieUslug_Gmina_Id. The name is copied separately by the EditValueChanged
            // handler in PokazDokument.
            SwiadczenieUslug_Gmina.Properties.ValueMember = "BDO_Identyfikator";
            SwiadczenieUslug_Gmina.Properties.DisplayMember = "Nazwa";
            // Each lookup returns the row's Id as its EditValue. This is why cmbKontrahent can be
            // bound to IdKontrahenta and can be given Oddzial.IdKontrahenta directly.
            foreach (var (lista, zrodlo, pole) in new[] { (cmbKontrahent, Dane_Kontrahenci, "Nazwa"), (cmbTransportujacy, Dane_Kontrahenci, "Nazwa"), (cmbTowar_Odpad, Dane_Towary, "NazwaTowaru"), (cmbTowar_Sprzet, Dane_Sprzet, "Nazwa") })
            {
                lista.Properties.DataSource = zrodlo;
                lista.Properties.ValueMember = "Id";
                lista.Properties.DisplayMember = pole;
            }
            // Each item holds the enum value itself under its description. Setting EditValue to
            // the card's TypPrzekazania therefore selects the matching item.
            foreach (Allemex.Dodatki.TypPrzekazania Cel in Enum.GetValues(typeof(Allemex.Dodatki.TypPrzekazania)))
                TypPrzekazania.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Cel.GetDescription(), Cel));
            // Each array alternates field name and caption, so i steps by 2 and i / 2 is the
            // column position. For example, "MasaOdpadow" at i = 4 becomes the third column. An
            // odd-length array would make kolumny[i + 1] overrun.
            foreach (var (widok, kolumny) in new[] {
                (Pliki_WidokListy, new[] { "xPlik_PDF.Nazwa_Pliku", "Plik" }),
                (WidokListy_Wazenia, new[] { "Numer", "Numer", "Data", "Data", "NumerRejestracyjny", "Nr rejestracyjny", "KodOdpadu", "Kod odpadu", "MasaKPO", "Masa (KPO)", "Jednostka", "Jm" }),
                (WidokListy_Odpady, new[] { "NazwaTowaru", "Towar", "KodOdpadu", "Kod odpadu", "MasaOdpadow", "Masa", "Jednostka", "Jm", "KartaEwidencji", "Karta ewidencji" }),
                (WidokListy_Sprzet, new[] { "NazwaGrupy", "Grupa", "NazwaRodzaju", "Rodzaj", "KodOdpadu", "Kod odpadu", "Masa", "Masa", "Jednostka", "Jm" }) })
                for (int i = 0; i < kolumny.Length; i += 2)
                    widok.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = kolumny[i], Caption = kolumny[i + 1], Visible = true, VisibleIndex = i / 2 });
            // All four grids are read-only, so lines change only through the buttons.
            WidokListy_Odpady.OptionsBehavior.Editable = WidokListy_Sprzet.OptionsBehavior.Editable = Pliki_WidokListy.OptionsBehavior.Editable = WidokListy_Wazenia.OptionsBehavior.Editable = false;
            // A line added turns its Dodaj off; other goods or another quantity turn it on for the next line.
            foreach (var (edytor, przycisk) in new (BaseEdit, SimpleButton)[] { (cmbTowar_Odpad, Przycisk_Odpady_Dodaj), (IloscTowaru_Odpad, Przycisk_Odpady_Dodaj), (cmbTowar_Sprzet, Przycisk_Sprzet_Dodaj), (IloscTowaru_Sprzet, Przycisk_Sprzet_Dodaj) })
                edytor.EditValueChanged += (s, e) => przycisk.Enabled = true;
            // The warehouse choice goes straight into the card. PokazDokument's SelectedItem
            // assignment sets the same warehouse it has just written.
            cmbOddzial.EditValueChanged += cmbOddzial_EditValueChanged;
            cmbMagazyn.SelectedIndexChanged += (s, e) => _dokument.Magazyn = cmbMagazyn.SelectedItem as Magazyn;
            cmbInstalacja.EditValueChanged += cmbInstalacja_EditValueChanged;

            // This borderless group holds the bottom button row. It is laid out last, after the
            // tabs.
            var Dolne = new LayoutControlGroup { GroupBordersVisible = false };
            // Each entry is a group, an optional title and rows of (label, control). The
            // AddTabPage calls run while the array is built, so the tabs appear in the listed
            // order: Odpady, Sprzęt, Ważenia, Pliki, Uwagi, BDO.
            foreach (var (grupa, tytul, wiersze) in new (LayoutControlGroup, string, (string, Control)[][])[] {
                (layoutControlGroup1, null, new[] {
                    new[] { ("Numer:", (Control)Numer), ("Seria:", cmbSeria), ("Data wystawienia:", DataWystawienia), ("Rodzaj karty:", TypDokumentu) },
                    new[] { ("Magazyn:", (Control)cmbMagazyn), ("", BezMagazynu), ("", OdpadyKomunalne) } }),
                (Grupa_Kontrahent, "Kontrahent", new[] {
                    new[] { ("Miejsce / oddział:", (Control)cmbOddzial), ("", Link_Oddzial_UsunPowiazanie) },
                    new[] { ("Kontrahent:", (Control)cmbKontrahent), ("", Link_Kontrahent_Wybierz), ("", Link_DodajKontrahenta) },
                    new[] { ("Miejsce działalności:", (Control)cmbKontrahent_Oddzial) },
                    new[] { ("Transportujący:", (Control)cmbTransportujacy), ("", Link_Transportujacy_Wybierz), ("", Link_DodajTransportujacego) } }),
                (Grupa_KodOdpadu, "Odpad", new[] {
                    new[] { ("Kod odpadu:", (Control)KodOdpadu_Szukaj), ("", KodOdpadu_Wybierz) },
                    new[] { ("", (Control)KodOdpadu_Info) },
                    new[] { ("", (Control)KodOdpadu_Ex), ("", KodOdpadu_Ex_Opis) },
                    new[] { ("Karta ewidencji:", (Control)KartaEwidencji), ("", KartaEwidencji_Wybierz) },
                    new[] { ("Instalacja:", (Control)cmbInstalacja), ("", cmbInstalacja_Wybierz) },
                    new[] { ("Metoda:", (Control)PrzyciskWybierzMetode), ("", NazwaMetody) },
                    new[] { ("Cel przekazania:", (Control)TypPrzekazania), ("", Link_Anuluj_CelPrzekazanai) },
                    new[] { ("", (Control)SwiadczenieUslug), ("Informacja:", SwiadczenieUslug_Info), ("", SwiadczenieUslug_Info_Wybierz) },
                    new[] { ("Gmina:", (Control)SwiadczenieUslug_Gmina) } }),
                (Zakladki.AddTabPage(Zakladka_Odpady), null, new[] {
                    new[] { ("Towar:", (Control)cmbTowar_Odpad), ("Ilość:", IloscTowaru_Odpad), ("Jm:", cmb_Jednostka_Odpad), ("", Przycisk_Odpady_Dodaj), ("", Przycisk_Odpady_Modyfikuj), ("", Przycisk_Odpady_Usun) },
                    new[] { ("", (Control)Lista_Odpady) },
                    new[] { ("", (Control)Przycisk_Odpady_UtworzPozycje) } }),
                (Zakladki.AddTabPage(Zakladka_Sprzet), null, new[] {
                    new[] { ("Sprzęt:", (Control)cmbTowar_Sprzet), ("Ilość:", IloscTowaru_Sprzet), ("Jm:", cmb_Jednostka_Sprzet), ("", Przycisk_Sprzet_Dodaj), ("", Przycisk_Sprzet_Modyfikuj), ("", Przycisk_Sprzet_Usun) },
                    new[] { ("", (Control)Lista_Sprzet) },
                    new[] { ("", (Control)Przycisk_Sprzet_UtworzPozycje), ("", Przycisk_Przenies_ZSEiE) } }),
                (Zakladki.AddTabPage("Ważenia"), null, new[] { new[] { ("", (Control)Lista_Wazenia) }, new[] { ("", (Control)Przycisk_Wazenia_Usun) } }),
                (Zakladki.AddTabPage("Pliki"), null, new[] { new[] { ("", (Control)Pliki_Lista) }, new[] { ("", (Control)Przycisk_Pliki_Dodaj), ("", Przycisk_Pliki_Pobierz) } }),
                (Zakladki.AddTabPage("Uwagi"), null, new[] { new[] { ("Komentarz:", (Control)Komentarz) }, new[] { ("Notatka:", (Control)Notatka) } }),
                (Zakladki.AddTabPage("BDO"), null, new[] {
                    new[] { ("Status:", (Control)BDO_Status), ("Identyfikator:", BDO_UUID) },
                    new[] { ("", (Control)Przycisk_BDO_Zaplanuj), ("", Przycisk_BDO_Zatwierdz), ("", Przycisk_PotwierdzTransport), ("", BDO_Status_Odswiez) } }),
                (Dolne, null, new[] { new[] { ("", (Control)Przycisk_Drukuj), ("", new Label()), ("", Przycisk_OK), ("", Przycisk_Anuluj) } }) })
            {
                // Only the titled groups (Kontrahent, Odpad) are added to the root group. The root
                // itself has no title, and the tab pages already belong to Zakladki.
                if (tytul != null) { grupa.Text = tytul; layoutControlGroup1.AddItem(grupa); }
                // Dolne comes last, so the tabs and then the buttons are added below the header
                // rows and the Kontrahent and Odpad groups.
                if (grupa == Dolne) { layoutControlGroup1.AddItem(Zakladki); layoutControlGroup1.AddItem(Dolne); }
                // A group that already holds items starts one past the largest Y among them; an
                // empty group starts at 0.
                int y = grupa.Items.Count == 0 ? 0 : grupa.Items.Max(i => i.Y + 1);
                foreach (var wiersz in wiersze)
                {
                    // x is reset for every row, so each row starts at the left edge.
                    int x = 0;
                    foreach (var (etykieta, kontrolka) in wiersz)
                    {
                        // The control has to be in layoutControl1 before the group can wrap it in
                        // an item.
                        layoutControl1.Controls.Add(kontrolka);
                        var element = grupa.AddItem(etykieta, kontrolka);
                        // An empty label hides the item's text, so links, checkboxes, buttons and
                        // lists stand without a caption.
                        element.TextVisible = etykieta.Length > 0;
                        element.Location = new Point(x, y);
                        // Buttons, links and checkboxes are 150 wide and other editors 300, so a
                        // row's items keep these proportions. For example, the Odpady entry row is
                        // 3 × 300 + 3 × 150 = 1350 wide.
                        element.Size = new Size(kontrolka is SimpleButton || kontrolka is HyperLinkEdit || kontrolka is CheckEdit ? 150 : 300, kontrolka.Height + 4);
                        // Advancing x by the item's width places the next item of the row to its
                        // right.
                        x += element.Width;
                    }
                    y++;
                }
            }
            // Only the two pages passed as objects need captions here; the other pages were
            // created from strings.
            Zakladka_Odpady.Text = "Odpady";
            Zakladka_Sprzet.Text = "Sprzęt";
            Text = "Karta przekazania odpadu (KPO)";
        }

        /// <summary>The card printed (previewed) on the template the user picks in the template window.</summary>
        void DrukujSzablon(bool Podglad)
        {
            // The window gets a one-card list. It prints only on OK, using the template it returns
            // in Wydruk, and is disposed afterwards.
            using (var okno = new KPO_WyborSzablonu_Okno { Dokumenty = new System.Collections.Generic.List<xKPO> { xModel }, Podglad = Podglad })
                if (okno.ShowDialog(this) == DialogResult.OK) xModel.Drukuj_Dokument(Podglad, okno.Wydruk, false);
        }

        /// <summary>The editors show the card (the lists, the program's warehouses with the default one made when there is none and chosen for a card without one, code, record card, method and kind from the card, the rest bound to it).</summary>
        void PokazDokument()
        {
            // These bindings are two-way with OnPropertyChanged, so every edit reaches the card as
            // soon as the value changes.
            foreach (var (pole, wlasciwosc) in new (Control, string)[] { (Numer, "Numer"), (DataWystawienia, "DataWystawienia"), (BezMagazynu, "BezMagazynu"), (OdpadyKomunalne, "OdpadyKomunalne"), (Komentarz, "Komentarz"), (Notatka, "Notatka"), (SwiadczenieUslug, "SwiadczenieUslug"), (SwiadczenieUslug_Info, "SwiadczenieUslug_Info"), (SwiadczenieUslug_Gmina, "SwiadczenieUslug_Gmina_Id"), (cmbKontrahent_Oddzial, "KontrahentSouD_MiejsceDzialalnosci") })
                pole.DataBindings.Add("EditValue", _dokument, wlasciwosc, true, DataSourceUpdateMode.OnPropertyChanged);
            // With DataSourceUpdateMode.Never, the contractor and carrier editors only show the
            // card's ids. A choice reaches the card by other code, such as Przypisz_Kontrahenta in
            // the place handler.
            cmbKontrahent.DataBindings.Add("EditValue", _dokument, "IdKontrahenta", true, DataSourceUpdateMode.Never);
            cmbTransportujacy.DataBindings.Add("EditValue", _dokument, "IdTransportujacy", true, DataSourceUpdateMode.Never);
            // The sessions are given before the commune editor gets its data source on the next
            // line.
            Dane_Kontrahenci.Session = Dane_Towary.Session = Dane_Gminy.Session = _sesja;
            SwiadczenieUslug_Gmina.Properties.DataSource = Dane_Gminy;
            // The name comes from the selected row, so with no row selected the card's commune
            // name becomes null.
            SwiadczenieUslug_Gmina.EditValueChanged += (s, e) => _dokument.SwiadczenieUslug_Gmina_Nazwa = (SwiadczenieUslug_Gmina.GetSelectedDataRow() as Allemex.Dodatki.Slowniki.Gmina)?.Nazwa;
            // The default warehouse is created first so that the list built next can contain it.
            Magazyn.UtworzDomyslne();
            var Magazyny = Magazyn.GenerujListe(_sesja).ToArray();
            cmbMagazyn.Properties.Items.AddRange(Magazyny);
            // The card keeps its own warehouse. Otherwise it takes the warehouse flagged Domyslny
            // when DomyslnyMagazyn is null, or DomyslnyMagazyn reloaded by Id into the card's
            // session. It stays null when neither exists.
            cmbMagazyn.SelectedItem = _dokument.Magazyn = _dokument.Magazyn ?? (DomyslnyMagazyn == null ? Magazyny.FirstOrDefault(m => m.Domyslny) : _sesja.GetObjectByKey<Magazyn>(DomyslnyMagazyn.Id));
            cmbInstalacja.Properties.Items.AddRange(new XPCollection<Instalacja>(_sesja).ToArray());
            // A card without Instalacja_ID shows no installation; otherwise the object is fetched
            // from the card's session by key.
            cmbInstalacja.EditValue = _dokument.Instalacja_ID == null ? null : _sesja.GetObjectByKey<Instalacja>(_dokument.Instalacja_ID.Value);
            TypDokumentu.SelectedIndex = _dokument.Rodzaj;
            TypPrzekazania.EditValue = _dokument.TypPrzekazania;
            // The grids show the card's own weighings and file collections rather than copies.
            Lista_Wazenia.DataSource = _dokument.Wazenia;
            Pliki_Lista.DataSource = _dokument.Prace_PlikiPDF;
            // The series the card is numbered in on its first save (the default one unless another is picked).
            xKPO_SeriaDokumentow.UtworzDomyslne();
            cmbSeria.Properties.Items.AddRange(xKPO_SeriaDokumentow.GenerujListe(_sesja).ToArray());
            // The card's series is shown, or the default series when the card has none yet.
            xKPO_SeriaDokumentow.Wybierz(cmbSeria, _dokument.Seria ?? xKPO_SeriaDokumentow.PobierzDomyslna(_sesja));
            cmbSeria.SelectedIndexChanged += (s, e) => _dokument.Seria = cmbSeria.SelectedItem as xKPO_SeriaDokumentow;
            // Once the card has a number, its series can no longer be changed.
            cmbSeria.Enabled = string.IsNullOrEmpty(_dokument.Numer);
            // The code fields are copied rather than bound, so editing them does not write back
            // through binding.
            KodOdpadu_Szukaj.Text = _dokument.KodOdpadu;
            KodOdpadu_Ex.Checked = _dokument.KodOdpadu_Ex;
            KodOdpadu_Ex_Opis.EditValue = _dokument.KodOdpadu_Ex_Opis;
            KartaEwidencji.Text = _dokument.KEO?.Numer;
            // The button shows the method's short name, or an empty caption when there is none.
            PrzyciskWybierzMetode.Text = _dokument.NazwaMetody ?? "";
            // The full name is looked up by the method's Nazwa; if no method matches, the label
            // ends up empty.
            NazwaMetody.Text = _sesja.FindObject<MetodaOdzysku>(new DevExpress.Data.Filtering.BinaryOperator("Nazwa", _dokument.NazwaMetody))?.PelnaNazwa;
        }

        /// <summary>
        /// A place chosen: the card keeps it (a definition of its own, in the card's session) and,
        /// when it has no contractor yet, takes the place's contractor.
        /// </summary>
        private void cmbOddzial_EditValueChanged(object sender, EventArgs e)
        {
            // Nothing happens when the value is not a place (for example null), or when it is the
            // same place by UnikatowyIdOddzialu. Re-selecting a place therefore never creates a
            // second definition.
            if (!(cmbOddzial.EditValue is Allemex.Kontrahenci.DefinicjaOddzialu Oddzial) || Equals(_dokument.KPO_DefinicjaOddzialu?.UnikatowyIdOddzialu, Oddzial.UnikatowyIdOddzialu)) return;
            // The card gets a new definition in _sesja with the chosen place's fields copied in,
            // rather than sharing the chosen object.
            _dokument.KPO_DefinicjaOddzialu = new Allemex.Kontrahenci.DefinicjaOddzialu(_sesja) { IdKontrahenta = Oddzial.IdKontrahenta, IdOddzialu = Oddzial.IdOddzialu, IdPunktu = Oddzial.IdPunktu, Nazwa = Oddzial.Nazwa, Kod = Oddzial.Kod, NIP = Oddzial.NIP };
            Link_Oddzial_UsunPowiazanie.Visible = true;
            // A contractor the card already has is kept.
            if (_dokument.KontrahentSouD != null) return;
            Przypisz_Kontrahenta(Oddzial.IdKontrahenta);
            // The editor's binding never writes back, so it is updated by hand to show the
            // contractor just assigned.
            cmbKontrahent.EditValue = Oddzial.IdKontrahenta;
        }

        /// <summary>An installation chosen (or given by its Id): the card and its record card go to it.</summary>
        private void cmbInstalacja_EditValueChanged(object sender, EventArgs e)
        {
            // EditValue may hold an Instalacja or a bare int id; any other value gives null.
            var Wybrana = cmbInstalacja.EditValue as Instalacja ?? (cmbInstalacja.EditValue is int Id ? _sesja.GetObjectByKey<Instalacja>(Id) : null);
            // Both id fields take the same value. If EditValue is the int 7 but no such
            // installation exists, both ids still become 7 while the names below become null.
            _dokument.Instalacja_ID = _dokument.IdInstalacji = Wybrana?.Id ?? (cmbInstalacja.EditValue as int?);
            // The full name is the installation's Opis, falling back to Nazwa when Opis is null.
            _dokument.Instalacja_NazwaPelna = Wybrana?.Opis ?? Wybrana?.Nazwa;
            _dokument.Instalacja_NazwaSkrócona = Wybrana?.Nazwa;
            // A linked transfer card follows the chosen installation.
            if (_dokument.KartaPrzekazania != null) _dokument.KartaPrzekazania.Instalacja_ID = _dokument.Instalacja_ID;
        }
    }
}
