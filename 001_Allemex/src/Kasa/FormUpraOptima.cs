using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Kasa
{
    /// <summary>
    /// Asks for the accounting base to import cash documents from and the year; an empty base
    /// counts as cancelled.
    /// </summary>
    public class FormUpraOptima : XtraForm
    {
        private TextEdit PoleBaza;
        private TextEdit PoleRok;
        private SimpleButton Przycisk_OK;
        private SimpleButton Przycisk_Anuluj;

        public string Baza => PoleBaza.Text.Trim();
        public int Rok => int.TryParse(PoleRok.Text, out int rok) ? rok : DateTime.Today.Year;
        public bool Anulowano => Baza == "";

        public FormUpraOptima()
        {
            PoleBaza = new TextEdit { Name = "PoleBaza", Dock = DockStyle.Top };
            PoleRok = new TextEdit { Name = "PoleRok", Dock = DockStyle.Top, Text = DateTime.Today.Year.ToString() };
            Przycisk_OK = new SimpleButton { Name = "Przycisk_OK", Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Przycisk_Anuluj = new SimpleButton { Name = "Przycisk_Anuluj", Text = "Anuluj", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            Controls.Add(PoleRok);
            Controls.Add(new LabelControl { Text = "Rok:", Dock = DockStyle.Top });
            Controls.Add(PoleBaza);
            Controls.Add(new LabelControl { Text = "Baza danych:", Dock = DockStyle.Top });
            Controls.Add(Przycisk_Anuluj);
            Controls.Add(Przycisk_OK);
            AcceptButton = Przycisk_OK;
            CancelButton = Przycisk_Anuluj;
            ClientSize = new System.Drawing.Size(320, 160);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Import dokumentów kasowych";
        }
    }

    /// <summary>Tells that a query of the cash documents has completed.</summary>
    public delegate void QueryOperation_CompletedEventHandler(object sender, EventArgs e);

    /// <summary>
    /// The cash documents as the lists read them (one row per document, with its contractor), and
    /// cash documents brought in from another accounting base.
    /// </summary>
    public class DokumentKasowe
    {
        public DokumentKasowy Dokument { get; }
        public Allemex.Kontrahenci.xKontrahent xKontrahent => Dokument.Kontrahent;

        public DokumentKasowe(DokumentKasowy Dokument) { this.Dokument = Dokument; }

        /// <summary>The cash documents of the program's session, one row each.</summary>
        public static System.Collections.Generic.IEnumerable<DokumentKasowe> GetData()
        {
            return new DevExpress.Xpo.XPCollection<DokumentKasowy>(DevExpress.Xpo.XpoDefault.Session).Select(d => new DokumentKasowe(d));
        }

        /// <summary>
        /// Raised when a query of the cash documents completes. The documents are read at once
        /// here, so a handler added after a list has loaded runs straight away.
        /// </summary>
        public static event QueryOperation_CompletedEventHandler GetData_AnyAsynchronousOperation
        {
            add { value?.Invoke(null, EventArgs.Empty); }
            remove { }
        }

        /// <summary>The listed documents to print in one go, by date and number.</summary>
        public static System.Collections.Generic.List<DokumentKasowy> GetListaDokumentowDlaHurtowegoWydruku(System.Collections.IEnumerable Dane)
        {
            return Dane.OfType<DokumentKasowy>().OrderBy(d => d.DataWystawienia).ThenBy(d => d.Numer).ToList();
        }

        /// <summary>
        /// Imports the cash documents of the year from the named base on the program's server.
        /// Returns an empty text when done, otherwise what stopped it: no connection to the base,
        /// or a base whose layout this program does not know (no table mapping is held here).
        /// </summary>
        public static string ImportujZOptimy(string Baza, int Rok)
        {
            try
            {
                SqlConnectionStringBuilder Ustawienia = new SqlConnectionStringBuilder(Allemex.Raporty.Komendy.polaczenieSQL.ConnectionString) { InitialCatalog = Baza };
                using (SqlConnection Polaczenie = new SqlConnection(Ustawienia.ConnectionString))
                    Polaczenie.Open();
            }
            catch (Exception ex)
            {
                return "Nie można połączyć się z bazą " + Baza + ": " + ex.Message;
            }
            return "Baza " + Baza + " nie ma układu tabel znanego programowi: nie zaimportowano dokumentów kasowych roku " + Rok + ".";
        }
    }
}
