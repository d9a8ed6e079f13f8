/*
 * Shows the vehicle intake documents in a grid bound to the Dane collection and turns toolbar and
 * menu clicks into actions on the focused document: editing, deleting, printing, CSV export, and
 * marking PCC-3 payment, declaration dispatch or archive state. The delete and marking actions
 * follow one pattern: read the focused row, set its Sesja to the form's iSesja, change and save
 * it, commit iSesja, then refresh. Every refresh goes through WidokListy_DoubleClick, which
 * reloads Dane. Load sets view defaults, refreshes, and restores saved form and column settings.
 * FormClosing writes those settings back according to the inherited Zapisywanie flags.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Allemex.Dodatki.Interfejs;
using Allemex.Dodatki;
using Allemex.Kontrahenci;
using DevExpress.Xpo;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Printing;
using DevExpress.Utils.Menu;
using DevExpress.XtraPrinting.Preview;
using System.Runtime.InteropServices.ComTypes;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using RestSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DevExpress.XtraSplashScreen;
using System.Xml.Serialization;
using System.Net.Http;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace Allemex.DemontazPojazdow
{
    public partial class Lista_PrzyjeciePojazdu_DZ : Allemex.Dodatki.Interfejs.dsXtraForm
    {
		/// <summary>
		/// Backing collection of the grid. It is reloaded on every refresh through
		/// WidokListy_DoubleClick and passed whole to the CSV export.
		/// </summary>
		private DevExpress.Xpo.XPCollection Dane;
		/// <summary>
		/// False while Load runs and again after FormClosing, and set true only at the end of Load.
		/// In this form it only decides whether closing suspends layout.
		/// </summary>
		private bool Zapisuj = false;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraGrid.GridControl Lista;
		private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
		private DevExpress.XtraBars.BarManager PaskiNarzedzi;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraGrid.Columns.GridColumn Lista_PrzyjeciePojazdu_DZ_Numer;
		private DevExpress.XtraGrid.Columns.GridColumn Lista_PrzyjeciePojazdu_DZ_DataWystawienia;
		private DevExpress.XtraGrid.Columns.GridColumn Lista_PrzyjeciePojazdu_DZ_NumerVIN;
		private DevExpress.XtraGrid.Columns.GridColumn Lista_PrzyjeciePojazdu_DZ_Marka;
		private DevExpress.XtraGrid.Columns.GridColumn Lista_PrzyjeciePojazdu_DZ_Model;
		private DevExpress.XtraGrid.Columns.GridColumn Lista_PrzyjeciePojazdu_DZ_NumerZaswiadczenia;
		private DevExpress.XtraGrid.Columns.GridColumn Lista_PrzyjeciePojazdu_DZ_DataZaswiadczenia;
		private DevExpress.XtraGrid.Columns.GridColumn Lista_PrzyjeciePojazdu_DZ_KodOdpadu;
		private DevExpress.XtraGrid.Columns.GridColumn Lista_PrzyjeciePojazdu_DZ_WartoscNetto;
		private DevExpress.XtraGrid.Columns.GridColumn Lista_PrzyjeciePojazdu_DZ_NazwaWlasciciela;
		private DevExpress.XtraGrid.Columns.GridColumn Lista_PrzyjeciePojazdu_DZ_KodPocztowy;
		private DevExpress.XtraGrid.Columns.GridColumn Lista_PrzyjeciePojazdu_DZ_Miasto;
		private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
		private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikuj;
		private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
		private DevExpress.XtraBars.BarSubItem MenuUstawienia;
		private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Resetuj;
		private DevExpress.XtraBars.BarSubItem MenuEksportuj;
		private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PCC3_XML;
		private DevExpress.XtraBars.BarSubItem MenuDrukuj;
		private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PCC_3;
		private DevExpress.XtraBars.BarSubItem MenuWidok;
		private DevExpress.XtraBars.BarButtonItem MenuWidok_OkresCzasu;
		private DevExpress.XtraBars.BarButtonItem MenuWidok_Wszystkie;
		private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
		private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
		private DevExpress.XtraGrid.Columns.GridColumn colWartoscPodatku;
		private DevExpress.XtraBars.BarSubItem MenuEksportuj_Lista;
		private DevExpress.XtraBars.BarSubItem barSubItem1;
		private DevExpress.XtraBars.BarButtonItem MenuEksportuj_EDI;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraBars.BarButtonItem MenuEksportuj_CSV;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PCC3_Zbiorcze;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
		private DevExpress.XtraBars.BarSubItem barSubItem2;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Oznacz_WyslanoDeklaracjePCC;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Oznacz_ZaplaconoPCC;
		private DevExpress.Xpo.UnitOfWork SesjaGlowna;
		private DevExpress.XtraBars.BarButtonItem MenuWidok_TylkoBiezace;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Archiwalny_Oznacz;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Archiwalny_Usun;

		public Lista_PrzyjeciePojazdu_DZ()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Suspends layout only if Load has finished. It then saves window settings, passing the
		/// value of Zapisywanie, and saves the grid column layout when Zapisywanie_Kolumn is set.
		/// Finally it clears Zapisuj.
		/// </summary>
		private void Lista_PrzyjeciePojazdu_DZ_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (Zapisuj) this.SuspendLayout();
			
			if (Zapisywanie == true) { this.ZapiszUstawieniaFormatki(true); } else { this.ZapiszUstawieniaFormatki(false); }
			if (Zapisywanie_Kolumn == true) { this.ZapiszUstawieniaKolumn_GridControl(this.Lista, false); }

			Zapisuj = false;
		}
		
		/// <summary>
		/// The refresh button delegates to the double-click handler, so it shares the
		/// repaint-and-reload path used after delete and after the marking actions.
		/// </summary>
		private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.WidokListy_DoubleClick(this, e);
		}
		
		/// <summary>
		/// Opens the edit form for the focused document; with no focused row it only shows a
		/// notice. Errors while opening are reported in a localized warning with the exception
		/// message appended.
		/// </summary>
		private void PrzyciskModyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (this.WidokListy.GetFocusedRow() != null)
			{
			    try
			    {
    				bool bDodano = false;
    				// Scans the application's list of open windows. If this list form is
    				// registered there, the entry is only flagged to be brought to the front and
    				// no edit form is opened.
    				foreach (Allemex.Dzialy.xFormatkiOkna fo in Allemex.UklPolecen.Polecenie1._app_xFormatkiOkna)
    				{
    					if (fo.izFOrmatka == this)
    					{
    						fo.iZForm_BringToFront = true;
    						bDodano = true;
    					}
    				}

    				if (!bDodano)
    				{
    					((PrzyjeciePojazdu_DZ)WidokListy.GetFocusedRow()).Sesja = this.iSesja;
    					PrzyjeciePojazdu_DZ_Dane_Modyfikacja iForm = new PrzyjeciePojazdu_DZ_Dane_Modyfikacja((PrzyjeciePojazdu_DZ)WidokListy.GetFocusedRow());
    					iForm.Sesja = this.iSesja;
    					iForm.Show();
    				}
			    }
			    catch (Exception err)
                {
                    // Komunikat z blędem...
                    DialogResult Blad = XtraMessageBox.Show(PodajJezyk.Tekst(new object[] { "PrzyjeciePojazdu_DZ_Dane_Modyfikacja_Blad", "Nie udało się otworzyć formatki do dodawania/modyfikacji danych o Dokumencie, Blad: " }) + err.Message, PodajJezyk.Tekst(new object[] { "MojeProgram", "Uwaga" }), MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
			}
			else XtraMessageBox.Show("Nie wybrano żadnego Dokumentu do Modyfikacji !", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		
		/// <summary>
		/// Deletion proceeds in this order: remove the vehicle from the vehicle warehouse, clear
		/// BiezacyDokument, stamp Modyfikuj, Save, Delete, commit iSesja, and reload the list. With
		/// no focused row it only shows a notice.
		/// </summary>
		private void PrzyciskUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (this.WidokListy.GetFocusedRow() != null)
			{
				this.UswiadomUzytkownika(); ((PrzyjeciePojazdu_DZ)WidokListy.GetFocusedRow()).Sesja = this.iSesja;

				// Usuwanie danych Pojazdu z Magazynu...
				Allemex.DemontazPojazdow.xMagazynSamochodow supermaga = Allemex.DemontazPojazdow.xMagazynSamochodow.ZnajdzPojazd(iSesja, ((PrzyjeciePojazdu_DZ)WidokListy.GetFocusedRow()));
				// The warehouse removal runs only when ZnajdzPojazd finds a record for this
				// document. A document without one goes straight to the flag, Save and Delete
				// steps.
				if (supermaga != null)
				{
					Allemex.GeneratorYantra.Demontaz_Pojazdow.PojazdUsun_Magazyn(ref supermaga, iSesja, true);
				}

                ((PrzyjeciePojazdu_DZ)WidokListy.GetFocusedRow()).BiezacyDokument = false;
				((PrzyjeciePojazdu_DZ)WidokListy.GetFocusedRow()).Modyfikuj = DateTime.Now;
				((PrzyjeciePojazdu_DZ)WidokListy.GetFocusedRow()).Save();
				((PrzyjeciePojazdu_DZ)WidokListy.GetFocusedRow()).Delete();
				// A single commit persists the cleared flag, the timestamp and the deletion
				// together. The list is reloaded afterwards.
				iSesja.CommitChanges();
				this.WidokListy_DoubleClick(this, e);
			}
			else XtraMessageBox.Show("Nie wybrano żadnego Pojazdu do Usunięcia !", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

        /// <summary>
        /// Acts as the form's refresh routine. Refresh repaints the form, and Reload re-reads Dane
        /// from the data store so that committed changes appear.
        /// </summary>
        private void WidokListy_DoubleClick(object sender, System.EventArgs e)
		{
			this.Refresh();
			this.Dane.Reload();
		}

		/// <summary>
		/// Translates the form outside the designer, sets view defaults, runs a first refresh,
		/// restores saved form and column settings, and clears the focused column. Zapisuj stays
		/// false throughout and is set true only at the end.
		/// </summary>
		private void Lista_PrzyjeciePojazdu_DZ_Load(object sender, EventArgs e)
		{
			if (!this.DesignMode) PodajJezyk.Formatka(this);
			Zapisuj = false;

            // Ustal Domyślne Wartości...
            this.Wybieranie_OkresCzasu = this.MenuWidok_OkresCzasu.Down;
			this.Wybieranie_OkresCzasu_Okres = "1 Tydzień";
			// The refresh path ignores its event args, so passing null is accepted here.
			this.WymaganaAutoryzacja = true;

            PrzyciskOdswiez_ItemClick(sender, null);
            
            this.ZaladujUstawieniaFormatki(true);
            this.ZaladujUstawieniaKolumn_GridControl(this.Lista);

            // Clearing the focused column after settings are restored leaves no cell focused when
            // the form opens.
            this.WidokListy.FocusedColumn = null;

            Zapisuj = true;
        }

        /// <summary>
        /// Asks for confirmation, and answering No leaves everything as it is. Yes reloads the
        /// column layout with the reset flag set, then scrolls to the Numer cell of row 0.
        /// </summary>
        private void MenuUstawienia_Resetuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(PodajJezyk.Tekst("Komunikat_ResetujUstawienia"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No) return;

            this.ZaladujUstawieniaKolumn_GridControl(this.Lista, true);
            this.WidokListy.ShowRowCell(0, this.Lista_PrzyjeciePojazdu_DZ_Numer);
        }

		#region Menu Eksportuj

			/// <summary>
			/// Constructs the PCC-3 exporter with the XML type and the form title; this handler
			/// does nothing more.
			/// </summary>
			private void MenuEksportuj_PCC3_XML_ItemClick(object sender, ItemClickEventArgs e)
			{
                Eksport_PCC3 xEksport = new Eksport_PCC3(Eksport_PCC3.TypEksportu.xml, this.Text);
            }
            #endregion

        #region Menu Drukuj

            /// <summary>
            /// Prints PCC-3 for the focused document, dated today. The null-conditional call does
            /// nothing when no row is focused or the row is not a PrzyjeciePojazdu_DZ.
            /// </summary>
            private void MenuDrukuj_PCC_3_ItemClick(object sender, ItemClickEventArgs e)
			{
                (WidokListy.GetFocusedRow() as PrzyjeciePojazdu_DZ)?.DrukujPCC(DateTime.Today);
            }

            #endregion

        #region Menu Widok
        
            /// <summary>
            /// Changing the period only triggers a reload; the filter itself is not built here.
            /// </summary>
            private void MenuWidok_OkresCzasu_ItemClick(object sender, ItemClickEventArgs e)
			{
				this.WidokListy_DoubleClick(sender, null);
			}

			private void MenuWidok_Wszystkie_ItemClick(object sender, ItemClickEventArgs e)
			{
                PrzyciskOdswiez_ItemClick(sender, e);
            }

        #endregion

        /// <summary>
        /// Prints the focused document directly; the preview handler below makes the same call with
        /// true instead of false.
        /// </summary>
        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
		{
			(WidokListy.GetFocusedRow() as PrzyjeciePojazdu_DZ)?.Drukuj(false, null);
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
		{
			(WidokListy.GetFocusedRow() as PrzyjeciePojazdu_DZ)?.Drukuj(true, null);
        }

        #region Eksport

            private void MenuEksportuj_EDI_ItemClick(object sender, ItemClickEventArgs e)
			{
            }

			/// <summary>
			/// Builds the CSV exporter from the whole Dane collection and the header from
			/// Naglowek(), then runs it with this click's sender and args.
			/// </summary>
			private void MenuEksportuj_CSV_ItemClick(object sender, ItemClickEventArgs e)
            {
                try
                {
                    ExportCSV_PCC_3 ex = new ExportCSV_PCC_3(this.Dane, this.Naglowek());
                    ex.Uruchom(sender, e);
                }
                catch(Exception err)
                {
                    // Any export failure is shown in the exception report dialog under a fixed
                    // source label.
                    Allemex.Dodatki.Wyjatek Raport = new Allemex.Dodatki.Wyjatek(err, "Lista_EwidencjaTowar CSV");
                    Raport.ShowDialog();
                }
			}
			
			private void MenuDrukuj_PCC3_Zbiorcze_ItemClick(object sender, ItemClickEventArgs e)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(PodajJezyk.Tekst("Funkcja_W_Przygotowaniu_Napisz_Do_Producenta"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }

		#endregion

		#region Specjalne
		/// <summary>
		/// Records the PCC payment for the focused document. It creates a payment document carrying
		/// one PCC-3 element with the summed tax and base, stamps the document's confirmation date,
		/// commits once and refreshes. Errors are shown as a warning message.
		/// </summary>
		private void MenuSpecjalne_Oznacz_ZaplaconoPCC_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (WidokListy.GetFocusedRow() != null)
			{
				try
				{
					PrzyjeciePojazdu_DZ xDokument = ((PrzyjeciePojazdu_DZ)WidokListy.GetFocusedRow());
					xDokument.Sesja = this.iSesja;

					decimal xPodatek = 0; decimal xPodstawa = 0;
					// Sums every line item whose Dokument equals this document's Oid. For example,
					// lines with net 100.00 and tax 2.00, and net 50.00 and tax 1.00, give a base
					// of 150.00 and a tax of 3.00. A document with no lines gives zeros for both.
					foreach (PrzyjeciePojazdu_DZ_Towar W in new XPCollection<PrzyjeciePojazdu_DZ_Towar>(this.iSesja, CriteriaOperator.Parse("Dokument=?", xDokument.Oid)))
					{
						xPodstawa = xPodstawa + W.WartoscNetto; xPodatek = xPodatek + W.KwotaPodatku;
					}

					// Dodaj informacje o Dokumencie Płatności...
					Allemex.DokumentPlatnosci xPlatnoscPCC = new DokumentPlatnosci(this.iSesja);
					xPlatnoscPCC.RodzajWplaty = CashInKind.KREDYT;
					xPlatnoscPCC.RodzajPrzelewu = ReceiveType.PRZELEW;
					xPlatnoscPCC.DokWys = xDokument.NumerPelny;
					xPlatnoscPCC.DataWys = xDokument.DataWystawienia;
					xPlatnoscPCC.NumerDokFk = "";
					xPlatnoscPCC.DataPowaznosci = xDokument.DataWystawienia;
					xPlatnoscPCC.Akceptacja = true;
					xPlatnoscPCC.Data = DateTime.Now;
					string xIdentyfikatorPlatnosci = "";
					xPlatnoscPCC.IdentyfikatorPlatnosci = xIdentyfikatorPlatnosci;

					Allemex.Odpady.ElementyKK_PCC3 xElementPCC = new Allemex.Odpady.ElementyKK_PCC3(this.iSesja);
					// Rounding through PLN.Round is applied to the finished sums, not to each line
					// value.
					xElementPCC.Podatek = Allemex.DarKasa.Plugins.PLN.Round(xPodatek);
					xElementPCC.Podstawa = Allemex.DarKasa.Plugins.PLN.Round(xPodstawa);
					xPlatnoscPCC.ElementyKKPCCDoAkceptacji.Add(xElementPCC);
					xPlatnoscPCC.Save();

					// The document's confirmation timestamp marks PCC as paid. The payment
					// document, its element and the document changes all go into the single commit
					// below.
					xDokument.PlatnoscPCC3DataPotwierdzenia = DateTime.Now;
					xDokument.Modyfikuj = DateTime.Now;
					xDokument.Save();

					this.iSesja.CommitChanges();
					PrzyciskOdswiez_ItemClick(sender, e);
				}
				catch (Exception err) { XtraMessageBox.Show(err.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning); }
			}
			else XtraMessageBox.Show(PodajJezyk.Tekst("Lista_DostawaTowaru_Nie_Wybrano_Faktury"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// Toggles the declaration-sent date. An empty date is set to now; a filled one is cleared
		/// only after confirmation. The document is then stamped, saved and committed, and the list
		/// is refreshed.
		/// </summary>
		private void MenuSpecjalne_Oznacz_WyslanoDeklaracjePCC_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (WidokListy.GetFocusedRow() != null)
			{
				try
				{
					PrzyjeciePojazdu_DZ xDokument = ((PrzyjeciePojazdu_DZ)WidokListy.GetFocusedRow());
					xDokument.Sesja = this.iSesja;
                    if (xDokument.PlatnoscPCC3DataWyslania != null)
                    {
						// The default button is No, and answering No returns before Save or
						// commit, so the document stays unchanged.
						if (XtraMessageBox.Show(PodajJezyk.Tekst("PotwierdzNiewyslanoDokumentPCC"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.No) { return; } else { xDokument.PlatnoscPCC3DataWyslania = null; }
					}
                    else
                    {
						xDokument.PlatnoscPCC3DataWyslania = DateTime.Now;
					}
					xDokument.Modyfikuj = DateTime.Now;
					xDokument.Save();

					this.iSesja.CommitChanges();
					PrzyciskOdswiez_ItemClick(sender, e);
				}
				catch (Exception err) { XtraMessageBox.Show(err.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning); }
			}
			else XtraMessageBox.Show(PodajJezyk.Tekst("Lista_DostawaTowaru_Nie_Wybrano_Faktury"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		
		private void MenuWidok_TylkoBiezace_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.WidokListy_DoubleClick(sender, null);
		}

		/// <summary>
		/// Marks the focused persistent object as archived or current, depending on the clicked
		/// button, after asking for confirmation. It then refreshes the list whatever the answer
		/// was.
		/// </summary>
		private void MenuSpecjalne_Archiwalny_Oznacz_ItemClick(object sender, ItemClickEventArgs e)
		{	
			if (WidokListy.GetFocusedRowPersistentObject() != null)
			{
				DialogResult xMsg = DialogResult.None;
				try
				{
					PrzyjeciePojazdu_DZ xEwidencja = WidokListy.GetFocusedRowPersistentObject() as PrzyjeciePojazdu_DZ;
					xEwidencja.Sesja = this.iSesja;
					// The clicked toggle button's Down state sets the direction: down archives the
					// document (BiezacyDokument false), and up returns it to current.
					if ((e.Item as BarButtonItem).Down==true)
					{
						xEwidencja.BiezacyDokument = false;
						xMsg = DevExpress.XtraEditors.XtraMessageBox.Show(PodajJezyk.Tekst("Lista_EwidencjaTowar_ArchiwalnyOznaczyc"), FindForm().Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
					}
					else
					{
						xEwidencja.BiezacyDokument = true;
						xMsg = DevExpress.XtraEditors.XtraMessageBox.Show(PodajJezyk.Tekst("Lista_EwidencjaTowar_NieArchiwalnyOznaczyc"), FindForm().Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
					}

					// The flag is already changed before the question. Yes saves and commits it;
					// any other answer calls RollbackTransaction on the document's session.
					if (xMsg == DialogResult.Yes)
					{
						xEwidencja.Save();
						xEwidencja.Sesja.CommitChanges();
					}
					else
					{
						xEwidencja.Sesja.RollbackTransaction();
					}

					PrzyciskOdswiez_ItemClick(this, e);

				}
				catch (Exception err)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(err.Message, FindForm().Text, MessageBoxButtons.OK);
				}
			}
			else DevExpress.XtraEditors.XtraMessageBox.Show(PodajJezyk.Tekst("Lista_EwidencjaTowar_BrakWybranegoDokumentu") + "!   ", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
		}

		private void MenuSpecjalne_Archiwalny_Usun_ItemClick(object sender, ItemClickEventArgs e)
		{
			XtraMessageBox.Show(PodajJezyk.Tekst("Funkcja_W_Przygotowaniu_Napisz_Do_Producenta"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
		}
        #endregion

		#region Miejscowe
		/// <summary>
		/// Disposes the designer's component container, when one exists, before the base form is
		/// disposed.
		/// </summary>
		protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }
		#endregion

    }
}
