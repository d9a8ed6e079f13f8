/*
 * Persistent print template record (name, description, document type, default and e-mail flags,
 * UUID and layout bytes) plus static helpers that fill DevExpress bar menus with one button per
 * template of a given TypDokumentu. GenerujListe supplies the templates. Each GenerujMenu overload
 * clears the target menu between BeginUpdate and EndUpdate and calls a DodajPolecenie overload
 * once per template. Every button has the template's Nazwa as caption and a Tag dictionary with a
 * Podglad flag, plus a Zapisz flag in one overload. Its click goes to the caller's handler with
 * the button as sender, so one handler can tell the template and mode apart.
 */
using DevExpress.XtraEditors;
using System;
using System.Linq;
using DevExpress.XtraBars;
using System.Collections.Generic;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Id is the generated database key, while UUID is the value DrukujSzablon and Wybierz use to
    /// find a template.
    /// </summary>
    public class MagazynWydrukow : XPLiteObject
    {
        private bool fDomyslny;

        private TypDokumentu fTyp;

        private bool fNowyFormat, fSzablonEmail;
        private int fId;
        private string fNazwa;
        private string fOpis;
        private string fUUID;

        public MagazynWydrukow(Session session) : base(session)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Lists and combo boxes show the template by Nazwa; the result is null while Nazwa is
        /// unset.
        /// </summary>
        public override string ToString()
        {
            return Nazwa;
        }

        #region PROPERTIES
        [DisplayName("Domyślny")]
        public bool Domyslny
        {
            get
            {
                return fDomyslny;
            }
            set
            {
                SetPropertyValue<bool>(nameof(Domyslny), ref fDomyslny, value);
            }
        }
        public TypDokumentu Typ
        {
            get
            {
                return fTyp;
            }
            set
            {
                SetPropertyValue<TypDokumentu>(nameof(Typ), ref fTyp, value);
            }
        }
        [DisplayName("Nowy format")]
        public bool NowyFormat
        {
            get
            {
                return fNowyFormat;
            }
            set
            {
                SetPropertyValue<bool>(nameof(NowyFormat), ref fNowyFormat, value);
            }
        }
        /// <summary>
        /// Hidden from property grids because it is only the generated key.
        /// </summary>
        [Key(true)]
        [System.ComponentModel.Browsable(false)]
        public int Id
        {
            get
            {
                return fId;
            }
            set
            {
                SetPropertyValue<int>(nameof(Id), ref fId, value);
            }
        }
        [Size(255)]
        public string Nazwa
        {
            get
            {
                return fNazwa;
            }
            set
            {
                SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value);
            }
        }
        [Size(512)]
        public string Opis
        {
            get
            {
                return fOpis;
            }
            set
            {
                SetPropertyValue<string>(nameof(Opis), ref fOpis, value);
            }
        }
        /// <summary>
        /// Hidden from property grids; DrukujSzablon finds templates with the criteria "UUID = ?"
        /// on this value, and Wybierz compares it with ==.
        /// </summary>
        [Size(100)]
        [System.ComponentModel.Browsable(false)]
        public string UUID
        {
            get
            {
                return fUUID;
            }
            set
            {
                SetPropertyValue<string>(nameof(UUID), ref fUUID, value);
            }
        }
        /// <summary>
        /// Delayed means the layout bytes load only when Dane is first read, so listing templates
        /// does not fetch every layout.
        /// </summary>
        [Delayed]
        public byte[] Dane
        {
            get
            {
                return GetDelayedPropertyValue<byte[]>(nameof(Dane));
            }
            set
            {
                SetDelayedPropertyValue<byte[]>(nameof(Dane), value);
            }
        }
        [DisplayName("Szablon e-mail")]
        public bool SzablonEmail
        {
            get
            {
                return fSzablonEmail;
            }
            set
            {
                SetPropertyValue<bool>(nameof(SzablonEmail), ref fSzablonEmail, value);
            }
        }
        #endregion

        #region FUNKCJE
        /// <summary>
        /// Returns a live XPCollection filtered only on Typ, so templates with any Domyslny or
        /// SzablonEmail value are included.
        /// </summary>
        public static XPCollection<MagazynWydrukow> GenerujListe(Session Sesja, TypDokumentu Typ)
        {
            CriteriaOperator Warunek = CriteriaOperator.Parse("Typ = ?", Typ);
            return new XPCollection<MagazynWydrukow>(Sesja, Warunek);
        }

        /// <summary>
        /// Only combo items that are MagazynWydrukow are searched, and the first one whose UUID
        /// equals the argument wins. With no match, SelectedIndex -1 clears the selection.
        /// </summary>
        public static void Wybierz(ComboBoxEdit Lista, string UUID)
        {
            MagazynWydrukow tmpSzablon = Lista.Properties.Items.OfType<MagazynWydrukow>().FirstOrDefault(w => w.UUID == UUID);
            Lista.SelectedIndex = tmpSzablon != null ? Lista.Properties.Items.IndexOf(tmpSzablon) : -1;
        }

        #region GenerujMenu
        /// <summary>
        /// Fukcja służy do generowania list szablonów drukówek dokumentów.
        /// </summary>
        public static void GenerujMenu(Session Sesja, BarSubItem Menu, TypDokumentu Typ, bool Podglad, ItemClickEventHandler Funkcja)
        {
            // Same as the Zapisz overload with Zapisz false, so no button gets a Zapisz entry in
            // its Tag.
            GenerujMenu(Sesja, Menu, Typ, Podglad, false, Funkcja);
        }
        /// <summary>
        /// Fukcja służy do generowania list szablonów drukówek dokumentów.
        /// </summary>
        public static void GenerujMenu(Session Sesja, BarSubItem Menu, TypDokumentu Typ, bool Podglad, DropDownButton Przycisk, ItemClickEventHandler Funkcja)
        {
            // Behaves exactly like the BarSubItem overload with Zapisz false.
            GenerujMenu(Sesja, Menu, Typ, Podglad, Funkcja);
        }
        /// <summary>
        /// Fukcja służy do generowania list szablonów drukówek dokumentów.
        /// </summary>
        public static void GenerujMenu(Session Sesja, PopupMenu Menu, TypDokumentu Typ, bool Podglad, DropDownButton Przycisk, ItemClickEventHandler Funkcja)
        {
            // Behaves exactly like the PopupMenu overload without the button argument.
            GenerujMenu(Sesja, Menu, Typ, Podglad, Funkcja);
        }
        /// <summary>
        /// Fukcja służy do generowania list szablonów drukówek dokumentów.
        /// Argument <paramref name="Zapisz"/> oznacza zapis dokumentu.
        /// </summary>
        public static void GenerujMenu(Session Sesja, BarSubItem Menu, TypDokumentu Typ, bool Podglad, bool Zapisz, ItemClickEventHandler Funkcja)
        {
            // BeginUpdate batches the clear and all additions so the menu is rebuilt once at
            // EndUpdate.
            Menu.ItemLinks.BeginUpdate();
            Menu.ItemLinks.Clear();

            XPCollection<MagazynWydrukow> tmpWydruki = GenerujListe(Sesja, Typ);
            foreach (MagazynWydrukow w in tmpWydruki)
            {
                // With Podglad set, every button is a preview button and Zapisz is ignored.
                // Otherwise Zapisz chooses the overload: Podglad false with Zapisz true gives the
                // Tag {Podglad: false, Zapisz: true} and appends the button at the end.
                if (Podglad)
                    DodajPolecenie(w.Nazwa, Menu, true, Funkcja);
                else
                {
                    if (Zapisz)
                        DodajPolecenie(w.Nazwa, Menu, Podglad, Zapisz, Funkcja);
                    else
                        DodajPolecenie(w.Nazwa, Menu, Podglad, Funkcja);
                }
            }
            Menu.ItemLinks.EndUpdate();
        }
        /// <summary>
        /// Fukcja służy do generowania list szablonów drukówek dokumentów.
        /// </summary>
        public static void GenerujMenu(Session Sesja, PopupMenu Menu, TypDokumentu Typ, bool Podglad, ItemClickEventHandler Funkcja)
        {
            Menu.ItemLinks.BeginUpdate();
            Menu.ItemLinks.Clear();

            XPCollection<MagazynWydrukow> tmpWydruki = GenerujListe(Sesja, Typ);
            foreach (MagazynWydrukow w in tmpWydruki)
                DodajPolecenie(w.Nazwa, Menu, Podglad, Funkcja);
            Menu.ItemLinks.EndUpdate();
        }
        /// <summary>
        /// Fukcja służy do generowania list szablonów drukówek dokumentów.
        /// </summary>
        public static void GenerujMenu(Session Sesja, PopupMenu Menu, TypDokumentu Typ, bool Podglad, Dictionary<string, string> Parametry, string Tekst, ItemClickEventHandler Funkcja)
        {
            Menu.ItemLinks.BeginUpdate();
            Menu.ItemLinks.Clear();

            XPCollection<MagazynWydrukow> tmpWydruki = GenerujListe(Sesja, Typ);
            foreach (MagazynWydrukow w in tmpWydruki)
                DodajPolecenie(w.Nazwa, Menu, true, Funkcja);
            Menu.ItemLinks.EndUpdate();
        }
        /// <summary>
        /// Fukcja służy do generowania list szablonów drukówek dokumentów.
        /// </summary>
        public static void GenerujMenu(Session Sesja, BarSubItem Menu, TypDokumentu Typ, bool Podglad, Dictionary<string, string> Parametry, string Tekst, ItemClickEventHandler Funkcja)
        {
            Menu.ItemLinks.BeginUpdate();
            Menu.ItemLinks.Clear();

            XPCollection<MagazynWydrukow> tmpWydruki = GenerujListe(Sesja, Typ);
            // Every template goes through the preview path of the BarSubItem DodajPolecenie, which
            // inserts right after the first group-start link rather than appending.
            foreach (MagazynWydrukow w in tmpWydruki)
                DodajPolecenie(w.Nazwa, Menu, true, Funkcja);
            Menu.ItemLinks.EndUpdate();
        }

        public static void DodajPolecenie(string Nazwa, PopupMenu Menu, bool Podglad, ItemClickEventHandler Funkcja)
        {
            BarButtonItem Polecenie = new BarButtonItem(Menu.Manager, Nazwa);
            // The lambda captures Polecenie, so the handler receives the button itself as sender,
            // whatever the event's own sender is.
            Polecenie.ItemClick += (s, e) => Funkcja(Polecenie, e);
            // The shared handler reads the mode back from the sender's Tag under the key Podglad.
            Polecenie.Tag = new Dictionary<string, bool>() { { "Podglad", Podglad } };
            Menu.ItemLinks.Add(Polecenie);
        }
        public static void DodajPolecenie(string Nazwa, BarSubItem Menu, bool Podglad, ItemClickEventHandler Funkcja)
        {
            // The first link that begins a group marks where preview buttons go; the result is
            // null when no link begins a group.
            var tmpPodglad = Menu.ItemLinks.OfType<BarItemLink>().FirstOrDefault(i => i.BeginGroup);

            BarButtonItem Polecenie = new BarButtonItem(Menu.Manager, Nazwa);
            Polecenie.ItemClick += (s, e) => Funkcja(Polecenie, e);
            Polecenie.Tag = new Dictionary<string, bool>() { { "Podglad", Podglad } };
            if (Podglad)
            {
                // Each preview button goes directly after the group-start link. With that link at
                // index 2, templates A, B and C are each inserted at 3, so they end up in the
                // order C, B, A.
                Menu.ItemLinks.Insert(Menu.ItemLinks.IndexOf(tmpPodglad) + 1, Polecenie);
                return;
            }
            // Non-preview buttons are appended after everything else.
            Menu.ItemLinks.Add(Polecenie);
        }
        public static void DodajPolecenie(string Nazwa, BarSubItem Menu, bool Podglad, bool Zapisz, ItemClickEventHandler Funkcja)
        {
            var tmpPodglad = Menu.ItemLinks.OfType<BarItemLink>().FirstOrDefault(i => i.BeginGroup);

            BarButtonItem Polecenie = new BarButtonItem(Menu.Manager, Nazwa);
            Polecenie.ItemClick += (s, e) => Funkcja(Polecenie, e);
            // Carries both flags, so handlers can tell a save request from a plain print.
            Polecenie.Tag = new Dictionary<string, bool>() { { "Podglad", Podglad }, { "Zapisz", Zapisz } };
            if (Podglad)
            {
                Menu.ItemLinks.Insert(Menu.ItemLinks.IndexOf(tmpPodglad) + 1, Polecenie);
                return;
            }
            Menu.ItemLinks.Add(Polecenie);
        }
        #endregion

        #endregion
    }
}
