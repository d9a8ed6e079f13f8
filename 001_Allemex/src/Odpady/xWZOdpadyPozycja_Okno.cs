/*
 * Edits one waste line, xModel, in a dialog. The constructor fills the waste-code list with
 * "code,kind" pairs taken from the goods collection, and Load fills the editors from xModel, using
 * defaults for a new line or the stored values for an edited one. Handlers for the goods pick,
 * waste code, PKWiU, currency and links fill related editors from grid rows of the goods lookup or
 * from SQL queries, and most of them silently stop on any exception. Save copies the editors back
 * into xModel, validates them, then creates or saves it and closes with OK. The kodZTowaru flag
 * stops the waste-code handler while the goods handler shows the goods' own code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

using Allemex.Dodatki;
using Allemex.Dodatki.Interfejs;
using Allemex.Kontrahenci;
using DevExpress.XtraBars;

namespace Allemex.Odpady
{
    /// <summary>
    /// Closing with DialogResult.OK means xModel was written; the cancel button closes with
    /// DialogResult.Cancel.
    /// </summary>
    public class xWZOdpadyPozycja_Okno : XtraForm
    {
        /// <summary>
        /// Must be set before the form loads, because Load and the handlers read it together with
        /// its Dokument and Towar; an Add save replaces it with the object SQL.Create returns.
        /// </summary>
        public xWZOdpadyPozycja xModel { get; set; }

        public xWZOdpadyPozycja_Okno()
        {
            InitializeComponent();

            // Loads every xTOWMaster in Dane_Towary and keeps distinct code/kind pairs ordered by
            // code; Distinct compares the anonymous pairs by value.
            var Kody = Dane_Towary.Cast<xTOWMaster>().Select(T => new { T.KodOdpadu, T.RodzajOdpadu }).Distinct().OrderBy(T => T.KodOdpadu).ToList();

            // Codes that are null, or one character or shorter after trimming, are skipped.
            foreach (var K in Kody)
                if (K.KodOdpadu != null && K.KodOdpadu.Trim().Length > 1)
                {
                    // For example, code A1 with kind X gives "A1,X", and a null kind leaves
                    // nothing after the comma; Save later splits this text at its commas.
                    string WartoscPodzielonaNaLinie = (K.KodOdpadu ?? null) + "," + (K.RodzajOdpadu ?? null);

                    // A null kind and an empty kind produce the same text, so this check keeps
                    // each entry once.
                    if (cmbKodOdpadu.Properties.Items.Contains(WartoscPodzielonaNaLinie)) continue;

                    cmbKodOdpadu.Properties.Items.Add(WartoscPodzielonaNaLinie);
                }

            // The form opens with no code chosen.
            cmbKodOdpadu.EditValue = null;
        }

        /// <summary>
        /// Fills the line's editors from the picked goods: the description from the selected names,
        /// stock, VAT as a fraction, PKWiU, unit, name, CN, GTU and, unless the buyer pays, the
        /// source price.
        /// </summary>
        private void cmbTowar_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // With nothing picked, the editors are left as they are.
                if (cmbTowar.EditValue == null) return;
                // The picked goods item is the line's, which the editors below are filled from.
                if (cmbTowar.EditValue is xTOWMaster wybrany) xModel.Towar = wybrany;

                // The description is rebuilt only when it is empty, so text the user typed
                // survives a new pick.
                if (cmbTowar.Selections.Count == 0) { Opis.Text = ""; }
                else if (string.IsNullOrEmpty(Opis.Text))
                {
                    string r = Environment.NewLine;
                    if (cmbTowar.Selections[0].NazwaTowaru.Trim().ToUpper().Equals("ANGLES")) r = ";";

                    // Trim drops the leading line break, so names A and B give "A" and then "A"
                    // plus a line break plus "B".
                    foreach (xTOWMaster Towar in cmbTowar.Selections)
                        Opis.Text = (Opis.Text + r + Towar.NazwaTowaru).Trim();
                }

                // The stock is read for the lookup value, which here is the goods just picked.
                dostepnosc.Text = SprawdzStan().ToString();

                xModel.FormatIVA();
                // The goods hold VAT as a whole percent and the editor holds a fraction, so 23
                // becomes 0.23.
                StawkaVAT.EditValue = xModel.Towar.Vat / 100m;
                cmbStawkaVAT.EditValue = xModel.Towar.PKWiUCode;

                cmbJednostka.Text = xModel.Towar.Jednostka;

                NazwaTowaru.Text = xModel.Towar.NazwaTowaru;
                KodCN.Text = xModel.Towar.CN;
                GTU.EditValue = xModel.Towar.GTU;

                // When the buyer does not pay, the source price follows the goods' list price;
                // otherwise the price already there is kept.
                if (this.PlaciNabywca.Checked == false)
                    xModel.CenaZrodlowa = xModel.Towar.Cena;

                // The code is only shown if it is already a list item, so the combo never holds a
                // value that cannot be split back.
                // Shown as the goods' own, the code doesn't pick the goods anew (which cleared the pick).
                kodZTowaru = true;
                if (!String.IsNullOrEmpty(xModel.Towar.KodOdpadu))
                    if (cmbKodOdpadu.Properties.Items.Contains(xModel.Towar.KodOdpadu + "," + xModel.Towar.RodzajOdpadu))
                        cmbKodOdpadu.Text = xModel.Towar.KodOdpadu + "," + xModel.Towar.RodzajOdpadu;
                // Cleared right away, so a later user choice of code runs its handler again.
                kodZTowaru = false;
            }
            catch { }
        }

        /// <summary>
        /// Hides both buttons when the layout customization window closes.
        /// </summary>
        private void layoutControl1_HideCustomization(object sender, EventArgs e)
        {
            PrzyciskZapisz.Visible = false;
            PrzyciskAnuluj.Visible = false;
        }

        /// <summary>
        /// Any exception stops the filling silently, leaving the remaining editors as the designer
        /// set them.
        /// </summary>
        private void xWZOdpadyPozycja_Okno_Load(object sender, EventArgs e)
        {
            try
            {
                // A minimized window that is not modal skips all filling.
                if (this.WindowState == FormWindowState.Minimized && this.Modal == false)
                    return;

                // A null country counts as domestic, so the foreign-currency group shows only for
                // a country set to something other than "PL".
                if (xModel.Dokument.Kontrahent != null)
                {
                    if (xModel.Dokument.Kontrahent.Kraj == null || xModel.Dokument.Kontrahent.Kraj == "PL")
                        layoutControlGroup3.Visibility = LayoutVisibility.Never;
                    else
                        layoutControlGroup3.Visibility = LayoutVisibility.Always;
                }
                else
                    layoutControlGroup3.Visibility = LayoutVisibility.Never;

                // The rate is set from the goods first; an edited line overwrites it below with
                // its stored rate.
                StawkaVAT.EditValue = xModel.Towar.Vat / 100m;

                cmbTowar.DataSource = Dane_Towary;
                cmbTowar.LookupColumns.AddRange(this.cmbTowar_WidokListy);
                cmbTowar.MenuManager = PaskiNarzedzi;
                // The units of the units dictionary (its defaults made in a new database).
                Slownik_Jednostka.UtworzDomyslne();
                cmbJednostka.Properties.Items.AddRange(Slownik_Jednostka.GenerujSymbole(xModel.Session));

                // The stored code is shown in the same "code,kind" form that the list items and
                // Save's split use.
                if (string.IsNullOrEmpty(xModel.KodOdpadu) == false)
                    cmbKodOdpadu.Text = xModel.KodOdpadu + "," + xModel.RodzajOdpadu;
                PlaciNabywca.Checked = xModel.PlaciNabywca;
                // Any status other than Edit is treated as a new line: the goods code is shown,
                // quantity and net price are zeroed, and the source price comes from the goods'
                // list price.
                if (xModel.Status != DaneStatus.Edit)
                {
                    cmbTowar.Text = xModel.Towar.Kod;
                    cmbJednostka.Text = xModel.Towar.Jednostka;
                    IloscTowaru.EditValue = 0;
                    CenaNetto.EditValue = 0;
                    CenaZrodlowa.EditValue = xModel.Towar.Cena;
                }
                else
                {
                    // A changed line shows what it holds.
                    NazwaTowaru.Text = xModel.NazwaTowaru;
                    cmbJednostka.Text = xModel.Jednostka;
                    IloscTowaru.EditValue = xModel.IloscTowaru;
                    CenaNetto.EditValue = xModel.CenaNetto;
                    CenaZrodlowa.EditValue = xModel.CenaZrodlowa;
                    StawkaVAT.EditValue = xModel.WartoscStawkiVAT / 100m;
                }

                // For a neutral or added line, an empty Sprzedaz_CenyKlienta setting clears the
                // goods text so that goods are picked anew.
                if ((xModel.Status == DaneStatus.Neutral || xModel.Status == DaneStatus.Add) && SasConfig.Default.Empty("Sprzedaz_CenyKlienta"))
                    this.cmbTowar.Text = "";

                // The source price is editable only when the buyer pays.
                if (this.PlaciNabywca.Checked == false)
                    CenaZrodlowa.Enabled = false;

                Waluta.EditValue = xModel.Dokument.Waluta;
                Waluta_Cena.EditValue = xModel.Waluta_Cena;
                // A rate date of zero ticks means none is stored, so the document's issue date is
                // shown instead.
                Waluta_DataKursu.EditValue = xModel.Waluta_DataKursu == new DateTime(0) ? xModel.Dokument.DataWystawienia : xModel.Waluta_DataKursu;
                Waluta_Kurs.EditValue = xModel.Waluta_Kurs;
            }
            catch { }
        }

        /// <summary>
        /// Finds the goods whose waste code equals the link text, then the grid row holding that
        /// object, copies its VAT and PKWiU, and sets the lookup value, which runs
        /// cmbTowar_EditValueChanged; with no such goods the id stays 0.
        /// </summary>
        private void LinkWybierzTowar_OpenLink(object sender, OpenLinkEventArgs e)
        {
            int odpadbo = 0;
            string link = Convert.ToString(e.EditValue);
            var odpad = Dane_Towary.Cast<xTOWMaster>().Where(l => l.KodOdpadu == link).FirstOrDefault();

            if (odpad != null)
                odpadbo = odpad.oid;

            try
            {
            for (int j = 0; j < cmbTowar.Properties.View.DataRowCount; j++)
            {
                if ((cmbTowar.Properties.View.GetRowCellValue(j, "xTOWMaster") as xTOWMaster)?.oid == odpadbo)
                {
                    StawkaVAT.EditValue = (decimal)(cmbTowar.Properties.View.GetRowCellValue(j, "VAT")) / 100;
                    cmbStawkaVAT.EditValue = (cmbTowar.Properties.View.GetRowCellValue(j, "PKWiUCode")).ToString();

                    cmbTowar.EditValue = cmbTowar.Properties.View.GetRowCellValue(j, "xTOWMaster");

                    break;
                }
            }
            }
            catch { }
            
        }

        /// <summary>
        /// Looks up the link text as a code in Opcje_Odpady. When found, it sets the quantity to
        /// the average weight, shows "code,name", takes the first active goods with that code and,
        /// if Wz_OdpadyUstawNazweTowaru is empty, puts the phrase into the description.
        /// </summary>
        private void Link_WybierzKodOdpadu_OpenLink(object sender, OpenLinkEventArgs e)
        {            
            string link = Convert.ToString(e.EditValue);
            // Empty or one-character text is ignored.
            if (link.Length > 1)
                try
                {
                    // Quotes are doubled so the code stays inside the SQL string literal.
                    string kodSql = link.Replace("'", "''");
                    Opcje_Odpady op = SQL.Row<Opcje_Odpady>("SELECT * FROM Opcje_Odpady WHERE Kod='" + kodSql + "' LIMIT 1");
                    if (op != null)
                    {
                        IloscTowaru.Value = op.SredniCiezar;
                        cmbKodOdpadu.Text = op.Kod + "," + op.Nazwa;

                        // Active goods are those with Status 0 or null; LIKE without wildcards in
                        // the code matches the same way as equality.
                        var odp = SQL.Table("SELECT * FROM dbo.xTowary WHERE KodOdpadu LIKE '" + kodSql + "' AND (xTowary.Status = 0 OR xTowary.Status IS NULL);");

                        Opis.Text = "";

                        // Only the first row is used.
                        foreach (System.Data.DataRow od in odp.Rows)
                        {
                            cmbTowar.EditValue = od["NazwaTowaru"].ToString();
                            xModel.Towar.Vat = (int)od["Vat"];
                            xModel.Towar.PKWiUCode = od["VAT"].ToString();                          

                            break;
                        }

                        if (SasConfig.Default.Options["Wz_OdpadyUstawNazweTowaru"].Empty())
                            Opis.EditValue = op.Fraza;                        
                    }
                    else
                    {
                        // The unknown code is added as a list item, so Save splits it into the
                        // code and the marker as its kind; for example, X1 gets the marker as its
                        // kind.
                        cmbKodOdpadu.Properties.Items.Add(link + "," + "(nie znaleziono w bazie)");
                        cmbKodOdpadu.Text = link + "," + "(nie znaleziono w bazie)";
                    }
                }
                catch { }
        }

        /// <summary>
        /// Checks that fail return early with the form open and xModel already partly updated. Add
        /// creates through SQL.Create, Edit saves in Connection.Session, and any other status only
        /// closes with OK once a name exists.
        /// </summary>
        private void PrzyciskZapisz_Click(object sender, EventArgs e)
        {
            // The description, cut to 255 characters, is the default name; a typed goods name
            // replaces it.
            xModel.NazwaTowaru = Opis.Text.Left(255);

            if (string.IsNullOrEmpty(NazwaTowaru.Text) == false)
                xModel.NazwaTowaru = NazwaTowaru.Text;

            // The quantity, unit, net price and value typed; the source price is typed only when
            // the buyer pays (else it follows the goods' list price).
            xModel.IloscTowaru = IloscTowaru.Value;
            xModel.Jednostka = cmbJednostka.Text;
            xModel.CenaNetto = CenaNetto.Value;
            // The value is computed from the editors, for example 2.5 × 40 = 100.
            xModel.WartoscNetto = CenaNetto.Value * IloscTowaru.Value;
            xModel.PlaciNabywca = PlaciNabywca.Checked;
            if (PlaciNabywca.Checked) xModel.CenaZrodlowa = CenaZrodlowa.Value;

            // A zero source price blocks saving; when the buyer does not pay, this is the price
            // set on picking goods or loaded with the line.
            if (xModel.CenaZrodlowa == decimal.Zero) { FormKomunikat.Message("Cena jest równa 0. Sprawdź poprawność wprowadzonej ceny!", FormKomunikat.MessageType.Error); return; }

            // A missing or non-string code stops the save after the warning.
            if (string.IsNullOrEmpty(cmbKodOdpadu.EditValue as string))
            {
                DarConfirm.Danger("Nie wybrano kodu odpadu jaki zostanie zwrócony czy sprzedany. Czy istnieje wiele kodów odpadów dla tego rodzaju odpadu?");
                return;
            }
           
            xModel.KodOd_pelny = cmbKodOdpadu.Text.ToString();

            String[] Odpady = new String[2];
            // Split yields the code and the kind; a code typed without ",kind" keeps no kind.
            Odpady = xModel.KodOd_pelny.Split(',');
            xModel.KodOdpadu = Odpady[0];
            xModel.RodzajOdpadu = Odpady.Length > 1 ? Odpady[1] : "";

            var Towary = cmbTowar.Selections;

            // An edited line may hold one goods item only.
            if (xModel.Status == DaneStatus.Edit && Towary.Count > 1) { FormKomunikat.Message("Do modyfikowanej pozycji można przypisać tylko jeden towar!"); return; }

            // The rate typed (0.23 gives 23) unless a picked goods item gives its own.
            int VAT = (int)Math.Round(StawkaVAT.Value * 100, 0);
            // Row index of the PKWiU match; it stays 0 when no row matches, so row 0's VAT is
            // used.
            int idKodu = 0;
            // A fresh xTOWMaster replaces the goods reference, and only oid, Kod, name and PKWiU
            // are copied into it below.
            xModel.Towar = new xTOWMaster();

            // The break means only the first selection is used; with no selection the goods object
            // stays blank and VAT keeps the typed rate.
            foreach (xTOWMaster Towar in Towary)
            {
                try
                {
                    // The last grid row whose PKWiU equals the combo text wins.
                    for (int j = 0; j < cmbTowar.Properties.View.DataRowCount; j++)
                    {
                        if (Convert.ToString(cmbTowar.Properties.View.GetRowCellValue(j, "PKWiUCode")) == cmbStawkaVAT.Text)
                        {
                            idKodu = j;
                        }
                    }

                        VAT = (int)cmbTowar.Properties.View.GetRowCellValue(idKodu, "VAT");
                    xModel.Towar.PKWiUCode = (cmbTowar.Properties.View.GetRowCellValue(idKodu, "PKWiUCode")).ToString();

                    }
                
                catch
                {
                    // If the grid lookup fails, the typed rate is used, so 0.08 gives 8, with
                    // PKWiU taken from the combo text.
                    VAT = (int)Math.Round(((decimal)StawkaVAT.EditValue * 100), 0);
                    xModel.Towar.PKWiUCode = cmbStawkaVAT.Text;

                    cmbStawkaVAT.EditValue = VAT / 100;
                }

                xModel.Towar.oid = Towar.oid;
                xModel.Towar.Kod = Towar.Kod;
                // A quantity of zero or less becomes 1.
                xModel.IloscTowaru = xModel.IloscTowaru <= 0 ? 1 : xModel.IloscTowaru;
                xModel.Towar.NazwaTowaru = Opis.Text.Left(255);
                if (string.IsNullOrEmpty(NazwaTowaru.Text) == false)
                    xModel.Towar.NazwaTowaru = NazwaTowaru.Text;

                // A source price of zero or less falls back to the goods' price.
                xModel.CenaZrodlowa = xModel.CenaZrodlowa <= 0 ? Towar.Cena : xModel.CenaZrodlowa;
                
                break;
            }
            // Stored as a whole percent with its label, for example 23 and "23%".
            xModel.WartoscStawkiVAT = VAT;
            xModel.NazwaStawkiVAT = VAT + "%";

            // An empty name shows a message and the form stays open.
            if (!string.IsNullOrEmpty(xModel.NazwaTowaru))
            {
                if (xModel.Status == DaneStatus.Add)
                    xModel = SQL.Create<xWZOdpadyPozycja>(xModel, Connection.Session);

                else if (xModel.Status == DaneStatus.Edit)
                    xModel.Save(Connection.Session);

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                DarConfirm.Info("Nie wszystkie pola zostały wypełnione ! Wypełnij pole lub wybierz towar z magazynu !");
                return;
            }
        }

        /// <summary>The source price is typed when the buyer pays; else it follows the goods' list price.</summary>
        private void PlaciNabywca_CheckedChanged(object sender, EventArgs e)
        {
            CenaZrodlowa.Enabled = PlaciNabywca.Checked;
        }

        /// <summary>
        /// The value is recalculated only when the net price changes; changing the quantity does
        /// not update it here.
        /// </summary>
        private void CenaNetto_EditValueChanged(object sender, EventArgs e)
        {
            WartoscNetto.EditValue = CenaNetto.Value * IloscTowaru.Value;
        }

        /// <summary>
        /// Returns the stock from Stan() of the xTOWMaster held as the lookup value, or 0 when the
        /// value is not an xTOWMaster.
        /// </summary>
        private decimal SprawdzStan()
        {
            decimal stan = 0;
            if (cmbTowar != null && cmbTowar.EditValue is xTOWMaster)
            {
                stan = (cmbTowar.EditValue as xTOWMaster).Stan();                
            }
            return stan;
        }

        private void Link_SprawdzStan_OpenLink(object sender, OpenLinkEventArgs e)
        { 
            dostepnosc.Text = SprawdzStan().ToString();
        }

        private void IloscTowaru_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Choosing a PKWiU clears the goods and description, then sets the rate from each grid row
        /// with that PKWiU, the last match winning; for example, VAT 8 gives 0.08.
        /// </summary>
        private void cmbStawkaVAT_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cmbTowar.Text = null;
                Opis.EditValue = "";

                for (int j = 0; j < cmbTowar.Properties.View.DataRowCount; j++)
                {
                    if (cmbStawkaVAT.Text == ((string)(cmbTowar.Properties.View.GetRowCellValue(j, "PKWiUCode"))).ToString())
                        StawkaVAT.EditValue = (int)(cmbTowar.Properties.View.GetRowCellValue(j, "VAT")) / 100m;
                }
            }
            catch { }
        }

        /// <summary>Set while the picked goods show their waste code.</summary>
        private bool kodZTowaru;

        /// <summary>
        /// Choosing a waste code clears the goods and description, shows the count from
        /// Opcje_Odpady, and takes the first active goods with that code into xModel.Towar.oid. If
        /// those goods have a name, it fills the description and selects their grid row.
        /// </summary>
        private void cmbKodOdpadu_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (kodZTowaru) return;
            try
            {
                cmbTowar.Text = null;
                Opis.EditValue = "";

                // The code is the part before the first comma, so "A1,X" gives "A1".
                String kod = (cmbKodOdpadu.EditValue.ToString().Split(','))[0];
                string kodSql = kod.Replace("'", "''");

                Opcje_Odpady op = SQL.Row<Opcje_Odpady>("SELECT * FROM Opcje_Odpady WHERE Kod='" + kodSql + "' LIMIT 1");
                if (op != null)
                {
                    dostepnosc.Text = "(" + op.St + " szt.)";
                }

                var towar = SQL.Row("SELECT * FROM dbo.xTowary WHERE KodOdpadu = '" + kodSql +"' AND (xTowary.Status = 0 OR xTowary.Status IS NULL);");
                // A DBNull or non-int id gives 0.
                xModel.Towar.oid = (towar["xTowary_OID"] as int?) ?? 0;

                if (string.IsNullOrEmpty(towar["NazwaTowaru"].ToString()) == false)
                {
                    Opis.Text = towar["NazwaTowaru"].ToString();

                    try
                    {
                        for (int j = 0; j < cmbTowar.Properties.View.DataRowCount; j++)
                        {
                            if ((cmbTowar.Properties.View.GetRowCellValue(j, "xTOWMaster") as xTOWMaster)?.oid == xModel.Towar.oid)
                            {
                                StawkaVAT.EditValue = (decimal)(cmbTowar.Properties.View.GetRowCellValue(j, "VAT")) / 100;
                                cmbStawkaVAT.EditValue = (cmbTowar.Properties.View.GetRowCellValue(j, "PKWiUCode")).ToString();

                                // Setting the lookup runs cmbTowar_EditValueChanged, which shows
                                // the code with kodZTowaru set, so this handler is not entered
                                // again.
                                cmbTowar.EditValue = cmbTowar.Properties.View.GetRowCellValue(j, "xTOWMaster");

                                break;
                            }
                        }
                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// PLN stores a rate of 0; any other currency takes kursKupna and effectiveDate from the
        /// first row of NBP_TabelaZKursamiWalut. The call at the end then stores the foreign price.
        /// </summary>
        private void Waluta_SelectedIndexChanged(object sender, EventArgs e)
        {
            xModel.Waluta = this.Waluta.EditValue.ToString();
            if (xModel.Waluta == "PLN")
                xModel.Waluta_Kurs = 0;
            else
            {
                var Waluta_Tabela = SQL.Table("SELECT * FROM NBP_TabelaZKursamiWalut LIMIT 1;");
                xModel.Waluta_Kurs = (decimal)Waluta_Tabela.Rows[0]["kursKupna"];
                Waluta_DataKursu.EditValue = (DateTime)Waluta_Tabela.Rows[0]["effectiveDate"];
            }
            Waluta_Kurs.EditValue = xModel.Waluta_Kurs;
            Waluta_Cena_EditValueChanged(null, null);
        }

        private void Waluta_Cena_EditValueChanged(object sender, EventArgs e)
        {
            // With no currency chosen, nothing is stored.
            if (this.Waluta.EditValue == null) return;

            // The foreign price editor is hidden for a PLN document, but the price is stored
            // either way.
            if (xModel.Dokument.Waluta == "PLN") Waluta_Cena.Visible = false;
            xModel.Waluta_Cena = Waluta_Cena.Value;
        }

        private void MenuTowar_PelnyCennik_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Sets the net price to Cena of the goods that Towar() returns for the lookup.
            CenaNetto.Value = cmbTowar.Towar().Cena;
        }

        /// <summary>The net price agreed with the document's contractor for the goods of the line's name (else the goods' price).</summary>
        private void MenuTowar_CenyKontrahenta_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Finds goods in the model's session whose name exactly equals NazwaTowaru's text, and
            // uses the first match.
            Allemex.Odpady.Towar towar = new DevExpress.Xpo.XPCollection<Allemex.Odpady.Towar>(xModel.Session, new DevExpress.Data.Filtering.BinaryOperator("NazwaTowaru", NazwaTowaru.Text)).FirstOrDefault();
            if (towar == null || xModel.Dokument?.Kontrahent == null) { FormKomunikat.Message("Wybierz kontrahenta dokumentu i towar z cennika."); return; }
            CenaNetto.Value = towar.ZnajdzCeneKontrahenta(xModel.Dokument.Kontrahent.Id);
        }

        /// <summary>
        /// Computes a quantity from WZ lines whose "OID;code" key is listed in Odpady as unsettled
        /// (Rozliczony empty or 'null'). The result is the sum of quantities for KodOdpadu's code,
        /// minus the 'Redukcja' sum over all codes, divided by 1000; for example, 5000 and 1000
        /// give 4.
        /// </summary>
        private void IloscTowaru_Pobierz_OpenLink(object sender, OpenLinkEventArgs e)
        {
            try
            {
                // Tag keeps the link's text from before the first result; a later click restores
                // that text, and the save below keeps it in Tag again.
                if (IloscTowaru_Pobierz.Tag != null)
                {
                    IloscTowaru_Pobierz.EditValue = IloscTowaru_Pobierz.Tag;
                    IloscTowaru_Pobierz.Tag = null;
                }

                var doDolu = SQL.Table("SELECT SUM(ROUND(((Ilosc/1000)*NumericValue),2))  AS SumaSEGREG  FROM xWZ_Pozycje LEFT JOIN Filter_Numericvalue ON (Filter_Numericvalue.TargetID = xWZ_Pozycje.ObjectIndex) "
                    + "WHERE Filter_Numericvalue.Category =  'Redukcja' AND CAST(xWZ_Pozycje.OID AS VARCHAR)||';'||CAST(xWZ_Pozycje.KodOdpadu AS VARCHAR) IN (SELECT Odpady.idWZ FROM Odpady WHERE Rozliczony = ''OR Rozliczony = 'null' OR Rozliczony = null);");

                var wszystkieWagi = SQL.Table("SELECT SUM(IloscTowaru) AS SumaSEGREG  FROM xWZ_Pozycje WHERE xWZ_Pozycje.KodOdpadu ='" + this.KodOdpadu.Text.Replace("'", "''") + "' AND CAST(xWZ_Pozycje.OID AS VARCHAR)||';'||CAST(xWZ_Pozycje.KodOdpadu AS VARCHAR) IN (SELECT Odpady.idWZ FROM Odpady WHERE Rozliczony = ''OR Rozliczony = 'null' OR Rozliczony = null);" );
                
                IloscTowaru_Pobierz.Tag = IloscTowaru_Pobierz.EditValue;
                // DBNull sums count as 0.
                IloscTowaru_Pobierz.EditValue = (SQLC.DBNullToDecimal(wszystkieWagi.Rows[0]["SumaSEGREG"]) - SQLC.DBNullToDecimal(doDolu.Rows[0]["SumaSEGREG"])) / 1000;

                // With Transfer equal to "zaklad_a", the result is the reduction sum × 1000 × 0.5
                // instead, so 1 gives 500.
                if (SasConfig.Default.Main["Transfer"] == "zaklad_a")
                    IloscTowaru_Pobierz.EditValue = (((SQLC.DBNullToDecimal(doDolu.Rows[0]["SumaSEGREG"])) )*1000) * (decimal)0.5;

                // With Transfer equal to "zaklad_b", the difference is scaled by 0.7, so 4 gives
                // 2.8.
                if (SasConfig.Default.Main["Transfer"] == "zaklad_b")
                    IloscTowaru_Pobierz.EditValue = SQLC.DBNullToDecimal(IloscTowaru_Pobierz.EditValue) * (decimal)0.7;

            }

            catch { }            
        }

        private void IloscWyslana_EditValueChanged(object sender, EventArgs e)
        {
            if (this.IloscPrzyjeta.EditValue == null) return;
        }

        /// <summary>
        /// Owns PaskiNarzedzi and MenuTowar and is disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private CalcEdit IloscTowaru;
        private ComboBoxEdit cmbJednostka;
        private CalcEdit CenaNetto;
        private CalcEdit CenaZrodlowa;
        private CalcEdit StawkaVAT;
        private ComboBoxEdit cmbStawkaVAT;
        private ComboBoxEdit Opis;
        private HyperLinkEdit Link_WybierzKodOdpadu;
        private TextEdit KodOdpadu;
        private TextEdit NazwaTowaru;
        private SimpleButton PrzyciskAnuluj;
        private SimpleButton PrzyciskZapisz;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem15;
        private EmptySpaceItem emptySpaceItem7;
        private LabelControl dostepnosc;
        private LayoutControlItem layoutControlItem16;
        private HyperLinkEdit Link_SprawdzStan;
        private LayoutControlItem layoutControlItem17;
        private CalcEdit WartoscNetto;
        private LayoutControlItem layoutControlItem18;
        /// <summary>
        /// An xTOWMaster collection that the constructor reads and Load binds to cmbTowar.
        /// </summary>
        private XPCollection Dane_Towary;
        /// <summary>
        /// Its value is the picked xTOWMaster and its Selections are read by several handlers; it
        /// displays Kod.
        /// </summary>
        private dsSearchLookUpEdit cmbTowar;
        private GridView cmbTowar_WidokListy;
        private GridColumn colKodTowaru;
        private GridColumn colNazwaTowaru;
        private GridColumn colKodOdpadu;
        private GridColumn colJednostka;
        private GridColumn colGrupa;
        private LayoutControlItem layoutControlItem3;
        private CheckEdit PlaciNabywca;
        private LayoutControlItem layoutControlItem19;
        /// <summary>
        /// Its items are "code,kind" texts, which Save splits apart.
        /// </summary>
        private ComboBoxEdit cmbKodOdpadu;
        private LayoutControlItem layoutControlItem20;
        /// <summary>
        /// The foreign-currency group, which Load shows only for foreign contractors.
        /// </summary>
        private LayoutControlGroup layoutControlGroup3;
        private EmptySpaceItem emptySpaceItem4;
        private ComboBoxEdit Waluta;
        private LayoutControlItem layoutControlItem7;
        private CalcEdit Waluta_Cena;
        private LayoutControlItem layoutControlItem21;
        private CalcEdit Waluta_Kurs;
        private LayoutControlItem layoutControlItem22;
        private DateEdit Waluta_DataKursu;
        private LayoutControlItem layoutControlItem23;
        private BarManager PaskiNarzedzi;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem MenuTowar_PelnyCennik;
        private BarButtonItem MenuTowar_CenyKontrahenta;
        private PopupMenu MenuTowar;
        private DropDownButton Przycisk_WyborTowaru;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem24;
        private HyperLinkEdit IloscTowaru_Pobierz;
        private LayoutControlItem layoutControlItem25;
        private EmptySpaceItem emptySpaceItem5;
        private MemoEdit Potracenia_Komentarz;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem26;
        private CalcEdit IloscPrzyjeta;
        private CalcEdit Zanieczyszczenia;
        private LayoutControlItem layoutControlItem27;
        private LayoutControlItem layoutControlItem28;
        private CalcEdit IloscWyslana;
        private LayoutControlItem layoutControlItem29;
        private CalcEdit RozniceWagowe;
        private CalcEdit IloscZwrocona;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlItem layoutControlItem32;
        private EmptySpaceItem emptySpaceItem6;
        private EmptySpaceItem emptySpaceItem8;
        private LayoutControlItem layoutControlItem31;
        private ComboBoxEdit KodCN;
        private ImageComboBoxEdit GTU;
        private LayoutControlItem layoutControlItem33;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the editors, the goods lookup grid, the price popup menu and a root group holding
        /// the goods, currency and deduction groups, and wires the handlers. PrzyciskAnuluj is the
        /// CancelButton, so Esc closes without saving.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.layoutControlGroup3 = new LayoutControlGroup();
            this.layoutControlGroup5 = new LayoutControlGroup();
            this.IloscTowaru = new CalcEdit();
            this.cmbJednostka = new ComboBoxEdit();
            this.CenaNetto = new CalcEdit();
            this.CenaZrodlowa = new CalcEdit();
            this.StawkaVAT = new CalcEdit();
            this.cmbStawkaVAT = new ComboBoxEdit();
            this.Opis = new ComboBoxEdit();
            this.Link_WybierzKodOdpadu = new HyperLinkEdit();
            this.KodOdpadu = new TextEdit();
            this.NazwaTowaru = new TextEdit();
            this.PrzyciskAnuluj = new SimpleButton();
            this.PrzyciskZapisz = new SimpleButton();
            this.dostepnosc = new LabelControl();
            this.Link_SprawdzStan = new HyperLinkEdit();
            this.WartoscNetto = new CalcEdit();
            this.Dane_Towary = new XPCollection();
            this.cmbTowar = new dsSearchLookUpEdit();
            this.cmbTowar_WidokListy = new GridView();
            this.colKodTowaru = new GridColumn();
            this.colNazwaTowaru = new GridColumn();
            this.colKodOdpadu = new GridColumn();
            this.colJednostka = new GridColumn();
            this.colGrupa = new GridColumn();
            this.PlaciNabywca = new CheckEdit();
            this.cmbKodOdpadu = new ComboBoxEdit();
            this.Waluta = new ComboBoxEdit();
            this.Waluta_Cena = new CalcEdit();
            this.Waluta_Kurs = new CalcEdit();
            this.Waluta_DataKursu = new DateEdit();
            this.PaskiNarzedzi = new BarManager(this.components);
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.MenuTowar_PelnyCennik = new BarButtonItem();
            this.MenuTowar_CenyKontrahenta = new BarButtonItem();
            this.MenuTowar = new PopupMenu(this.components);
            this.Przycisk_WyborTowaru = new DropDownButton();
            this.IloscTowaru_Pobierz = new HyperLinkEdit();
            this.Potracenia_Komentarz = new MemoEdit();
            this.IloscPrzyjeta = new CalcEdit();
            this.Zanieczyszczenia = new CalcEdit();
            this.IloscWyslana = new CalcEdit();
            this.RozniceWagowe = new CalcEdit();
            this.IloscZwrocona = new CalcEdit();
            this.KodCN = new ComboBoxEdit();
            this.GTU = new ImageComboBoxEdit();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.layoutControlItem7 = new LayoutControlItem();
            this.layoutControlItem8 = new LayoutControlItem();
            this.layoutControlItem9 = new LayoutControlItem();
            this.layoutControlItem10 = new LayoutControlItem();
            this.layoutControlItem11 = new LayoutControlItem();
            this.layoutControlItem12 = new LayoutControlItem();
            this.layoutControlItem13 = new LayoutControlItem();
            this.layoutControlItem14 = new LayoutControlItem();
            this.layoutControlItem15 = new LayoutControlItem();
            this.layoutControlItem16 = new LayoutControlItem();
            this.layoutControlItem17 = new LayoutControlItem();
            this.layoutControlItem18 = new LayoutControlItem();
            this.layoutControlItem19 = new LayoutControlItem();
            this.layoutControlItem20 = new LayoutControlItem();
            this.layoutControlItem21 = new LayoutControlItem();
            this.layoutControlItem22 = new LayoutControlItem();
            this.layoutControlItem23 = new LayoutControlItem();
            this.layoutControlItem24 = new LayoutControlItem();
            this.layoutControlItem25 = new LayoutControlItem();
            this.layoutControlItem26 = new LayoutControlItem();
            this.layoutControlItem27 = new LayoutControlItem();
            this.layoutControlItem28 = new LayoutControlItem();
            this.layoutControlItem29 = new LayoutControlItem();
            this.layoutControlItem30 = new LayoutControlItem();
            this.layoutControlItem31 = new LayoutControlItem();
            this.layoutControlItem32 = new LayoutControlItem();
            this.layoutControlItem33 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.emptySpaceItem3 = new EmptySpaceItem();
            this.emptySpaceItem4 = new EmptySpaceItem();
            this.emptySpaceItem5 = new EmptySpaceItem();
            this.emptySpaceItem6 = new EmptySpaceItem();
            this.emptySpaceItem7 = new EmptySpaceItem();
            this.emptySpaceItem8 = new EmptySpaceItem();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.Dane_Towary)).BeginInit();
            ((ISupportInitialize)(this.cmbTowar_WidokListy)).BeginInit();
            ((ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((ISupportInitialize)(this.MenuTowar)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cmbTowar);
            this.layoutControl1.Controls.Add(this.Przycisk_WyborTowaru);
            this.layoutControl1.Controls.Add(this.cmbKodOdpadu);
            this.layoutControl1.Controls.Add(this.Link_WybierzKodOdpadu);
            this.layoutControl1.Controls.Add(this.KodOdpadu);
            this.layoutControl1.Controls.Add(this.PlaciNabywca);
            this.layoutControl1.Controls.Add(this.NazwaTowaru);
            this.layoutControl1.Controls.Add(this.Opis);
            this.layoutControl1.Controls.Add(this.KodCN);
            this.layoutControl1.Controls.Add(this.GTU);
            this.layoutControl1.Controls.Add(this.IloscTowaru);
            this.layoutControl1.Controls.Add(this.cmbJednostka);
            this.layoutControl1.Controls.Add(this.IloscTowaru_Pobierz);
            this.layoutControl1.Controls.Add(this.CenaNetto);
            this.layoutControl1.Controls.Add(this.CenaZrodlowa);
            this.layoutControl1.Controls.Add(this.StawkaVAT);
            this.layoutControl1.Controls.Add(this.cmbStawkaVAT);
            this.layoutControl1.Controls.Add(this.WartoscNetto);
            this.layoutControl1.Controls.Add(this.dostepnosc);
            this.layoutControl1.Controls.Add(this.Link_SprawdzStan);
            this.layoutControl1.Controls.Add(this.Waluta);
            this.layoutControl1.Controls.Add(this.Waluta_Cena);
            this.layoutControl1.Controls.Add(this.Waluta_Kurs);
            this.layoutControl1.Controls.Add(this.Waluta_DataKursu);
            this.layoutControl1.Controls.Add(this.IloscWyslana);
            this.layoutControl1.Controls.Add(this.IloscPrzyjeta);
            this.layoutControl1.Controls.Add(this.Zanieczyszczenia);
            this.layoutControl1.Controls.Add(this.RozniceWagowe);
            this.layoutControl1.Controls.Add(this.IloscZwrocona);
            this.layoutControl1.Controls.Add(this.Potracenia_Komentarz);
            this.layoutControl1.Controls.Add(this.PrzyciskZapisz);
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(624, 640);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.HideCustomization += new EventHandler(this.layoutControl1_HideCustomization);
            // 
            // Dane_Towary
            // 
            this.Dane_Towary.ObjectType = typeof(xTOWMaster);
            // 
            // cmbTowar
            // 
            this.cmbTowar.Name = "cmbTowar";
            this.cmbTowar.Properties.DisplayMember = "Kod";
            this.cmbTowar.StyleController = this.layoutControl1;
            this.cmbTowar.TabIndex = 1;
            this.cmbTowar.EditValueChanged += new EventHandler(this.cmbTowar_EditValueChanged);
            // 
            // cmbTowar_WidokListy
            // 
            this.cmbTowar_WidokListy.Columns.AddRange(new GridColumn[] {
                this.colKodTowaru,
                this.colNazwaTowaru,
                this.colKodOdpadu,
                this.colJednostka,
                this.colGrupa});
            this.cmbTowar_WidokListy.Name = "cmbTowar_WidokListy";
            this.cmbTowar_WidokListy.OptionsView.ShowGroupPanel = false;
            // 
            // colKodTowaru
            // 
            this.colKodTowaru.Caption = "Kod";
            this.colKodTowaru.FieldName = "Kod";
            this.colKodTowaru.Name = "colKodTowaru";
            this.colKodTowaru.Visible = true;
            this.colKodTowaru.VisibleIndex = 0;
            // 
            // colNazwaTowaru
            // 
            this.colNazwaTowaru.Caption = "Nazwa towaru";
            this.colNazwaTowaru.FieldName = "NazwaTowaru";
            this.colNazwaTowaru.Name = "colNazwaTowaru";
            this.colNazwaTowaru.Visible = true;
            this.colNazwaTowaru.VisibleIndex = 1;
            // 
            // colKodOdpadu
            // 
            this.colKodOdpadu.Caption = "Kod odpadu";
            this.colKodOdpadu.FieldName = "KodOdpadu";
            this.colKodOdpadu.Name = "colKodOdpadu";
            this.colKodOdpadu.Visible = true;
            this.colKodOdpadu.VisibleIndex = 2;
            // 
            // colJednostka
            // 
            this.colJednostka.Caption = "Jednostka";
            this.colJednostka.FieldName = "Jednostka";
            this.colJednostka.Name = "colJednostka";
            this.colJednostka.Visible = true;
            this.colJednostka.VisibleIndex = 3;
            // 
            // colGrupa
            // 
            this.colGrupa.Caption = "Grupa";
            this.colGrupa.FieldName = "Grupa";
            this.colGrupa.Name = "colGrupa";
            this.colGrupa.Visible = true;
            this.colGrupa.VisibleIndex = 4;
            // 
            // Przycisk_WyborTowaru
            // 
            this.Przycisk_WyborTowaru.DropDownControl = this.MenuTowar;
            this.Przycisk_WyborTowaru.MenuManager = this.PaskiNarzedzi;
            this.Przycisk_WyborTowaru.Name = "Przycisk_WyborTowaru";
            this.Przycisk_WyborTowaru.StyleController = this.layoutControl1;
            this.Przycisk_WyborTowaru.TabIndex = 2;
            this.Przycisk_WyborTowaru.Text = "Ceny";
            // 
            // cmbKodOdpadu
            // 
            this.cmbKodOdpadu.Name = "cmbKodOdpadu";
            this.cmbKodOdpadu.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbKodOdpadu.StyleController = this.layoutControl1;
            this.cmbKodOdpadu.TabIndex = 3;
            this.cmbKodOdpadu.SelectedIndexChanged += new EventHandler(this.cmbKodOdpadu_SelectedIndexChanged);
            // 
            // Link_WybierzKodOdpadu
            // 
            this.Link_WybierzKodOdpadu.Name = "Link_WybierzKodOdpadu";
            this.Link_WybierzKodOdpadu.StyleController = this.layoutControl1;
            this.Link_WybierzKodOdpadu.TabIndex = 4;
            this.Link_WybierzKodOdpadu.OpenLink += new OpenLinkEventHandler(this.Link_WybierzKodOdpadu_OpenLink);
            // 
            // KodOdpadu
            // 
            this.KodOdpadu.Name = "KodOdpadu";
            this.KodOdpadu.StyleController = this.layoutControl1;
            this.KodOdpadu.TabIndex = 5;
            // 
            // PlaciNabywca
            // 
            this.PlaciNabywca.Name = "PlaciNabywca";
            this.PlaciNabywca.Properties.Caption = "Płaci nabywca";
            this.PlaciNabywca.StyleController = this.layoutControl1;
            this.PlaciNabywca.TabIndex = 6;
            this.PlaciNabywca.CheckedChanged += new EventHandler(this.PlaciNabywca_CheckedChanged);
            // 
            // NazwaTowaru
            // 
            this.NazwaTowaru.Name = "NazwaTowaru";
            this.NazwaTowaru.StyleController = this.layoutControl1;
            this.NazwaTowaru.TabIndex = 7;
            // 
            // Opis
            // 
            this.Opis.Name = "Opis";
            this.Opis.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.Opis.StyleController = this.layoutControl1;
            this.Opis.TabIndex = 8;
            // 
            // KodCN
            // 
            this.KodCN.Name = "KodCN";
            this.KodCN.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.KodCN.StyleController = this.layoutControl1;
            this.KodCN.TabIndex = 9;
            // 
            // GTU
            // 
            this.GTU.Name = "GTU";
            this.GTU.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.GTU.StyleController = this.layoutControl1;
            this.GTU.TabIndex = 10;
            // 
            // IloscTowaru
            // 
            this.IloscTowaru.Name = "IloscTowaru";
            this.IloscTowaru.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.IloscTowaru.StyleController = this.layoutControl1;
            this.IloscTowaru.TabIndex = 11;
            this.IloscTowaru.Click += new EventHandler(this.IloscTowaru_Click);
            // 
            // cmbJednostka
            // 
            this.cmbJednostka.Name = "cmbJednostka";
            this.cmbJednostka.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbJednostka.StyleController = this.layoutControl1;
            this.cmbJednostka.TabIndex = 12;
            // 
            // IloscTowaru_Pobierz
            // 
            this.IloscTowaru_Pobierz.Name = "IloscTowaru_Pobierz";
            this.IloscTowaru_Pobierz.StyleController = this.layoutControl1;
            this.IloscTowaru_Pobierz.TabIndex = 13;
            this.IloscTowaru_Pobierz.OpenLink += new OpenLinkEventHandler(this.IloscTowaru_Pobierz_OpenLink);
            // 
            // CenaNetto
            // 
            this.CenaNetto.Name = "CenaNetto";
            this.CenaNetto.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.CenaNetto.StyleController = this.layoutControl1;
            this.CenaNetto.TabIndex = 14;
            this.CenaNetto.EditValueChanged += new EventHandler(this.CenaNetto_EditValueChanged);
            // 
            // CenaZrodlowa
            // 
            this.CenaZrodlowa.Name = "CenaZrodlowa";
            this.CenaZrodlowa.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.CenaZrodlowa.StyleController = this.layoutControl1;
            this.CenaZrodlowa.TabIndex = 15;
            // 
            // StawkaVAT
            // 
            this.StawkaVAT.Name = "StawkaVAT";
            this.StawkaVAT.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.StawkaVAT.StyleController = this.layoutControl1;
            this.StawkaVAT.TabIndex = 16;
            // 
            // cmbStawkaVAT
            // 
            this.cmbStawkaVAT.Name = "cmbStawkaVAT";
            this.cmbStawkaVAT.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbStawkaVAT.StyleController = this.layoutControl1;
            this.cmbStawkaVAT.TabIndex = 17;
            this.cmbStawkaVAT.SelectedIndexChanged += new EventHandler(this.cmbStawkaVAT_SelectedIndexChanged);
            // 
            // WartoscNetto
            // 
            this.WartoscNetto.Name = "WartoscNetto";
            this.WartoscNetto.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.WartoscNetto.StyleController = this.layoutControl1;
            this.WartoscNetto.TabIndex = 18;
            // 
            // dostepnosc
            // 
            this.dostepnosc.Name = "dostepnosc";
            this.dostepnosc.StyleController = this.layoutControl1;
            this.dostepnosc.TabIndex = 19;
            this.dostepnosc.Text = "0";
            // 
            // Link_SprawdzStan
            // 
            this.Link_SprawdzStan.EditValue = "Sprawdź stan";
            this.Link_SprawdzStan.Name = "Link_SprawdzStan";
            this.Link_SprawdzStan.StyleController = this.layoutControl1;
            this.Link_SprawdzStan.TabIndex = 20;
            this.Link_SprawdzStan.OpenLink += new OpenLinkEventHandler(this.Link_SprawdzStan_OpenLink);
            // 
            // Waluta
            // 
            this.Waluta.Name = "Waluta";
            this.Waluta.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.Waluta.Properties.Items.AddRange(new object[] { "PLN", "EUR", "USD" });
            this.Waluta.StyleController = this.layoutControl1;
            this.Waluta.TabIndex = 21;
            this.Waluta.SelectedIndexChanged += new EventHandler(this.Waluta_SelectedIndexChanged);
            // 
            // Waluta_Cena
            // 
            this.Waluta_Cena.Name = "Waluta_Cena";
            this.Waluta_Cena.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.Waluta_Cena.StyleController = this.layoutControl1;
            this.Waluta_Cena.TabIndex = 22;
            this.Waluta_Cena.EditValueChanged += new EventHandler(this.Waluta_Cena_EditValueChanged);
            // 
            // Waluta_Kurs
            // 
            this.Waluta_Kurs.Name = "Waluta_Kurs";
            this.Waluta_Kurs.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.Waluta_Kurs.StyleController = this.layoutControl1;
            this.Waluta_Kurs.TabIndex = 23;
            // 
            // Waluta_DataKursu
            // 
            this.Waluta_DataKursu.Name = "Waluta_DataKursu";
            this.Waluta_DataKursu.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.Waluta_DataKursu.StyleController = this.layoutControl1;
            this.Waluta_DataKursu.TabIndex = 24;
            // 
            // IloscWyslana
            // 
            this.IloscWyslana.Name = "IloscWyslana";
            this.IloscWyslana.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.IloscWyslana.StyleController = this.layoutControl1;
            this.IloscWyslana.TabIndex = 25;
            this.IloscWyslana.EditValueChanged += new EventHandler(this.IloscWyslana_EditValueChanged);
            // 
            // IloscPrzyjeta
            // 
            this.IloscPrzyjeta.Name = "IloscPrzyjeta";
            this.IloscPrzyjeta.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.IloscPrzyjeta.StyleController = this.layoutControl1;
            this.IloscPrzyjeta.TabIndex = 26;
            // 
            // Zanieczyszczenia
            // 
            this.Zanieczyszczenia.Name = "Zanieczyszczenia";
            this.Zanieczyszczenia.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.Zanieczyszczenia.StyleController = this.layoutControl1;
            this.Zanieczyszczenia.TabIndex = 27;
            // 
            // RozniceWagowe
            // 
            this.RozniceWagowe.Name = "RozniceWagowe";
            this.RozniceWagowe.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.RozniceWagowe.StyleController = this.layoutControl1;
            this.RozniceWagowe.TabIndex = 28;
            // 
            // IloscZwrocona
            // 
            this.IloscZwrocona.Name = "IloscZwrocona";
            this.IloscZwrocona.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.IloscZwrocona.StyleController = this.layoutControl1;
            this.IloscZwrocona.TabIndex = 29;
            // 
            // Potracenia_Komentarz
            // 
            this.Potracenia_Komentarz.Name = "Potracenia_Komentarz";
            this.Potracenia_Komentarz.StyleController = this.layoutControl1;
            this.Potracenia_Komentarz.TabIndex = 30;
            // 
            // PrzyciskZapisz
            // 
            this.PrzyciskZapisz.Name = "PrzyciskZapisz";
            this.PrzyciskZapisz.StyleController = this.layoutControl1;
            this.PrzyciskZapisz.TabIndex = 31;
            this.PrzyciskZapisz.Text = "Zapisz";
            this.PrzyciskZapisz.Click += new EventHandler(this.PrzyciskZapisz_Click);
            // 
            // PrzyciskAnuluj
            // 
            this.PrzyciskAnuluj.DialogResult = DialogResult.Cancel;
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.StyleController = this.layoutControl1;
            this.PrzyciskAnuluj.TabIndex = 32;
            this.PrzyciskAnuluj.Text = "Anuluj";
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new BarItem[] {
                this.MenuTowar_PelnyCennik,
                this.MenuTowar_CenyKontrahenta});
            this.PaskiNarzedzi.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            // 
            // MenuTowar_PelnyCennik
            // 
            this.MenuTowar_PelnyCennik.Caption = "Pełny cennik";
            this.MenuTowar_PelnyCennik.Id = 0;
            this.MenuTowar_PelnyCennik.Name = "MenuTowar_PelnyCennik";
            this.MenuTowar_PelnyCennik.ItemClick += new ItemClickEventHandler(this.MenuTowar_PelnyCennik_ItemClick);
            // 
            // MenuTowar_CenyKontrahenta
            // 
            this.MenuTowar_CenyKontrahenta.Caption = "Ceny kontrahenta";
            this.MenuTowar_CenyKontrahenta.Id = 1;
            this.MenuTowar_CenyKontrahenta.Name = "MenuTowar_CenyKontrahenta";
            this.MenuTowar_CenyKontrahenta.ItemClick += new ItemClickEventHandler(this.MenuTowar_CenyKontrahenta_ItemClick);
            // 
            // MenuTowar
            // 
            this.MenuTowar.ItemLinks.Add(this.MenuTowar_PelnyCennik);
            this.MenuTowar.ItemLinks.Add(this.MenuTowar_CenyKontrahenta);
            this.MenuTowar.Manager = this.PaskiNarzedzi;
            this.MenuTowar.Name = "MenuTowar";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlGroup2,
                this.layoutControlGroup3,
                this.layoutControlGroup5,
                this.emptySpaceItem2,
                this.layoutControlItem1,
                this.layoutControlItem2,
                this.emptySpaceItem3});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new Size(624, 640);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlItem3,
                this.layoutControlItem4,
                this.layoutControlItem20,
                this.layoutControlItem13,
                this.layoutControlItem14,
                this.layoutControlItem19,
                this.layoutControlItem15,
                this.layoutControlItem12,
                this.layoutControlItem31,
                this.layoutControlItem33,
                this.layoutControlItem5,
                this.layoutControlItem6,
                this.layoutControlItem25,
                this.layoutControlItem24,
                this.layoutControlItem8,
                this.layoutControlItem9,
                this.layoutControlItem10,
                this.layoutControlItem11,
                this.layoutControlItem18,
                this.emptySpaceItem1,
                this.layoutControlItem16,
                this.layoutControlItem17,
                this.emptySpaceItem5,
                this.emptySpaceItem7});
            this.layoutControlGroup2.Location = new Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new Size(604, 346);
            this.layoutControlGroup2.Text = "Towar";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlItem7,
                this.layoutControlItem21,
                this.layoutControlItem22,
                this.layoutControlItem23,
                this.emptySpaceItem4});
            this.layoutControlGroup3.Location = new Point(0, 346);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new Size(604, 94);
            this.layoutControlGroup3.Text = "Waluta obca";
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlItem29,
                this.layoutControlItem27,
                this.layoutControlItem28,
                this.layoutControlItem30,
                this.layoutControlItem32,
                this.emptySpaceItem6,
                this.layoutControlItem26,
                this.emptySpaceItem8});
            this.layoutControlGroup5.Location = new Point(0, 440);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new Size(604, 154);
            this.layoutControlGroup5.Text = "Potrącenia";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.cmbTowar;
            this.layoutControlItem3.Location = new Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(460, 24);
            this.layoutControlItem3.Text = "Towar";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.Przycisk_WyborTowaru;
            this.layoutControlItem4.Location = new Point(460, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(120, 24);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.cmbKodOdpadu;
            this.layoutControlItem20.Location = new Point(0, 24);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new Size(460, 24);
            this.layoutControlItem20.Text = "Kod odpadu";
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.Link_WybierzKodOdpadu;
            this.layoutControlItem13.Location = new Point(460, 24);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new Size(120, 24);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.KodOdpadu;
            this.layoutControlItem14.Location = new Point(0, 48);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new Size(290, 24);
            this.layoutControlItem14.Text = "Kod";
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.PlaciNabywca;
            this.layoutControlItem19.Location = new Point(290, 48);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new Size(290, 24);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.NazwaTowaru;
            this.layoutControlItem15.Location = new Point(0, 72);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new Size(580, 24);
            this.layoutControlItem15.Text = "Nazwa towaru";
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.Opis;
            this.layoutControlItem12.Location = new Point(0, 96);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new Size(580, 24);
            this.layoutControlItem12.Text = "Opis";
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.KodCN;
            this.layoutControlItem31.Location = new Point(0, 120);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new Size(290, 24);
            this.layoutControlItem31.Text = "Kod CN";
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.GTU;
            this.layoutControlItem33.Location = new Point(290, 120);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new Size(290, 24);
            this.layoutControlItem33.Text = "GTU";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.IloscTowaru;
            this.layoutControlItem5.Location = new Point(0, 144);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(290, 24);
            this.layoutControlItem5.Text = "Ilość";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.cmbJednostka;
            this.layoutControlItem6.Location = new Point(290, 144);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new Size(290, 24);
            this.layoutControlItem6.Text = "Jednostka";
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.IloscTowaru_Pobierz;
            this.layoutControlItem25.Location = new Point(0, 168);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new Size(290, 24);
            this.layoutControlItem25.Text = "Pobierz ilość";
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Location = new Point(290, 168);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new Size(290, 24);
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.CenaNetto;
            this.layoutControlItem8.Location = new Point(0, 192);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new Size(290, 24);
            this.layoutControlItem8.Text = "Cena netto";
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.CenaZrodlowa;
            this.layoutControlItem9.Location = new Point(290, 192);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new Size(290, 24);
            this.layoutControlItem9.Text = "Cena źródłowa";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.StawkaVAT;
            this.layoutControlItem10.Location = new Point(0, 216);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new Size(290, 24);
            this.layoutControlItem10.Text = "Stawka VAT";
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.cmbStawkaVAT;
            this.layoutControlItem11.Location = new Point(290, 216);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new Size(290, 24);
            this.layoutControlItem11.Text = "PKWiU";
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.WartoscNetto;
            this.layoutControlItem18.Location = new Point(0, 240);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new Size(290, 24);
            this.layoutControlItem18.Text = "Wartość netto";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new Point(290, 240);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(290, 24);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.dostepnosc;
            this.layoutControlItem16.Location = new Point(0, 264);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new Size(290, 24);
            this.layoutControlItem16.Text = "Dostępność";
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.Link_SprawdzStan;
            this.layoutControlItem17.Location = new Point(290, 264);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new Size(290, 24);
            this.layoutControlItem17.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.Location = new Point(0, 288);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new Size(290, 12);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.Location = new Point(290, 288);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new Size(290, 12);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.Waluta;
            this.layoutControlItem7.Location = new Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new Size(290, 24);
            this.layoutControlItem7.Text = "Waluta";
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.Waluta_Cena;
            this.layoutControlItem21.Location = new Point(290, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new Size(290, 24);
            this.layoutControlItem21.Text = "Cena w walucie";
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.Waluta_Kurs;
            this.layoutControlItem22.Location = new Point(0, 24);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new Size(290, 24);
            this.layoutControlItem22.Text = "Kurs";
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.Waluta_DataKursu;
            this.layoutControlItem23.Location = new Point(290, 24);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new Size(290, 24);
            this.layoutControlItem23.Text = "Data kursu";
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new Point(0, 48);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new Size(580, 2);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.IloscWyslana;
            this.layoutControlItem29.Location = new Point(0, 0);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new Size(290, 24);
            this.layoutControlItem29.Text = "Ilość wysłana";
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.IloscPrzyjeta;
            this.layoutControlItem27.Location = new Point(290, 0);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new Size(290, 24);
            this.layoutControlItem27.Text = "Ilość przyjęta";
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.Zanieczyszczenia;
            this.layoutControlItem28.Location = new Point(0, 24);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new Size(290, 24);
            this.layoutControlItem28.Text = "Zanieczyszczenia";
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.RozniceWagowe;
            this.layoutControlItem30.Location = new Point(290, 24);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new Size(290, 24);
            this.layoutControlItem30.Text = "Różnice wagowe";
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.IloscZwrocona;
            this.layoutControlItem32.Location = new Point(0, 48);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new Size(290, 24);
            this.layoutControlItem32.Text = "Ilość zwrócona";
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.Location = new Point(290, 48);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new Size(290, 24);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.Potracenia_Komentarz;
            this.layoutControlItem26.Location = new Point(0, 72);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new Size(580, 36);
            this.layoutControlItem26.Text = "Komentarz";
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.Location = new Point(0, 108);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new Size(580, 2);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new Point(0, 594);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new Size(384, 26);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.PrzyciskZapisz;
            this.layoutControlItem1.Location = new Point(384, 594);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(110, 26);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.PrzyciskAnuluj;
            this.layoutControlItem2.Location = new Point(494, 594);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(110, 26);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new Point(0, 620);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new Size(604, 2);
            // 
            // xWZOdpadyPozycja_Okno
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new Size(624, 640);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "xWZOdpadyPozycja_Okno";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Pozycja odpadu";
            this.Load += new EventHandler(this.xWZOdpadyPozycja_Okno_Load);
            ((ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.MenuTowar)).EndInit();
            ((ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((ISupportInitialize)(this.cmbTowar_WidokListy)).EndInit();
            ((ISupportInitialize)(this.Dane_Towary)).EndInit();
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
