using DevExpress.XtraEditors;

namespace Allemex.Dodatki.Interfejs
{
    /// <summary>
    /// The program's search look-up editor: a SearchLookUpEdit that the windows place where a
    /// record (contractor, requirement, register) is picked from a searchable list. Lookup is the
    /// editor itself, as the windows set its pop-up through it.
    /// </summary>
    public class dsSearchLookUpEdit : SearchLookUpEdit2
    {
        public SearchLookUpEdit2 Lookup => this;

        /// <summary>The position of the picked row in the pop-up list (setting it picks that row).</summary>
        public int SelectedIndex { get => ItemIndex; set => ItemIndex = value; }

        /// <summary>
        /// The picked record's key (the editor's value as a number): -9999 is the "add new" row;
        /// with nothing picked it is below that (int.MinValue).
        /// </summary>
        public int Value => EditValue == null || EditValue is string t && t.Length == 0 ? int.MinValue : System.Convert.ToInt32(EditValue);

        /// <summary>
        /// The value the picked row holds in the given column of the pop-up list (named by the
        /// column's Name or FieldName, else by the row's member of that name); null when no row is
        /// picked.
        /// </summary>
        public object GetColumnValue(string Kolumna)
        {
            object wiersz = GetSelectedDataRow();
            if (wiersz == null)
                return null;
            string pole = Kolumna;
            foreach (DevExpress.XtraGrid.Columns.GridColumn kolumna in Properties.View.Columns)
                if (kolumna.Name == Kolumna || kolumna.FieldName == Kolumna)
                {
                    pole = kolumna.FieldName;
                    break;
                }
            System.Reflection.PropertyInfo wlasciwosc = wiersz.GetType().GetProperty(pole);
            return wlasciwosc == null ? null : wlasciwosc.GetValue(wiersz, null);
        }

        /// <summary>The rows the pop-up list shows (its data source).</summary>
        public object DataSource { get => Properties.DataSource; set => Properties.DataSource = value; }

        /// <summary>The picked rows (the one picked row, or none).</summary>
        public System.Collections.Generic.List<dynamic> Selections
        {
            get
            {
                var wybrane = new System.Collections.Generic.List<dynamic>();
                object wiersz = GetSelectedDataRow();
                if (wiersz != null)
                    wybrane.Add(wiersz);
                return wybrane;
            }
        }

        /// <summary>The picked row.</summary>
        public dynamic Towar() => GetSelectedDataRow();

        /// <summary>The picked row as a T; null when none is picked or it is not a T.</summary>
        public T Wybrany<T>() where T : class => GetSelectedDataRow() as T;

        /// <summary>
        /// Picks the row of the list that is the record (for a stored record: the row of its class
        /// and key, read in any session); null, or a record not listed, clears the pick.
        /// </summary>
        public void Wybierz(object Rekord)
        {
            object wybrany = null;
            if (Rekord != null)
                foreach (object wiersz in Properties.GetRows())
                    if (Equals(wiersz, Rekord) || wiersz is DevExpress.Xpo.XPBaseObject w && Rekord is DevExpress.Xpo.XPBaseObject r
                        && w.GetType() == r.GetType() && Equals(w.Session.GetKeyValue(w), r.Session.GetKeyValue(r)))
                    {
                        wybrany = wiersz;
                        break;
                    }
            EditValue = wybrany == null ? null : Properties.GetKeyValue(wybrany);
        }

        /// <summary>The columns of the pop-up list: adding a view makes it the pop-up's view.</summary>
        public KolumnyListy LookupColumns => new KolumnyListy(this);

        public class KolumnyListy
        {
            readonly dsSearchLookUpEdit edytor;
            public KolumnyListy(dsSearchLookUpEdit Edytor) { edytor = Edytor; }
            public void AddRange(DevExpress.XtraGrid.Views.Grid.GridView Widok) => edytor.Properties.PopupView = Widok;
        }

        /// <summary>The pop-up list's view: its focused row is the picked one.</summary>
        public DevExpress.XtraGrid.Views.Grid.GridView dsGridView => Properties.View;
            /// <summary>The kind of record the editor lists (its pop-up's rows), loaded by PobierzDane.</summary>
        public System.Type OwnerType { get; set; }

        /// <summary>The conditions the listed records must all meet.</summary>
        public System.Collections.Generic.List<DevExpress.Data.Filtering.CriteriaOperator> Conditions { get; set; }

        /// <summary>
        /// Loads into the pop-up list the records of OwnerType from the program's session that
        /// meet every one of Conditions; with no OwnerType there is nothing to load.
        /// </summary>
        public void PobierzDane()
        {
            if (OwnerType == null)
                return;
            DevExpress.Data.Filtering.CriteriaOperator warunek = null;
            if (Conditions != null)
                foreach (DevExpress.Data.Filtering.CriteriaOperator c in Conditions)
                    warunek = DevExpress.Data.Filtering.CriteriaOperator.And(warunek, c);
            Properties.DataSource = new DevExpress.Xpo.XPCollection(DevExpress.Xpo.Session.DefaultSession, OwnerType, warunek);
        }

        /// <summary>Settings the designer sets on the editor, kept as set.</summary>
        public System.Collections.Generic.List<string> Categories { get; set; }
        public System.Collections.Generic.List<string> ColumnsExtraDisplay { get; set; }
        public System.Collections.Generic.List<int> ColumnWidths { get; set; }
        public System.Windows.Forms.Control ConnectedControl { get; set; }
        public string DictionaryCode { get; set; }
        public bool DisableEdit { get; set; }
        public System.Collections.Generic.List<string> Divisions { get; set; }
        public System.Windows.Forms.Control DocumentControl { get; set; }
        public bool DontAutoSelectFirst { get; set; }
        public object ParentObject { get; set; }
        public int PopupWidth { get; set; }
        public System.Collections.Generic.List<string> SQLWheres { get; set; }

        /// <summary>The columns of the pop-up list (setting them replaces the list's columns).</summary>
        public System.Collections.Generic.List<DevExpress.XtraGrid.Columns.GridColumn> Kolumny
        {
            get => new System.Collections.Generic.List<DevExpress.XtraGrid.Columns.GridColumn>(Properties.View.Columns);
            set
            {
                Properties.View.Columns.Clear();
                Properties.View.Columns.AddRange(value.ToArray());
            }
        }

        /// <summary>The records the pop-up lists.</summary>
        public object ZrodloDanych { get => Properties.DataSource; set => Properties.DataSource = value; }

        /// <summary>The member of a record that is the editor's value.</summary>
        public string ValueMember { get => Properties.ValueMember; set => Properties.ValueMember = value; }

        /// <summary>The member of a record the editor shows.</summary>
        public string DisplayMember { get => Properties.DisplayMember; set => Properties.DisplayMember = value; }

        /// <summary>The text shown while nothing is picked.</summary>
        public string NullText { get => Properties.NullText; set => Properties.NullText = value; }

        /// <summary>Sets up the editor with its pop-up list view.</summary>
        public void dsInicjuj(DevExpress.XtraGrid.Views.Grid.GridView Widok)
        {
            Properties.PopupView = Widok;
        }

        /// <summary>The list the editor offers (a collection of records).</summary>
        public object dsTabela { get; set; }

        /// <summary>Whether the editor proposes a record when the edited one holds none: the list's first, else "!nowy" (a new one).</summary>
        public bool dsProponujKey { get; set; }

        /// <summary>The record whose member (named by dsTabelaTenAttrKontrahent) the editor picks.</summary>
        public object dsTabelaTen { get; set; }
        public string dsTabelaTenAttrKontrahent { get; set; }

        bool dsZapisujWybor;

        /// <summary>
        /// Shows dsTabela in the pop-up and, as the editor's value, the record dsTabelaTen holds in
        /// its member (or the proposed one); from then on each pick is written into that member
        /// (a picked row of another kind gives its own member of that name). Returns the record
        /// shown, null when none.
        /// </summary>
        public object dsInicjujEdytor()
        {
            Properties.DataSource = dsTabela;
            System.Reflection.PropertyInfo wlasciwosc = dsTabelaTen?.GetType().GetProperty(dsTabelaTenAttrKontrahent ?? "");
            object rekord = wlasciwosc?.GetValue(dsTabelaTen, null);
            System.Collections.IList lista = dsTabela as System.Collections.IList;
            if (rekord == null && dsProponujKey && lista != null && lista.Count > 0)
                rekord = lista[0];
            System.Reflection.PropertyInfo klucz = rekord == null || string.IsNullOrEmpty(Properties.ValueMember) ? null : rekord.GetType().GetProperty(Properties.ValueMember);
            EditValue = rekord == null ? (dsProponujKey ? "!nowy" : null) : (klucz == null ? rekord : klucz.GetValue(rekord, null));
            if (!dsZapisujWybor)
            {
                EditValueChanged += (s, e) => dsZapiszWybor();
                dsZapisujWybor = true;
            }
            return rekord;
        }

        void dsZapiszWybor()
        {
            System.Reflection.PropertyInfo wlasciwosc = dsTabelaTen?.GetType().GetProperty(dsTabelaTenAttrKontrahent ?? "");
            if (wlasciwosc == null || !wlasciwosc.CanWrite)
                return;
            object wiersz = GetSelectedDataRow();
            if (wiersz != null && !wlasciwosc.PropertyType.IsInstanceOfType(wiersz))
                wiersz = wiersz.GetType().GetProperty(wlasciwosc.Name)?.GetValue(wiersz, null);
            if (wiersz == null || wlasciwosc.PropertyType.IsInstanceOfType(wiersz))
                wlasciwosc.SetValue(dsTabelaTen, wiersz, null);
        }

        /// <summary>
        /// Resets the editor: it lets go of the record it wrote into and clears its pick; a
        /// non-zero argument also reads its list again.
        /// </summary>
        public void KutSet(int Odswiez)
        {
            dsTabelaTen = null;
            EditValue = null;
            if (Odswiez != 0 && dsTabela is DevExpress.Xpo.XPBaseCollection kolekcja)
                kolekcja.Reload();
        }
    }
}
