/*
 * Edits one processing protocol (Model.ProtokolPrzerobu) inside an XPO UnitOfWork held in Sesja,
 * which a caller sets or Load takes from the form's Tag. Load prepares the protocol and fills the
 * three position grids and the contractor list. The add buttons open further windows on nested
 * units of work, and the PZ and deposit buttons also build a selection document from this
 * protocol's source positions. OK renumbers the positions and commits, or deletes a protocol
 * marked deleted. Closing rolls back and disposes a session the window owns. Sesja and xModel must
 * be set or reachable before the form loads, because Load uses them at once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Allemex.Dodatki;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo;
using DevExpress.XtraNavBar;

namespace Allemex.Odpady.GUI
{
    public partial class ProtokolPrzerobu_Okno : DevExpress.XtraEditors.XtraForm
    {
        public ProtokolPrzerobu_Okno()
        {
            InitializeComponent();
        }

        //----- Publiczne -----//

        public UnitOfWork Sesja { get; set; }
        /// <summary>
        /// The protocol being edited. Load, OK, printing and the position buttons all read it, so
        /// it must be set before the form is shown.
        /// </summary>
        public Model.ProtokolPrzerobu xModel { get; set; }

        /// <summary>
        /// Obsługa zdarzenia otwarcia okna.
        /// </summary>
        private void ProtokolPrzerobu_Okno_Load(object sender, EventArgs e)
        {
            // A session supplied by the caller is used first; otherwise the one stored in this
            // form's Tag is used (FindForm on a form returns the form itself).
            if (Sesja == null)
                Sesja = this.FindForm().Tag as UnitOfWork;

            // Unknown, New and Modified register the protocol with the session. A protocol in the
            // Deleted state only gets a marker added to the window title.
            switch (Sesja.GetObjectState(xModel))
            {
                case ObjectState.Unknown:
                case ObjectState.New:
                case ObjectState.Modified:
                    // Only a new protocol gets a default numbering series: the first series of
                    // type Przerob, ordered by Position ascending, or null if none exists.
                    if(Sesja.GetObjectState(xModel) == ObjectState.New)
                        this.xModel.Seria = Sesja.FindObject<Model.ProtokolPrzerobu_SeriaNumeracji>(
                            CriteriaOperator.Parse("Typ=?", Enums.TypProtokoluPrzerobu.Przerob),
                            new SortProperty("Position", DevExpress.Xpo.DB.SortingDirection.Ascending)
                            ) as Model.ProtokolPrzerobu_SeriaNumeracji;

                    this.Sesja.RegisterObject(this.xModel);
                    break;

                case ObjectState.Deleted:
                    this.Text += " (usunięty)";
                    break;
            }

            // The lists come from nested units of work and are copied with ToList, so the grids
            // show a snapshot taken at load.
            this.PozycjeWytworzone_Lista.DataSource = this.Sesja.GetNestedUnitOfWork().Query<Model.ProtokolPrzerobu_PozycjaWytworzona>().Where(p => p.Dokument.Oid == xModel.Oid).ToList();
            this.PozycjeZrodlowe_Lista.DataSource = this.Sesja.GetNestedUnitOfWork().Query<Model.ProtokolPrzerobu_PozycjaZrodlowa>().Where(p => p.Dokument.Oid == xModel.Oid).ToList();
            this.UzyskaneTowary_Lista.DataSource = this.Sesja.GetNestedUnitOfWork().Query<Model.ProtokolPrzerobu_UzyskanyTowar>().Where(p => p.Dokument.Oid == xModel.Oid).ToList();
            // Only contractors not flagged Nieaktywny are offered, and they are read from the main
            // session rather than a nested one.
            this.cmbKontrahent.Properties.DataSource = this.Sesja.Query<Allemex.Kontrahenci.xKontrahent>().Where(p => !p.Nieaktywny).ToList();

            // Both delete buttons start disabled; their handlers still check for a focused row
            // before acting.
            this.Przycisk_PozycjeWytworzone_Usun.Enabled = false;
            this.Przycisk_PozycjeZrodlowe_Usun.Enabled = false;
        }

        private void LayoutControl1_HideCustomization(object sender, EventArgs e)
        {
        }

        /// <summary>Drukuj prints, Podgląd previews the protocol (ProtokolPrzerobu.Drukuj).</summary>
        private void Wydruk_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The first argument is true only when the preview item was clicked, so one handler
            // serves both menu items; the protocol's UUID goes as the second argument.
            xModel.Drukuj(e.Item == MenuDrukowanie_Podglad, xModel.UUID);
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // Only New and Modified renumber and commit, and Deleted deletes and then commits. Any
            // other state, such as Unknown, leaves the session uncommitted.
            switch (this.Sesja.GetObjectState(this.xModel))
            {
                case ObjectState.New:
                case ObjectState.Modified:
                    // Each collection is first set to Lp 0 and then given each item's zero-based
                    // index. Three positions therefore end up with Lp 0, 1 and 2 in collection
                    // order.
                    this.xModel.PozycjeWytworzone.ToList().ForEach(p => p.Lp = 0);
                    this.xModel.PozycjeWytworzone.ToList().ForEach(p => p.Lp = this.xModel.PozycjeWytworzone.IndexOf(p));
                    this.xModel.PozycjeZrodlowe.ToList().ForEach(p => p.Lp = 0);
                    this.xModel.PozycjeZrodlowe.ToList().ForEach(p => p.Lp = this.xModel.PozycjeZrodlowe.IndexOf(p));
                    this.xModel.UzyskaneTowary.ToList().ForEach(p => p.Lp = 0);
                    this.xModel.UzyskaneTowary.ToList().ForEach(p => p.Lp = this.xModel.UzyskaneTowary.IndexOf(p));
                    // One commit saves the protocol together with all the renumbered positions
                    // held in the same session.
                    this.Sesja.CommitChanges();
                    break;

                case ObjectState.Deleted:
                    this.Sesja.Delete(this.xModel);
                    this.Sesja.CommitChanges();
                    break;
            }
        }

        private void Przycisk_PozycjeWytworzone_Dodaj_Click(object sender, EventArgs e)
        {
            var sesjaPozycji = this.Sesja.GetNestedUnitOfWork();
            // The new produced position is created in its own nested session and linked to that
            // session's copy of the protocol (GetNestedObject), so the position and its document
            // belong to one session.
            var okno = new ProtokolPrzerobu_PozycjaWytworzona_Okno() { Sesja = sesjaPozycji, xModel = new Model.ProtokolPrzerobu_PozycjaWytworzona(sesjaPozycji) { Dokument = sesjaPozycji.GetNestedObject(this.xModel) } };
            // The child window gets this form's Tag and joins the MDI parent only if this form has
            // one.
            okno.Tag = this.Tag;
            if(this.MdiParent != null)
                okno.MdiParent = this.MdiParent;
            okno.Show();
        }

        private void PozycjeWytworzone_WidokListy_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
        }

        private void Przycisk_Dodaj_PZ_Click(object sender, EventArgs e)
        {
            // The PZ list opens on a nested session, is sized to the primary screen's working
            // area, is placed at its top-left corner, and acts as its own filter owner.
            xPZOdpady_Lista okno = new xPZOdpady_Lista() { Sesja = Sesja.GetNestedUnitOfWork() };
            okno.Width = Screen.PrimaryScreen.WorkingArea.Size.Width;
            okno.Height = Screen.PrimaryScreen.WorkingArea.Size.Height;
            okno.Location = new Point(0, 0);
            okno.Tag = Tag as UnitOfWork;
            okno.MdiParent = this.MdiParent;
            okno.OknoUzywajaceFiltrow = okno;
            okno.Enabled = true;
            okno.Show();

            // Accepts every source position, so the selection window's filter lets all of them
            // through.
            bool TowarDoWyboru(Model.ProtokolPrzerobu_PozycjaZrodlowa p)
            {
                return true;
            }

            Dokument_WyborPozycji oknoPozycji = new Dokument_WyborPozycji();
            oknoPozycji.xDokument = okno.Okno_Dokument.Dokument;
            oknoPozycji.xFiltrUzyskaj = TowarDoWyboru;
            oknoPozycji.Dock = DockStyle.Bottom;
            // The selection window docks at the bottom and takes half the MDI parent's height,
            // rounded with Math.Round's default to-even rule: a parent 901 pixels high gives
            // 450.5, which becomes 450.
            oknoPozycji.Height = (int)Math.Round(this.MdiParent.Height / 2.0);
            oknoPozycji.Show();
            // The selection document is recalculated once here, before any positions are added,
            // and again at the end of WszystkiePozycje.
            oknoPozycji.PrzeliczDokument();
            okno.GridControl.MainView.Focus();

            // This runs immediately after the windows are shown, not on a later user action.
            WszystkiePozycje(okno);

            void WszystkiePozycje(XtraForm paOkno)
            {
                paOkno.Enabled = true;
                paOkno.Focus();
                // Each source position of this protocol that has a stock card (TowarZrodlowy)
                // becomes one document position in a fresh nested session, with the warehouse and
                // card copied from it.
                foreach (Model.ProtokolPrzerobu_PozycjaZrodlowa Pozycja in this.Sesja.Query<Model.ProtokolPrzerobu_PozycjaZrodlowa>().Where(p => p.Dokument.Oid == this.xModel.Oid))
                {
                    if (Pozycja.TowarZrodlowy != null)
                    {
                        oknoPozycji.Dokument.PozycjeDokumentu.Add(new Model.Dokument_Pozycja(this.Sesja.GetNestedUnitOfWork())
                        {
                            MagazynTowaru = Pozycja.TowarZrodlowy.Magazyn,
                            TowarKarta = Pozycja.TowarZrodlowy
                        });

                        // Quantities carry only what is not yet used in documents: an Ilosc of 100
                        // with WDokumentach of 30 gives 70. The external quantity is reduced the
                        // same way.
                        oknoPozycji.Dokument.PozycjeDokumentu.Last().Ilosc = Pozycja.Ilosc - Pozycja.WDokumentach;
                        oknoPozycji.Dokument.PozycjeDokumentu.Last().IloscZewnetrzna = Pozycja.IloscZewnetrzna - Pozycja.WDokumentachZewnetrzna;

                        oknoPozycji.Dokument.PozycjeDokumentu.Last().JednostkaMiary = Pozycja.Jednostka;
                        oknoPozycji.Dokument.PozycjeDokumentu.Last().JednostkaMiaryZewnetrzna = Pozycja.JednostkaMiaryZewnetrzna;

                        // The internal price and value are set to zero, while the external price
                        // and value are copied unchanged.
                        oknoPozycji.Dokument.PozycjeDokumentu.Last().Cena = 0;
                        oknoPozycji.Dokument.PozycjeDokumentu.Last().CenaZewnetrzna = Pozycja.CenaZewnetrzna;

                        oknoPozycji.Dokument.PozycjeDokumentu.Last().Wartosc = 0;
                        oknoPozycji.Dokument.PozycjeDokumentu.Last().WartoscZewnetrzna = Pozycja.WartoscZewnetrzna;
                    }
                            
                }

                // The loop walks backwards so that RemoveAt does not shift indices still to be
                // visited. Any position with an Ilosc of zero or less is dropped, whether it was
                // added here or already present; for example, 50 already used out of 50 gives 0
                // and is removed.
                for (int i = oknoPozycji.Dokument.PozycjeDokumentu.Count - 1; i >= 0; i -= 1)
                {
                    if (oknoPozycji.Dokument.PozycjeDokumentu[i].Ilosc <= 0)
                        oknoPozycji.Dokument.PozycjeDokumentu.RemoveAt(i);
                }

                // The document takes the protocol's contractor, plus that contractor's currency
                // and rate, each found by Oid in the main session. This requires xModel.Kontrahent
                // to be set.
                oknoPozycji.Dokument.Kontrahent = this.Sesja.Query<Allemex.Kontrahenci.xKontrahent>().FirstOrDefault(p => p.Oid == this.xModel.Kontrahent.Oid);
                oknoPozycji.Dokument.Walelekcja = this.Sesja.Query<Allemex.Kontrahenci.xKontrahent>().FirstOrDefault(p => p.Oid == this.xModel.Kontrahent.Oid).Walelekcja;
                oknoPozycji.Dokument.WalelekcjaKurs = this.Sesja.Query<Allemex.Kontrahenci.xKontrahent>().FirstOrDefault(p => p.Oid == this.xModel.Kontrahent.Oid).WalelekcjaKurs;
                // Recalculates once the positions, contractor and currency are all in place.
                oknoPozycji.PrzeliczDokument();
            }
        }

        private void UzyskaneTowary_WidokListy_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
        }

        private void cmbKontrahent_EditValueChanged(object sender, EventArgs e)
        {
            // EditValue holds the contractor Id (the ValueMember), which is converted with ToOid
            // and looked up in Sesja; the info panel then shows that contractor's RTF summary.
            // Clearing the box only empties the panel, and xModel.Kontrahent keeps its previous
            // value.
            if (cmbKontrahent.EditValue != null)
            {
                xModel.Kontrahent = Sesja.Query<Allemex.Kontrahenci.xKontrahent>().FirstOrDefault(p => p.Oid == cmbKontrahent.EditValue.ToOid());
                Kontrahent_Info.Document.DocumentText = Dokumenty_RTF.RTF_KontrahentInfo(xModel.Kontrahent);
            }
            else
                Kontrahent_Info.Document.DocumentText = "";
        }

        private void cmbKontrahent_Wybierz_Click(object sender, EventArgs e)
        {
            // The contractor list opens on a nested session with the current contractor
            // preselected and is attached to this window through TabelaDolacz. Dane_Kontrahenci is
            // then registered to reload xKontrahent data.
            var okno = new Kontrahenci_Lista_Okno() { Sesja = Sesja.GetNestedUnitOfWork() };
            okno.OknoUzywajaceFiltrow = this;
            okno.Wybrany = xModel.Kontrahent;
            okno.TabelaDolacz(this, "", "");
            Dane_Kontrahenci.AddTypeForReload(typeof(Allemex.Kontrahenci.xKontrahent));
        }

        private void PozycjeZrodlowe_WidokListy_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
        }

        private void Przycisk_Przepisz_Klient_Click(object sender, EventArgs e)
        {
            // Production values are copied to the client columns only for produced positions whose
            // Qry_Sum_Ilosc_Dokumenty is not zero; positions with zero keep their client values.
            this.xModel.PozycjeWytworzone.ToList().ForEach(p =>
            {
                if (p.Qry_Sum_Ilosc_Dokumenty != 0)
                {
                    p.Ilosc_Klient = p.Ilosc;
                    p.IloscGranulatu_Klient = p.IloscGranulatu;
                    p.UdzialProcentowy_Klient = p.UdzialProcentowy;
                    p.Zawartosc_Klient = p.Zawartosc;
                }
            });

            // Every obtained good copies its five production values to the client columns with no
            // condition. Nothing is committed here; that happens on OK.
            this.xModel.UzyskaneTowary.ToList().ForEach(p =>
            {
                p.Ilosc_Klient = p.Ilosc;
                p.IloscWDostawie_Klient = p.IloscWDostawie;
                p.CzystyTowar_Klient = p.CzystyTowar;
                p.Czystytowar2_Klient = p.czystytowar2;
                p.SzacunkowaWartosc_Klient = p.SzacunkowaWartosc;
            });
        }

        private void Przycisk_Dodaj_Depozyt_Click(object sender, EventArgs e)
        {
            // Follows the same steps as the PZ button, but opens the deposit receipts list. The
            // source positions, remaining quantities, filter and removal of non-positive rows
            // match the PZ handler.
            PrzyjecieDepozytowe_Lista_Okno okno = new PrzyjecieDepozytowe_Lista_Okno() { Sesja = Sesja.GetNestedUnitOfWork() };
            okno.Width = Screen.PrimaryScreen.WorkingArea.Size.Width;
            okno.Height = Screen.PrimaryScreen.WorkingArea.Size.Height;
            okno.Location = new Point(0, 0);
            okno.Tag = Tag as UnitOfWork;
            okno.MdiParent = this.MdiParent;
            okno.OknoUzywajaceFiltrow = okno;
            okno.Enabled = true;
            okno.Show();

            bool TowarDoWyboru(Model.ProtokolPrzerobu_PozycjaZrodlowa p)
            {
                return true;
            }

            Dokument_WyborPozycji oknoPozycji = new Dokument_WyborPozycji();
            oknoPozycji.xDokument = okno.Okno_Dokument.Dokument;
            oknoPozycji.xFiltrUzyskaj = TowarDoWyboru;
            oknoPozycji.Dock = DockStyle.Bottom;
            oknoPozycji.Height = (int)Math.Round(this.MdiParent.Height / 2.0);
            oknoPozycji.Show();
            oknoPozycji.PrzeliczDokument();
            okno.GridControl.MainView.Focus();

            WszystkiePozycje(okno);

            void WszystkiePozycje(XtraForm paOkno)
            {

                paOkno.Enabled = true;
                paOkno.Focus();
                foreach (Model.ProtokolPrzerobu_PozycjaZrodlowa Pozycja in this.Sesja.Query<Model.ProtokolPrzerobu_PozycjaZrodlowa>().Where(p => p.Dokument.Oid == this.xModel.Oid))
                {
                    if (Pozycja.TowarZrodlowy != null)
                    {
                        oknoPozycji.Dokument.PozycjeDokumentu.Add(new Model.Dokument_Pozycja(this.Sesja.GetNestedUnitOfWork())
                        {
                            MagazynTowaru = Pozycja.TowarZrodlowy.Magazyn,
                            TowarKarta = Pozycja.TowarZrodlowy
                        });

                        // The remaining quantity again: Ilosc minus WDokumentach, with the
                        // external quantity reduced likewise.
                        oknoPozycji.Dokument.PozycjeDokumentu.Last().Ilosc = Pozycja.Ilosc - Pozycja.WDokumentach;
                        oknoPozycji.Dokument.PozycjeDokumentu.Last().IloscZewnetrzna = Pozycja.IloscZewnetrzna - Pozycja.WDokumentachZewnetrzna;

                        oknoPozycji.Dokument.PozycjeDokumentu.Last().JednostkaMiary = Pozycja.Jednostka;
                        oknoPozycji.Dokument.PozycjeDokumentu.Last().JednostkaMiaryZewnetrzna = Pozycja.JednostkaMiaryZewnetrzna;

                        oknoPozycji.Dokument.PozycjeDokumentu.Last().Cena = 0;
                        oknoPozycji.Dokument.PozycjeDokumentu.Last().CenaZewnetrzna = Pozycja.CenaZewnetrzna;

                        oknoPozycji.Dokument.PozycjeDokumentu.Last().Wartosc = 0;
                        oknoPozycji.Dokument.PozycjeDokumentu.Last().WartoscZewnetrzna = Pozycja.WartoscZewnetrzna;
                    }
                }

                // Removes, walking backwards, the positions with an Ilosc at or below zero, as in
                // the PZ handler.
                for (int i = oknoPozycji.Dokument.PozycjeDokumentu.Count - 1; i >= 0; i -= 1)
                {
                    if (oknoPozycji.Dokument.PozycjeDokumentu[i].Ilosc <= 0)
                        oknoPozycji.Dokument.PozycjeDokumentu.RemoveAt(i);
                }

                oknoPozycji.Dokument.Kontrahent = this.Sesja.Query<Allemex.Kontrahenci.xKontrahent>().FirstOrDefault(p => p.Oid == this.xModel.Kontrahent.Oid);
                oknoPozycji.Dokument.Walelekcja = this.Sesja.Query<Allemex.Kontrahenci.xKontrahent>().FirstOrDefault(p => p.Oid == this.xModel.Kontrahent.Oid).Walelekcja;
                oknoPozycji.Dokument.WalelekcjaKurs = this.Sesja.Query<Allemex.Kontrahenci.xKontrahent>().FirstOrDefault(p => p.Oid == this.xModel.Kontrahent.Oid).WalelekcjaKurs;
                oknoPozycji.PrzeliczDokument();
            }
        }

        private void Przycisk_PozycjeWytworzone_Usun_Click(object sender, EventArgs e)
        {
            // Acts only when a row is focused. The question shows that row's Lp and product name,
            // and answering No changes nothing.
            if (PozycjeWytworzone_WidokListy.GetFocusedRow() != null)
            {
                if (XtraMessageBox.Show((("Czy chcesz wykasować pozycję " + (PozycjeWytworzone_WidokListy.GetFocusedRow() as Model.ProtokolPrzerobu_PozycjaWytworzona).Lp.ToString()) + " nr ") + (PozycjeWytworzone_WidokListy.GetFocusedRow() as Model.ProtokolPrzerobu_PozycjaWytworzona).xTowarZrodlowy_NazwaTowaru + "?", "Allemex Dynamics - Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The grid row comes from a nested-session snapshot, so the matching object is
                    // fetched from Sesja by its Oid. First throws if Sesja cannot find it.
                    var pozycja = this.Sesja.Query<Model.ProtokolPrzerobu_PozycjaWytworzona>().First(p => p.Oid == (PozycjeWytworzone_WidokListy.GetFocusedRow() as Model.ProtokolPrzerobu_PozycjaWytworzona).Oid);

                    // A position still in the protocol's collection is only removed from that
                    // collection, and the grid is refreshed. Otherwise it is deleted in Sesja
                    // directly.
                    if (xModel.PozycjeWytworzone.Contains(pozycja))
                    {
                        xModel.PozycjeWytworzone.Remove(pozycja);
                        PozycjeWytworzone_WidokListy.RefreshData();

                    }
                    else
                    {
                        this.Sesja.Delete(pozycja);
                        this.Sesja.GetNestedUnitOfWork().CommitChanges();
                        this.xModel.PozycjeWytworzone.Reload();
                    }
                    // The collection is reloaded in both branches, and the protocol's Ilosc is
                    // then recalculated from Qry_Sum_Ilosc.
                    this.xModel.PozycjeWytworzone.Reload();
                    this.xModel.Ilosc = this.xModel.Qry_Sum_Ilosc;
                }
            }
        }

        private void Przycisk_PozycjeZrodlowe_Usun_Click(object sender, EventArgs e)
        {
            if (PozycjeZrodlowe_WidokListy.GetFocusedRow() != null)
            {
                if (XtraMessageBox.Show((("Czy chcesz wykasować pozycję " + (PozycjeZrodlowe_WidokListy.GetFocusedRow() as Model.ProtokolPrzerobu_PozycjaZrodlowa).Lp.ToString()) + " nr ") + (PozycjeZrodlowe_WidokListy.GetFocusedRow() as Model.ProtokolPrzerobu_PozycjaZrodlowa).xTowarZrodlowy_NazwaTowaru + "?", "Allemex Dynamics - Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Follows the same steps as for produced positions, but does not recalculate
                    // the protocol's Ilosc.
                    var pozycja = this.Sesja.Query<Model.ProtokolPrzerobu_PozycjaZrodlowa>().First(p => p.Oid == (PozycjeZrodlowe_WidokListy.GetFocusedRow() as Model.ProtokolPrzerobu_PozycjaZrodlowa).Oid);

                    if (xModel.PozycjeZrodlowe.Contains(pozycja))
                    {
                        xModel.PozycjeZrodlowe.Remove(pozycja);
                        PozycjeZrodlowe_WidokListy.RefreshData();
                    }
                    else
                    {
                        this.Sesja.Delete(pozycja);
                        this.Sesja.GetNestedUnitOfWork().CommitChanges();
                        this.xModel.PozycjeZrodlowe.Reload();
                    }
                    this.xModel.PozycjeZrodlowe.Reload();
                }
            }
        }

        private void ProtokolPrzerobu_Okno_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FindForm on a form returns the form itself, so this compares against the session
            // stored in this form's Tag.
            var nowaSesja = this.FindForm().Tag as DevExpress.Xpo.UnitOfWork;
            if (nowaSesja != null && nowaSesja != this.Sesja)
            {
                // Runs only when the form's Tag holds a unit of work and the window has a session of
                // its own (one that Load took from the Tag is shared and stays as it is). Changes not
                // committed by OK are rolled back before the session is disposed.
                if (this.Sesja.ChangedObjects.Count > 0 || this.Sesja.NewObjects.Count > 0 || this.Sesja.DeletedObjects.Count > 0)
                    this.Sesja.Rollback();
                this.Sesja.Dispose();
            }
        }
    }
}
