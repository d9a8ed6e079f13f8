/*
 * Edits one DefinicjaCzesci record in a tabbed dialog. The caller sets xModel and Sesja before
 * showing the form. The Load handler copies the model's values into the editors. Picker links open
 * Dane selection dialogs over XPO queries and copy the chosen object's fields back into the
 * editors. The OK button reads every editor back into the model, saves it and commits the
 * session's transaction. Net and gross price editors keep each other in step through the VAT rate
 * in Program.Konfiguracja, and the _przeliczanieCen flag stops their two change handlers from
 * feeding each other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ElzabSoftOmega;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Newtonsoft.Json;
using Allemex.Dodatki;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// Dialog form whose editors mirror the fields of one DefinicjaCzesci. Cancel closes it through
    /// the button's DialogResult. Only PrzyciskOK_Click writes the editors back to the model and
    /// the database.
    /// </summary>
    public class DefinicjaCzesciOkno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Record being edited. Load reads it, so it must be set before the form is shown.
        /// PrzyciskOK_Click may replace it with a new object when it does not belong to Sesja.
        /// </summary>
        private DefinicjaCzesci _xModel;
        /// <summary>
        /// XPO unit of work used for every picker query and for creating, saving and committing the
        /// model. The OK handler commits or rolls back through xModel.Session, which is the same
        /// unit of work whenever the model was created in or belongs to Sesja.
        /// </summary>
        private UnitOfWork _sesja;
        /// <summary>
        /// Re-entrancy guard for the two price editors. While it is true,
        /// CenaNetto_EditValueChanged and CenaBrutto_EditValueChanged return at once, so a value
        /// set in code does not trigger a recalculation. Load also sets it while it copies the
        /// stored prices into the editors.
        /// </summary>
        private bool _przeliczanieCen;

        /// <summary>
        /// Component container released in Dispose. InitializeComponent creates it, but no
        /// component is added to it there.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SpinEdit RokProdukcji;
        private DevExpress.XtraEditors.TextEdit Marka;
        private DevExpress.XtraEditors.TextEdit Typ;
        private DevExpress.XtraEditors.TextEdit Model;
        private DevExpress.XtraEditors.CalcEdit CenaNetto;
        private DevExpress.XtraEditors.CalcEdit MasaCzesci;
        private DevExpress.XtraEditors.HyperLinkEdit Link_RodzajCzesci;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzNazwe;
        private DevExpress.XtraEditors.TextEdit NazwaCzesci;
        private DevExpress.XtraEditors.TextEdit RodzajCzesci;
        private DevExpress.XtraEditors.HyperLinkEdit link_wybierz_pojazd;
        private DevExpress.XtraEditors.TextEdit KodOdpadu_Szukaj;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzKodOdpadu;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.TextEdit KodOdpadu;
        private DevExpress.XtraEditors.MemoEdit RodzajOdpadu;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.TextEdit KodKreskowy;
        private DevExpress.XtraEditors.TextEdit NumerWewnetrzny;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.TextEdit NazwaSkrocona;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraEditors.CalcEdit PaczkaPocztowaEkonomiczna;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.CalcEdit ListEkonomiczny;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.CalcEdit PaczkaPocztowaPriorytetowa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.CalcEdit ListPriorytetowy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.CalcEdit PrzesylkaPobraniowa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.CalcEdit ListPoleconyEkonomiczny;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.CalcEdit PrzesylkaPobraniowaEkonomiczna;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.CalcEdit ListPoleconyPriorytetowy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.CalcEdit PrzesylkaKurierska;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraEditors.CalcEdit PrzesylkaKurierskaPobraniowa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraEditors.CheckEdit KosztyWysylki;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraEditors.TextEdit Kategoria_Info;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraEditors.HyperLinkEdit Kategoria_Wybierz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraEditors.CalcEdit CenaBrutto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraEditors.TextEdit Polozenie;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.HyperLinkEdit Polozenie_Wybierz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraEditors.SpinEdit Zapotrzebowanie_Ilosc;
        private DevExpress.XtraEditors.CheckEdit Zapotrzebowanie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraEditors.CalcEdit AllegroKurierInPost_Pobranie;
        private DevExpress.XtraEditors.CalcEdit AllegroKurierInPost;
        private DevExpress.XtraEditors.CalcEdit AllegroPaczkomatyInPost;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;

        /// <summary>
        /// Model the form edits. It is read directly in Load (xModel.IsDeleted), so a null value
        /// throws before any editor is filled.
        /// </summary>
        public DefinicjaCzesci xModel
        {
            get
            {
                return _xModel;
            }

            set
            {
                _xModel = value;
            }
        }

        /// <summary>
        /// Session the caller supplies. The pickers and the save depend on it, so it must be
        /// assigned before the form is shown.
        /// </summary>
        public UnitOfWork Sesja
        {
            get
            {
                return _sesja;
            }

            set
            {
                _sesja = value;
            }
        }

        /// <summary>
        /// Builds all editors and the layout. The editors stay empty until the Load event copies
        /// the model's values into them.
        /// </summary>
        public DefinicjaCzesciOkno()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Lets the user pick a non-archived vehicle and copies its manufacturer name, production
        /// year, make, name (into Typ) and model into the vehicle tab. The grid's lookup editor is
        /// bound to an XPCollection over every Pojazd in the session, displayed by Rejestracja and
        /// keyed by Oid. If the dialog is cancelled or nothing of type Pojazd is selected, the
        /// editors stay unchanged.
        /// </summary>
        private void link_wybierz_pojazd_OpenLink(object sender, OpenLinkEventArgs e)
        {
            List<Pojazd> lista = Sesja.Query<Pojazd>().Where(k=>k.Archiwum==false).ToList();
            Dane formularz = new Dane(lista.ToList(), "", new[] { "Rejestracja" }, "Wybierz pojazd", false, false, false, false, false);
            var calendar = new DevExpress.Xpo.XPCollection(Sesja, typeof(Pojazd));
            formularz.siatka_comboBoxEdit1RepositoryItem.DataSource = calendar;
            formularz.siatka_comboBoxEdit1RepositoryItem.DisplayMember = "Rejestracja";
            formularz.siatka_comboBoxEdit1RepositoryItem.ValueMember = "Oid";

            // Only the first selected object is used. When several vehicles are picked, the rest
            // are ignored.
            if (formularz.ShowDialog() == DialogResult.OK)
            {
                if (formularz.Wybor.OfType<Pojazd>().ToList().Count >0)
                {
                    Pojazd wybrany = (Pojazd)formularz.Wybor.FirstOrDefault();
                    // The link editor's text becomes the vehicle's Producent_Nazwa, which
                    // PrzyciskOK_Click later saves as the model's Producent_Nazwa.
                    link_wybierz_pojazd.EditValue = wybrany.Producent_Nazwa;
                    RokProdukcji.EditValue = wybrany.RokProdukcji;
                    Marka.EditValue = wybrany.Marka;
                    Typ.EditValue = wybrany.Nazwa;
                    Model.EditValue = wybrany.Model;

                }
            }
        }

        /// <summary>
        /// Copies every editor into the model, adds the generated internal number and the category
        /// name, saves the record and commits the transaction. DialogResult is set to OK first so
        /// that a successful run ends the modal dialog. On any exception the transaction is rolled
        /// back and DialogResult is reset to None, which keeps the dialog open with the user's
        /// input after the error message.
        /// </summary>
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            Util.DPA("Allemex.DemontazPojazdow.DefinicjaCzesciOkno", "PrzyciskOK_Click");
            DialogResult = DialogResult.OK;

            try
            {
                // If the model is not an object of Sesja, a fresh DefinicjaCzesci is created in
                // Sesja. The edits then go into a new record, and the object passed in is left
                // untouched.
                if (Sesja == null || Sesja.IsObjectFromThisSession(xModel) == false)
                {
                    xModel = new DefinicjaCzesci(Sesja);
                }

                // Text editors left empty (null EditValue) are stored as empty strings, never as
                // null.
                xModel.Producent_Nazwa = link_wybierz_pojazd.EditValue?.ToString() ?? string.Empty;
                // Convert.ToInt32 turns a null year into 0. A value that cannot be converted
                // throws and goes to the rollback path.
                xModel.RokProdukcji = Convert.ToInt32(RokProdukcji.EditValue);
                xModel.Marka = Marka.EditValue?.ToString() ?? string.Empty;
                xModel.Typ = Typ.EditValue?.ToString() ?? string.Empty;
                xModel.Model = Model.EditValue?.ToString() ?? string.Empty;
                // Decimal fields all follow one pattern. Dots become commas, and the text is then
                // parsed with the current culture. A null EditValue short-circuits the whole ?.
                // chain to null, TryParse fails, and 0 is stored. For example, an editor that Load
                // left as "" because the stored value was 0 fails to parse and saves 0 again.
                xModel.MasaCzesci = decimal.TryParse(MasaCzesci.EditValue?.ToString().Replace(".", ","), out var masaCzesci) ? masaCzesci : 0;
                xModel.CenaNetto = decimal.TryParse(CenaNetto.EditValue?.ToString().Replace(".", ","), out var cenaNetto) ? cenaNetto : 0;
                xModel.CenaBrutto = decimal.TryParse(CenaBrutto.EditValue?.ToString().Replace(".", ","), out var cenaBrutto) ? cenaBrutto : 0;

                xModel.RodzajCzesci = RodzajCzesci.EditValue?.ToString() ?? string.Empty;
                xModel.NazwaCzesci = NazwaCzesci.EditValue?.ToString() ?? string.Empty;
                xModel.KodOdpadu = KodOdpadu.EditValue?.ToString() ?? string.Empty;
                xModel.RodzajOdpadu = RodzajOdpadu.EditValue?.ToString() ?? string.Empty;
                xModel.KodKreskowy = KodKreskowy.EditValue?.ToString() ?? string.Empty;
                xModel.Polozenie = Polozenie.EditValue?.ToString() ?? string.Empty;
                // bool.Parse accepts "True" or "False" in any case. A null value falls back to
                // "False". Any other text throws and ends in the rollback.
                xModel.Zapotrzebowanie = bool.Parse(Zapotrzebowanie.EditValue?.ToString() ?? false.ToString());

                xModel.NazwaSkrocona = NazwaSkrocona.EditValue?.ToString() ?? string.Empty;
                // Unlike Zapotrzebowanie above, an unparsable value here silently becomes false
                // instead of throwing.
                xModel.KosztyWysylki = bool.TryParse(KosztyWysylki.EditValue?.ToString(), out var kosztyWysylki) ? kosztyWysylki : false;
                xModel.PaczkaPocztowaEkonomiczna = decimal.TryParse(PaczkaPocztowaEkonomiczna.EditValue?.ToString().Replace(".", ","), out var paczkaPocztowaEkonomiczna) ? paczkaPocztowaEkonomiczna : 0;
                xModel.ListEkonomiczny = decimal.TryParse(ListEkonomiczny.EditValue?.ToString().Replace(".", ","), out var listEkonomiczny) ? listEkonomiczny : 0;
                xModel.PaczkaPocztowaPriorytetowa = decimal.TryParse(PaczkaPocztowaPriorytetowa.EditValue?.ToString().Replace(".", ","), out var paczkaPocztowaPriorytetowa) ? paczkaPocztowaPriorytetowa : 0;
                xModel.ListPriorytetowy = decimal.TryParse(ListPriorytetowy.EditValue?.ToString().Replace(".", ","), out var listPriorytetowy) ? listPriorytetowy : 0;

                xModel.PrzesylkaPobraniowa = decimal.TryParse(PrzesylkaPobraniowa.EditValue?.ToString().Replace(".", ","), out var przesylkaPobraniowa) ? przesylkaPobraniowa : 0;
                xModel.ListPoleconyEkonomiczny = decimal.TryParse(ListPoleconyEkonomiczny.EditValue?.ToString().Replace(".", ","), out var listPoleconyEkonomiczny) ? listPoleconyEkonomiczny : 0;
                xModel.PrzesylkaPobraniowaEkonomiczna = decimal.TryParse(PrzesylkaPobraniowaEkonomiczna.EditValue?.ToString().Replace(".", ","), out var przesylkaPobraniowaEkonomiczna) ? przesylkaPobraniowaEkonomiczna : 0;
                xModel.ListPoleconyPriorytetowy = decimal.TryParse(ListPoleconyPriorytetowy.EditValue?.ToString().Replace(".", ","), out var listPoleconyPriorytetowy) ? listPoleconyPriorytetowy : 0;

                xModel.PrzesylkaKurierska = decimal.TryParse(PrzesylkaKurierska.EditValue?.ToString().Replace(".", ","), out var przesylkaKurierska) ? przesylkaKurierska : 0;
                xModel.PrzesylkaKurierskaPobraniowa = decimal.TryParse(PrzesylkaKurierskaPobraniowa.EditValue?.ToString().Replace(".", ","), out var przesylkaKurierskaPobraniowa) ? przesylkaKurierskaPobraniowa : 0;

                xModel.AllegroKurierInPost = decimal.TryParse(AllegroKurierInPost.EditValue?.ToString().Replace(".", ","), out var allegroKurierInPost) ? allegroKurierInPost : 0;
                xModel.AllegroPaczkomatyInPost = decimal.TryParse(AllegroPaczkomatyInPost.EditValue?.ToString().Replace(".", ","), out var allegroPaczkomatyInPost) ? allegroPaczkomatyInPost : 0;
                xModel.AllegroKurierInPost_Pobranie = decimal.TryParse(AllegroKurierInPost_Pobranie.EditValue?.ToString().Replace(".", ","), out var allegroKurierInPostPobranie) ? allegroKurierInPostPobranie : 0;

                // When the configuration flag is set, the internal number is always regenerated on
                // save as the configured prefix, an underscore and the value that
                // Ogolne.PobierzMax_Funkcja_ returns for the NumerWewnetrzny column of
                // DefinicjaCzesci. Whatever the NumerWewnetrzny editor holds is not read.
                if (Program.Konfiguracja.Producent_SposobGeneracjiNumerówWewnętrznychNumerów)
                    xModel.NumerWewnetrzny = Program.Konfiguracja.Producent_NumerWewnętrznyPrzedrostek + "_" + Ogolne.PobierzMax_Funkcja_(Sesja, "DefinicjaCzesci", "NumerWewnetrzny");

                // The category shown in Kategoria_Info is the default. The two configuration
                // blocks below can overwrite it.
                xModel.Kategoria_Nazwa = Kategoria_Info.EditValue?.ToString() ?? "Failed to get the category";
                // With ChlpTest set, the chosen category is ignored. The name is taken from the
                // Kategoria whose key is the GUID in SprzedazPrzedmiotu_Kategoria. If that text is
                // not a GUID, or no object has that key, a fixed Polish message is stored as the
                // category name instead.
                if (Program.Konfiguracja.ChlpTest)
                {
                    if (Guid.TryParse(Program.Konfiguracja.SprzedazPrzedmiotu_Kategoria, out Guid kategoriaGuid))
                    {
                        Kategoria prof = Sesja.GetObjectByKey<Kategoria>(kategoriaGuid);

                        if (prof != null)
                        {
                            xModel.Kategoria_Nazwa = prof.Nazwa;
                        }
                        else
                        {
                            xModel.Kategoria_Nazwa = "Kategoria nie została odnaleziona";
                        }
                    }
                    else
                    {
                        xModel.Kategoria_Nazwa = "Nieprawidłowy format GUID";
                    }
                }

                // Same lookup as the ChlpTest block, keyed by the ChlpBIS flag. When both flags
                // are set, the lookup simply runs twice with the same result.
                if (Program.Konfiguracja.ChlpBIS)
                {
                    if (Guid.TryParse(Program.Konfiguracja.SprzedazPrzedmiotu_Kategoria, out Guid kategoriaGuid))
                    {
                        Kategoria prof = Sesja.GetObjectByKey<Kategoria>(kategoriaGuid);

                        if (prof != null)
                        {
                            xModel.Kategoria_Nazwa = prof.Nazwa;
                        }
                        else
                        {
                            xModel.Kategoria_Nazwa = "Kategoria nie została odnaleziona";
                        }
                    }
                    else
                    {
                        xModel.Kategoria_Nazwa = "Nieprawidłowy format GUID";
                    }
                }


                Util.DPA("Allemex.DemontazPojazdow.DefinicjaCzesciOkno", "Start11");
                // Save only marks the object for persistence in the unit of work.
                // CommitTransaction is what writes it to the database, so both calls are needed.
                xModel.Save();

                xModel.Session.CommitTransaction();
                Util.DPA("Allemex.DemontazPojazdow.DefinicjaCzesciOkno", "OK11");

                // Close is reached only after a successful commit. On failure the catch block
                // keeps the form open instead.
                this.Close();
            }
            catch (Exception ex)
            {
                xModel.Session.RollbackTransaction();
                DialogResult = DialogResult.None;

                Util.KomunikatBlad("Błąd 'DefinicjaCzesciOkno'", ex.ToString());
            }

            // Runs after both the success and the failure path. It logs the form name with the
            // bracketed value from Util.SekundRoznicy.
            Util.DPA(this.Name, "PrzyciskOK_Click[" + Util.SekundRoznicy() + "]");
        }

        /// <summary>
        /// Fills every editor from xModel. For a deleted record, it first disables the vehicle,
        /// part, waste, price, barcode, category and short-name editors. The shipping-cost,
        /// warehouse and demand editors are not in that list and stay enabled.
        /// </summary>
        private void DefinicjaCzesciOkno_Load(object sender, EventArgs e)
        {
            Util.DPA("Allemex.DemontazPojazdow.DefinicjaCzesciOkno", "Odczyt");
            if (xModel.IsDeleted)
            {
                RokProdukcji.Enabled = false;
                Marka.Enabled = false;
                Typ.Enabled = false;
                Model.Enabled = false;
                CenaNetto.Enabled = false;
                MasaCzesci.Enabled = false;
                Link_RodzajCzesci.Enabled = false;
                Link_WybierzNazwe.Enabled = false;
                NazwaCzesci.Enabled = false;
                RodzajCzesci.Enabled = false;
                link_wybierz_pojazd.Enabled = false;
                KodOdpadu_Szukaj.Enabled = false;
                Link_WybierzKodOdpadu.Enabled = false;
                KodOdpadu.Enabled = false;
                RodzajOdpadu.Enabled = false;
                KodKreskowy.Enabled = false;
                // NumerWewnetrzny is disabled only when generated numbering is on. Otherwise it
                // stays editable even for a deleted record.
                if (Program.Konfiguracja.Producent_SposobGeneracjiNumerówWewnętrznychNumerów)
                    NumerWewnetrzny.Enabled = false;
                Kategoria_Info.Enabled = false;
                Kategoria_Wybierz.Enabled = false;
                NazwaSkrocona.Enabled = false;
            }

            link_wybierz_pojazd.EditValue = xModel.Producent_Nazwa;
            RokProdukcji.EditValue = xModel.RokProdukcji;
            Marka.EditValue = xModel.Marka;
            Typ.EditValue = xModel.Typ;
            Model.EditValue = xModel.Model;
            // A stored zero is shown as an empty editor rather than 0. On save, the empty text
            // fails to parse and is written back as 0, so zero survives a round trip unchanged.
            MasaCzesci.EditValue = (xModel.MasaCzesci == 0) ? "" : xModel.MasaCzesci;
            // The guard is raised around both price assignments. Without it, setting CenaNetto
            // would immediately overwrite the stored CenaBrutto with a value recomputed from the
            // VAT rate, and stored prices that do not match the current rate would change just by
            // opening the form.
            _przeliczanieCen = true;
            CenaNetto.EditValue = (xModel.CenaNetto == 0) ? "" : xModel.CenaNetto;
            CenaBrutto.EditValue = (xModel.CenaBrutto == 0) ? "" : xModel.CenaBrutto;
            _przeliczanieCen = false;
            Link_RodzajCzesci.EditValue = xModel.RodzajCzesci;
            Link_WybierzNazwe.EditValue = xModel.NazwaCzesci;
            NazwaCzesci.EditValue = xModel.NazwaCzesci;
            RodzajCzesci.EditValue = xModel.RodzajCzesci;
            KodOdpadu.EditValue = xModel.KodOdpadu;
            RodzajOdpadu.EditValue = xModel.RodzajOdpadu;
            KodKreskowy.EditValue = xModel.KodKreskowy;
            Polozenie.EditValue = xModel.Polozenie;
            // The checkbox value set here also raises Zapotrzebowanie_CheckedChanged, which
            // enables or disables the quantity editor to match.
            Zapotrzebowanie.EditValue = xModel.Zapotrzebowanie;

            NazwaSkrocona.EditValue = xModel.NazwaSkrocona;
            KosztyWysylki.EditValue = xModel.KosztyWysylki;
            PaczkaPocztowaEkonomiczna.EditValue = (xModel.PaczkaPocztowaEkonomiczna == 0) ? "" : xModel.PaczkaPocztowaEkonomiczna;
            ListEkonomiczny.EditValue = (xModel.ListEkonomiczny == 0) ? "" : xModel.ListEkonomiczny;
            PaczkaPocztowaPriorytetowa.EditValue = (xModel.PaczkaPocztowaPriorytetowa == 0) ? "" : xModel.PaczkaPocztowaPriorytetowa;
            ListPriorytetowy.EditValue = (xModel.ListPriorytetowy == 0) ? "" : xModel.ListPriorytetowy;

            PrzesylkaPobraniowa.EditValue = (xModel.PrzesylkaPobraniowa == 0) ? "" : xModel.PrzesylkaPobraniowa;
            ListPoleconyEkonomiczny.EditValue = (xModel.ListPoleconyEkonomiczny == 0) ? "" : xModel.ListPoleconyEkonomiczny;
            PrzesylkaPobraniowaEkonomiczna.EditValue = (xModel.PrzesylkaPobraniowaEkonomiczna == 0) ? "" : xModel.PrzesylkaPobraniowaEkonomiczna;
            ListPoleconyPriorytetowy.EditValue = (xModel.ListPoleconyPriorytetowy == 0) ? "" : xModel.ListPoleconyPriorytetowy;

            PrzesylkaKurierska.EditValue = (xModel.PrzesylkaKurierska == 0) ? "" : xModel.PrzesylkaKurierska;
            PrzesylkaKurierskaPobraniowa.EditValue = (xModel.PrzesylkaKurierskaPobraniowa == 0) ? "" : xModel.PrzesylkaKurierskaPobraniowa;

            AllegroKurierInPost.EditValue = (xModel.AllegroKurierInPost == 0) ? "" : xModel.AllegroKurierInPost;
            AllegroPaczkomatyInPost.EditValue = (xModel.AllegroPaczkomatyInPost == 0) ? "" : xModel.AllegroPaczkomatyInPost;
            AllegroKurierInPost_Pobranie.EditValue = (xModel.AllegroKurierInPost_Pobranie == 0) ? "" : xModel.AllegroKurierInPost_Pobranie;

            if (Program.Konfiguracja.Producent_SposobGeneracjiNumerówWewnętrznychNumerów)
            {
                NumerWewnetrzny.EditValue = xModel.NumerWewnetrzny;
                xModel.NumerWewnetrzny = Program.Konfiguracja.Producent_NumerWewnętrznyPrzedrostek + "_" + Ogolne.PobierzMax_Funkcja_(Sesja, "DefinicjaCzesci", "NumerWewnetrzny");
            }

            // Shows the stored category name. The OK handler saves this text back unless a
            // configuration flag replaces it.
            Kategoria_Info.EditValue = xModel.Kategoria_Nazwa;
            Util.DPA(this.Name, "Odczyt[" + Util.SekundRoznicy() + "]");
        }

        /// <summary>
        /// Lets the user pick a non-archived part kind by name. The name is written both into the
        /// RodzajCzesci text editor, which is what gets saved, and into the link's own text.
        /// </summary>
        private void Link_RodzajCzesci_OpenLink(object sender, OpenLinkEventArgs e)
        {
            var lista = Sesja.Query<RodzajCzesci>()
                .Where(k => k.Archiwum == false)
                .ToList();

            Dane formularz = new Dane(lista.ToList(), "", new[] { "Nazwa" }, "Wybierz rodzaj części", false, false, false, false);

            var calendar = new DevExpress.Xpo.XPCollection(Sesja, typeof(RodzajCzesci));
            formularz.siatka_comboBoxEdit1RepositoryItem.DataSource = calendar;
            formularz.siatka_comboBoxEdit1RepositoryItem.DisplayMember = "Nazwa";
            formularz.siatka_comboBoxEdit1RepositoryItem.ValueMember = "Oid";

            if (formularz.ShowDialog() == DialogResult.OK)
            {
                // The selection is used only if it holds at least one RodzajCzesci, and then only
                // its first element.
                if (formularz.Wybor.OfType<RodzajCzesci>().ToList().Count > 0)
                {
                    RodzajCzesci wybrany = (RodzajCzesci)formularz.Wybor.FirstOrDefault();
                    RodzajCzesci.EditValue = wybrany.Nazwa;
                    Link_RodzajCzesci.EditValue = wybrany.Nazwa;
                }
            }
        }

        /// <summary>
        /// Runs when Enter is pressed in the search box. It searches waste entries whose TagInformation contains the
        /// typed text with the dots removed, so "16.01" is matched as "1601". An empty box matches
        /// every non-archived entry.
        /// </summary>
        private void KodOdpadu_Szukaj_TextChanged(object sender, EventArgs e)
        {
            // Both this handler's name and its comment say it runs as a text-change event, but
            // InitializeComponent attaches it to no TextChanged event. It runs only when
            // KodOdpadu_Szukaj_KeyDown sees Enter.
            string tekst = KodOdpadu_Szukaj.Text.Replace(".", "");

            // Pobierz odpady z bazy danych
            var sqlQuery = @"SELECT Oid, Nazwa, RodzajOdpadu, KodOdpadu FROM Odpad WHERE Archiwum = 'false' AND TagInformation LIKE @tekst";
            // The search text is passed as a query parameter, not spliced into the SQL string, and
            // is wrapped in % signs so it matches anywhere in TagInformation. For example, "16.01"
            // becomes the pattern "%1601%".
            SelectedData sqlData = Sesja.ExecuteQuery(sqlQuery, new[] { "tekst" }, new object[] { "%" + tekst + "%" });

            // Tworzymy listę typu 'object' do przechowywania odpadów
            List<object> odpady = new List<object>();

            // Columns are read by position, in the order of the SELECT list: Oid, Nazwa,
            // RodzajOdpadu, KodOdpadu. Guid.Parse throws if an Oid value is not GUID text.
            foreach (SelectStatementResultRow line in sqlData.ResultSet[0].Rows)
            {
                // Rows become anonymous objects, not Odpad instances. That is why the selection
                // below is read through dynamic rather than with OfType<Odpad>.
                odpady.Add(new
                {
                    Oid = Guid.Parse(line.Values[0].ToString()),
                    Nazwa = line.Values[1].ToString(),
                    RodzajOdpadu = line.Values[2].ToString(),
                    KodOdpadu = line.Values[3].ToString()
                });
            }

            // Wyświetlamy dane w formularzu
            Dane formularz = new Dane(odpady, "", new[] { "Nazwa", "RodzajOdpadu", "KodOdpadu" }, "Wybierz Kod Odpadu", false, false);

            // Ustawiamy źródło danych w kontrolerze
            formularz.siatka_comboBoxEdit1RepositoryItem.DataSource = odpady;
            // The lookup editor here is bound to the same in-memory list as the grid, not to an
            // XPCollection as in the other pickers.
            formularz.siatka_comboBoxEdit1RepositoryItem.DisplayMember = "Nazwa";
            formularz.siatka_comboBoxEdit1RepositoryItem.ValueMember = "Oid";

            // Jeżeli użytkownik wybrał odpady, aktualizujemy pola formularza
            if (formularz.ShowDialog() == DialogResult.OK && formularz.Wybor.Any())
            {
                // The picked row's code fills both the link text and the KodOdpadu editor, which
                // is what gets saved. Its waste kind goes to RodzajOdpadu.
                if (formularz.Wybor.OfType<dynamic>().Any())
                {
                    dynamic wybrany = formularz.Wybor.First();

                    // Przypisanie danych do kontrolek
                    Link_WybierzKodOdpadu.EditValue = wybrany.KodOdpadu;
                    RodzajOdpadu.EditValue = wybrany.RodzajOdpadu;
                    KodOdpadu.EditValue = wybrany.KodOdpadu;
                }
            }
        }

        /// <summary>
        /// Only Enter starts the waste search, so typing alone never runs a query or opens a
        /// dialog.
        /// </summary>
        private void KodOdpadu_Szukaj_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                KodOdpadu_Szukaj_TextChanged(sender, e);
        }

        /// <summary>
        /// Lists every non-archived Odpad for picking without any text filter. The choice fills the
        /// same three editors as the search path.
        /// </summary>
        private void Link_WybierzKodOdpadu_OpenLink(object sender, OpenLinkEventArgs e)
        {
            var lista = Sesja.Query<Odpad>()
               .Where(k => k.Archiwum == false)
               .ToList();

            Dane formularz = new Dane(lista.ToList(), "", new[] { "Nazwa", "RodzajOdpadu", "KodOdpadu" }, "Wybierz Kod Odpadu", false, false);

            var calendar = new DevExpress.Xpo.XPCollection(Sesja, typeof(Odpad));
            formularz.siatka_comboBoxEdit1RepositoryItem.DataSource = calendar;
            formularz.siatka_comboBoxEdit1RepositoryItem.DisplayMember = "KodOdpadu";
            formularz.siatka_comboBoxEdit1RepositoryItem.ValueMember = "Oid";

            if (formularz.ShowDialog() == DialogResult.OK)
            {
                if (formularz.Wybor.OfType<Odpad>().ToList().Count > 0)
                {
                    Odpad wybrany = (Odpad)formularz.Wybor.FirstOrDefault();

                    Link_WybierzKodOdpadu.EditValue = wybrany.KodOdpadu;
                    RodzajOdpadu.EditValue = wybrany.RodzajOdpadu;
                    KodOdpadu.EditValue = wybrany.KodOdpadu;
                }
            }
        }

        /// <summary>
        /// Lets the user pick a part name from the Nazwa_CzesciAutomobilowych entries that match
        /// the vehicle fields. If any of production year, make, type or model is empty, the link
        /// does nothing.
        /// </summary>
        private void Link_WybierzNazwe_OpenLink(object sender, OpenLinkEventArgs e)
        {
            if (!string.IsNullOrEmpty(RokProdukcji.EditValue?.ToString()) &&
                !string.IsNullOrEmpty(Marka.EditValue?.ToString()) &&
                !string.IsNullOrEmpty(Typ.EditValue?.ToString()) &&
                !string.IsNullOrEmpty(Model.EditValue?.ToString()))
            {
                // Convert.ToInt32 throws here if the year editor holds text that is not a number.
                int rokProdukcji = Convert.ToInt32(RokProdukcji.EditValue);
                // All four vehicle fields must match exactly. For example, year 2010 and make "A"
                // list only names stored with exactly that year and that make, and only
                // non-archived ones.
                var lista = Sesja.Query<Nazwa_CzesciAutomobilowych>()
                .Where(k => k.Archiwum == false)
                .Where(k => k.RokProdukcji == rokProdukcji)
                .Where(k => k.Marka == Marka.EditValue.ToString())
                .Where(k => k.Typ == Typ.EditValue.ToString())
                .Where(k => k.Model == Model.EditValue.ToString())
                .ToList();

                Dane formularz = new Dane(lista.ToList(), "", new[] { "Nazwa" }, "Wybierz Nazwę", false, false);
                // The lookup editor is bound to the same filtered list that the grid shows.
                formularz.siatka_comboBoxEdit1RepositoryItem.DataSource = lista;
                formularz.siatka_comboBoxEdit1RepositoryItem.DisplayMember = "Nazwa";
                formularz.siatka_comboBoxEdit1RepositoryItem.ValueMember = "Oid";

                if (formularz.ShowDialog() == DialogResult.OK)
                {
                    if (formularz.Wybor.OfType<Nazwa_CzesciAutomobilowych>().ToList().Count > 0)
                    {
                        Nazwa_CzesciAutomobilowych wybrany = (Nazwa_CzesciAutomobilowych)formularz.Wybor.FirstOrDefault();
                        // The chosen name goes into NazwaCzesci, which is saved, and into the link
                        // text. Load later sets both of these from the same model field.
                        NazwaCzesci.EditValue = wybrany.Nazwa;
                        Link_WybierzNazwe.EditValue = wybrany.Nazwa;
                    }
                }
            }
        }

        /// <summary>
        /// Lets the user pick a non-archived category. Only the displayed name is kept in
        /// Kategoria_Info; the category's key is not stored on the model.
        /// </summary>
        private void Kategoria_Wybierz_OpenLink(object sender, OpenLinkEventArgs e)
        {
            var lista = Sesja.Query<Kategoria>()
                .Where(k => k.Archiwum == false)
                .ToList();

            Dane formularz = new Dane(lista.ToList(), "", new[] { "Nazwa" }, "Wybierz kategorię", false);

            XPCollection calendar = new XPCollection(Sesja, typeof(Kategoria));
            formularz.siatka_comboBoxEdit1RepositoryItem.DataSource = calendar;
            formularz.siatka_comboBoxEdit1RepositoryItem.DisplayMember = "Nazwa";
            formularz.siatka_comboBoxEdit1RepositoryItem.ValueMember = "Oid";

            if (formularz.ShowDialog() == DialogResult.OK)
            {
                if (formularz.Wybor.OfType<Kategoria>().ToList().Count > 0)
                {
                    Kategoria wybrany = (Kategoria)formularz.Wybor.FirstOrDefault();
                    Kategoria_Info.EditValue = wybrany.Nazwa;
                }
            }
        }

        /// <summary>
        /// Recomputes the net price from the gross price by dividing by 1 plus the VAT rate. For
        /// example, with a rate of 23, a gross price of 123 gives 123 / 1.23 = 100.
        /// </summary>
        private void CenaBrutto_EditValueChanged(object sender, EventArgs e)
        {
            if (_przeliczanieCen) return;
            _przeliczanieCen = true;
            // A null or unparsable gross value leaves cenaBrutto at 0, so the net price becomes 0.
            decimal.TryParse(CenaBrutto.EditValue?.ToString().Replace(".", ","), out var cenaBrutto);

            if (decimal.TryParse(cenaBrutto.ToString(), out decimal brutto))
            {
                // Setting CenaNetto raises its own change handler, which returns at once while
                // this update is in progress, so the two fields do not push values back into
                // each other.
                CenaNetto.EditValue = brutto / (Program.Konfiguracja.VatStawka / 100.00m + 1.00m);
            }
            else
            {
                CenaNetto.EditValue = 0.00m;
            }
            // Lowering the flag again lets later user edits in either price editor trigger a
            // recalculation.
            _przeliczanieCen = false;
        }

        /// <summary>
        /// Mirror of CenaBrutto_EditValueChanged. It multiplies the net price by 1 plus the VAT
        /// rate. For example, with a rate of 23, a net price of 100 gives 100 × 1.23 = 123.00.
        /// </summary>
        private void CenaNetto_EditValueChanged(object sender, EventArgs e)
        {
            if (_przeliczanieCen) return;
            _przeliczanieCen = true;
            decimal.TryParse(CenaNetto.EditValue?.ToString().Replace(".", ","), out var cenaNetto);

            if (decimal.TryParse(cenaNetto.ToString(), out decimal netto))
            {
                CenaBrutto.EditValue = netto * (Program.Konfiguracja.VatStawka / 100.00m + 1.00m);
            }
            else
            {
                CenaBrutto.EditValue = 0.00m;
            }
            _przeliczanieCen = false;
        }

        /// <summary>
        /// Control.Update repaints any invalidated area of the editor right away.
        /// </summary>
        private void CenaBrutto_Click(object sender, EventArgs e)
        {
            CenaBrutto.Update();
        }

        private void CenaNetto_Click(object sender, EventArgs e)
        {
            CenaNetto.Update();
        }

        /// <summary>
        /// Lets the user pick a non-archived warehouse location. The name is put into the link and
        /// into the Polozenie editor, which is the one saved.
        /// </summary>
        private void Polozenie_Wybierz_OpenLink(object sender, OpenLinkEventArgs e)
        {
            var lista = Sesja.Query<Polozenie>()
                .Where(k => k.Archiwum == false)
                .ToList();

            Dane formularz = new Dane(lista.ToList(), "", new[] { "Nazwa" }, "Wybierz magazyn", false, false);

            var calendar = new DevExpress.Xpo.XPCollection(Sesja, typeof(Polozenie));
            formularz.siatka_comboBoxEdit1RepositoryItem.DataSource = calendar;
            formularz.siatka_comboBoxEdit1RepositoryItem.DisplayMember = "Nazwa";
            formularz.siatka_comboBoxEdit1RepositoryItem.ValueMember = "Oid";

            if (formularz.ShowDialog() == DialogResult.OK)
            {
                if (formularz.Wybor.OfType<Polozenie>().ToList().Count > 0)
                {
                    Polozenie wybrany = (Polozenie)formularz.Wybor.FirstOrDefault();
                    Polozenie_Wybierz.EditValue = wybrany.Nazwa;
                    Polozenie.EditValue = wybrany.Nazwa;
                }
            }
        }

        /// <summary>
        /// The quantity editor is enabled only while the demand checkbox is ticked. Load triggers
        /// this handler as well when it sets the checkbox value.
        /// </summary>
        private void Zapotrzebowanie_CheckedChanged(object sender, EventArgs e)
        {
            Zapotrzebowanie_Ilosc.Enabled = Zapotrzebowanie.Checked;
        }

        /// <summary>
        /// Disposes the component container when the form is disposed explicitly, then lets the
        /// base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds the control to layoutControl1, binds it to the layout item and adds the item to the
        /// given group. An empty caption hides the item's text, which lets a plain editor sit
        /// without a label under the picker link that fills it.
        /// </summary>
        private void DodajPole(DevExpress.XtraLayout.LayoutControlGroup grupa, DevExpress.XtraLayout.LayoutControlItem element, Control kontrolka, string opis)
        {
            layoutControl1.Controls.Add(kontrolka);
            element.Control = kontrolka;
            element.Text = opis;
            element.TextVisible = !string.IsNullOrEmpty(opis);
            grupa.AddItem(element);
        }

        /// <summary>
        /// Creates every editor and layout item and sets the picker links' initial text to
        /// "Wybierz". It then wires the event handlers and builds eight tab pages inside
        /// tabbedControlGroup1, followed by a spacer and the OK and Cancel buttons in the root
        /// group. The Cancel button carries DialogResult.Cancel and is the form's CancelButton, so
        /// both it and Escape close the dialog without saving. Load is wired last, so the model's
        /// values are copied in only once the form is shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.RokProdukcji = new DevExpress.XtraEditors.SpinEdit();
            this.Marka = new DevExpress.XtraEditors.TextEdit();
            this.Typ = new DevExpress.XtraEditors.TextEdit();
            this.Model = new DevExpress.XtraEditors.TextEdit();
            this.CenaNetto = new DevExpress.XtraEditors.CalcEdit();
            this.MasaCzesci = new DevExpress.XtraEditors.CalcEdit();
            this.Link_RodzajCzesci = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Link_WybierzNazwe = new DevExpress.XtraEditors.HyperLinkEdit();
            this.NazwaCzesci = new DevExpress.XtraEditors.TextEdit();
            this.RodzajCzesci = new DevExpress.XtraEditors.TextEdit();
            this.link_wybierz_pojazd = new DevExpress.XtraEditors.HyperLinkEdit();
            this.KodOdpadu_Szukaj = new DevExpress.XtraEditors.TextEdit();
            this.Link_WybierzKodOdpadu = new DevExpress.XtraEditors.HyperLinkEdit();
            this.KodOdpadu = new DevExpress.XtraEditors.TextEdit();
            this.RodzajOdpadu = new DevExpress.XtraEditors.MemoEdit();
            this.KodKreskowy = new DevExpress.XtraEditors.TextEdit();
            this.NumerWewnetrzny = new DevExpress.XtraEditors.TextEdit();
            this.NazwaSkrocona = new DevExpress.XtraEditors.TextEdit();
            this.PaczkaPocztowaEkonomiczna = new DevExpress.XtraEditors.CalcEdit();
            this.ListEkonomiczny = new DevExpress.XtraEditors.CalcEdit();
            this.PaczkaPocztowaPriorytetowa = new DevExpress.XtraEditors.CalcEdit();
            this.ListPriorytetowy = new DevExpress.XtraEditors.CalcEdit();
            this.PrzesylkaPobraniowa = new DevExpress.XtraEditors.CalcEdit();
            this.ListPoleconyEkonomiczny = new DevExpress.XtraEditors.CalcEdit();
            this.PrzesylkaPobraniowaEkonomiczna = new DevExpress.XtraEditors.CalcEdit();
            this.ListPoleconyPriorytetowy = new DevExpress.XtraEditors.CalcEdit();
            this.PrzesylkaKurierska = new DevExpress.XtraEditors.CalcEdit();
            this.PrzesylkaKurierskaPobraniowa = new DevExpress.XtraEditors.CalcEdit();
            this.KosztyWysylki = new DevExpress.XtraEditors.CheckEdit();
            this.Kategoria_Info = new DevExpress.XtraEditors.TextEdit();
            this.Kategoria_Wybierz = new DevExpress.XtraEditors.HyperLinkEdit();
            this.CenaBrutto = new DevExpress.XtraEditors.CalcEdit();
            this.Polozenie = new DevExpress.XtraEditors.TextEdit();
            this.Polozenie_Wybierz = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Zapotrzebowanie_Ilosc = new DevExpress.XtraEditors.SpinEdit();
            this.Zapotrzebowanie = new DevExpress.XtraEditors.CheckEdit();
            this.AllegroKurierInPost_Pobranie = new DevExpress.XtraEditors.CalcEdit();
            this.AllegroKurierInPost = new DevExpress.XtraEditors.CalcEdit();
            this.AllegroPaczkomatyInPost = new DevExpress.XtraEditors.CalcEdit();

            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem17 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();

            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();

            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.PrzyciskAnuluj.DialogResult = DialogResult.Cancel;

            this.link_wybierz_pojazd.EditValue = "Wybierz";
            this.link_wybierz_pojazd.OpenLink += new OpenLinkEventHandler(this.link_wybierz_pojazd_OpenLink);
            this.Link_RodzajCzesci.EditValue = "Wybierz";
            this.Link_RodzajCzesci.OpenLink += new OpenLinkEventHandler(this.Link_RodzajCzesci_OpenLink);
            this.Link_WybierzNazwe.EditValue = "Wybierz";
            this.Link_WybierzNazwe.OpenLink += new OpenLinkEventHandler(this.Link_WybierzNazwe_OpenLink);
            this.Link_WybierzKodOdpadu.EditValue = "Wybierz";
            this.Link_WybierzKodOdpadu.OpenLink += new OpenLinkEventHandler(this.Link_WybierzKodOdpadu_OpenLink);
            this.Kategoria_Wybierz.EditValue = "Wybierz";
            this.Kategoria_Wybierz.OpenLink += new OpenLinkEventHandler(this.Kategoria_Wybierz_OpenLink);
            this.Polozenie_Wybierz.EditValue = "Wybierz";
            this.Polozenie_Wybierz.OpenLink += new OpenLinkEventHandler(this.Polozenie_Wybierz_OpenLink);
            this.KodOdpadu_Szukaj.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KodOdpadu_Szukaj_KeyDown);
            this.CenaBrutto.EditValueChanged += new System.EventHandler(this.CenaBrutto_EditValueChanged);
            this.CenaBrutto.Click += new System.EventHandler(this.CenaBrutto_Click);
            this.CenaNetto.EditValueChanged += new System.EventHandler(this.CenaNetto_EditValueChanged);
            this.CenaNetto.Click += new System.EventHandler(this.CenaNetto_Click);
            this.KosztyWysylki.Properties.Caption = "Koszty wysyłki";
            this.Zapotrzebowanie.Properties.Caption = "Zapotrzebowanie";
            this.Zapotrzebowanie.CheckedChanged += new System.EventHandler(this.Zapotrzebowanie_CheckedChanged);

            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.BeginUpdate();
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroup1.AddItem(this.tabbedControlGroup1);

            this.layoutControlGroup2.Text = "Pojazd";
            this.layoutControlGroup3.Text = "Część";
            this.layoutControlGroup4.Text = "Odpad";
            this.layoutControlGroup5.Text = "Cena";
            this.layoutControlGroup6.Text = "Koszty wysyłki";
            this.layoutControlGroup7.Text = "Allegro";
            this.layoutControlGroup8.Text = "Kategoria";
            this.layoutControlGroup9.Text = "Magazyn";
            this.tabbedControlGroup1.AddTabPage(this.layoutControlGroup2);
            this.tabbedControlGroup1.AddTabPage(this.layoutControlGroup3);
            this.tabbedControlGroup1.AddTabPage(this.layoutControlGroup4);
            this.tabbedControlGroup1.AddTabPage(this.layoutControlGroup5);
            this.tabbedControlGroup1.AddTabPage(this.layoutControlGroup6);
            this.tabbedControlGroup1.AddTabPage(this.layoutControlGroup7);
            this.tabbedControlGroup1.AddTabPage(this.layoutControlGroup8);
            this.tabbedControlGroup1.AddTabPage(this.layoutControlGroup9);

            DodajPole(this.layoutControlGroup2, this.layoutControlItem1, this.link_wybierz_pojazd, "Pojazd");
            DodajPole(this.layoutControlGroup2, this.layoutControlItem2, this.RokProdukcji, "Rok produkcji");
            DodajPole(this.layoutControlGroup2, this.layoutControlItem3, this.Marka, "Marka");
            DodajPole(this.layoutControlGroup2, this.layoutControlItem4, this.Typ, "Typ");
            DodajPole(this.layoutControlGroup2, this.layoutControlItem5, this.Model, "Model");
            this.layoutControlGroup2.AddItem(this.emptySpaceItem1);

            DodajPole(this.layoutControlGroup3, this.layoutControlItem6, this.Link_RodzajCzesci, "Rodzaj części");
            DodajPole(this.layoutControlGroup3, this.layoutControlItem7, this.RodzajCzesci, "");
            DodajPole(this.layoutControlGroup3, this.layoutControlItem8, this.Link_WybierzNazwe, "Nazwa części");
            DodajPole(this.layoutControlGroup3, this.layoutControlItem9, this.NazwaCzesci, "");
            DodajPole(this.layoutControlGroup3, this.layoutControlItem10, this.NazwaSkrocona, "Nazwa skrócona");
            DodajPole(this.layoutControlGroup3, this.layoutControlItem11, this.KodKreskowy, "Kod kreskowy");
            DodajPole(this.layoutControlGroup3, this.layoutControlItem41, this.NumerWewnetrzny, "Numer wewnętrzny");
            DodajPole(this.layoutControlGroup3, this.layoutControlItem12, this.MasaCzesci, "Masa części");
            this.layoutControlGroup3.AddItem(this.emptySpaceItem2);

            DodajPole(this.layoutControlGroup4, this.layoutControlItem13, this.KodOdpadu_Szukaj, "Szukaj kodu odpadu");
            DodajPole(this.layoutControlGroup4, this.layoutControlItem14, this.Link_WybierzKodOdpadu, "Kod odpadu");
            DodajPole(this.layoutControlGroup4, this.layoutControlItem15, this.KodOdpadu, "");
            DodajPole(this.layoutControlGroup4, this.layoutControlItem16, this.RodzajOdpadu, "Rodzaj odpadu");
            this.layoutControlGroup4.AddItem(this.emptySpaceItem3);

            DodajPole(this.layoutControlGroup5, this.layoutControlItem17, this.CenaNetto, "Cena netto");
            DodajPole(this.layoutControlGroup5, this.layoutControlItem18, this.CenaBrutto, "Cena brutto");
            this.layoutControlGroup5.AddItem(this.emptySpaceItem4);

            DodajPole(this.layoutControlGroup6, this.layoutControlItem19, this.KosztyWysylki, "");
            DodajPole(this.layoutControlGroup6, this.layoutControlItem20, this.PaczkaPocztowaEkonomiczna, "Paczka pocztowa ekonomiczna");
            DodajPole(this.layoutControlGroup6, this.layoutControlItem21, this.ListEkonomiczny, "List ekonomiczny");
            DodajPole(this.layoutControlGroup6, this.layoutControlItem22, this.PaczkaPocztowaPriorytetowa, "Paczka pocztowa priorytetowa");
            DodajPole(this.layoutControlGroup6, this.layoutControlItem23, this.ListPriorytetowy, "List priorytetowy");
            DodajPole(this.layoutControlGroup6, this.layoutControlItem24, this.PrzesylkaPobraniowa, "Przesyłka pobraniowa");
            DodajPole(this.layoutControlGroup6, this.layoutControlItem25, this.ListPoleconyEkonomiczny, "List polecony ekonomiczny");
            DodajPole(this.layoutControlGroup6, this.layoutControlItem26, this.PrzesylkaPobraniowaEkonomiczna, "Przesyłka pobraniowa ekonomiczna");
            DodajPole(this.layoutControlGroup6, this.layoutControlItem27, this.ListPoleconyPriorytetowy, "List polecony priorytetowy");
            DodajPole(this.layoutControlGroup6, this.layoutControlItem28, this.PrzesylkaKurierska, "Przesyłka kurierska");
            DodajPole(this.layoutControlGroup6, this.layoutControlItem29, this.PrzesylkaKurierskaPobraniowa, "Przesyłka kurierska pobraniowa");
            this.layoutControlGroup6.AddItem(this.emptySpaceItem5);

            DodajPole(this.layoutControlGroup7, this.layoutControlItem30, this.AllegroKurierInPost, "Kurier InPost");
            DodajPole(this.layoutControlGroup7, this.layoutControlItem31, this.AllegroPaczkomatyInPost, "Paczkomaty InPost");
            DodajPole(this.layoutControlGroup7, this.layoutControlItem32, this.AllegroKurierInPost_Pobranie, "Kurier InPost pobranie");
            this.layoutControlGroup7.AddItem(this.emptySpaceItem6);

            DodajPole(this.layoutControlGroup8, this.layoutControlItem33, this.Kategoria_Wybierz, "Kategoria");
            DodajPole(this.layoutControlGroup8, this.layoutControlItem34, this.Kategoria_Info, "");
            this.layoutControlGroup8.AddItem(this.emptySpaceItem7);

            DodajPole(this.layoutControlGroup9, this.layoutControlItem35, this.Polozenie_Wybierz, "Położenie");
            DodajPole(this.layoutControlGroup9, this.layoutControlItem36, this.Polozenie, "");
            DodajPole(this.layoutControlGroup9, this.layoutControlItem37, this.Zapotrzebowanie, "");
            DodajPole(this.layoutControlGroup9, this.layoutControlItem38, this.Zapotrzebowanie_Ilosc, "Ilość");
            this.layoutControlGroup9.AddItem(this.emptySpaceItem8);

            this.layoutControlGroup1.AddItem(this.emptySpaceItem9);
            DodajPole(this.layoutControlGroup1, this.layoutControlItem39, this.PrzyciskOK, "");
            DodajPole(this.layoutControlGroup1, this.layoutControlItem40, this.PrzyciskAnuluj, "");
            this.layoutControl1.EndUpdate();

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(600, 560);
            this.Controls.Add(this.layoutControl1);
            this.Name = "DefinicjaCzesciOkno";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Definicja części";
            this.Load += new System.EventHandler(this.DefinicjaCzesciOkno_Load);
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
