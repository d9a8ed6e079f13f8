using System;
using System.Windows.Forms;

using DevExpress.Xpo;
using DevExpress.XtraEditors;

using Allemex.Kontrahenci;

namespace Allemex.Contrahent
{
    /// <summary>
    /// The contractor's DPO template (InfoFormatka: the text of its documents, and
    /// InneZrodlaMiesiace: its other-sources months as JSON), edited in the caller's unit of work;
    /// OK writes both into the contractor, which is stored when that unit is committed.
    /// </summary>
    public class Klient : XtraForm
    {
        readonly xKontrahent kontrahent;
        MemoEdit InfoFormatka;
        MemoEdit InneZrodlaMiesiace;
        SimpleButton PrzyciskOK;
        SimpleButton PrzyciskAnuluj;

        public Klient(xKontrahent Kontrahent, UnitOfWork Sesja)
        {
            kontrahent = Kontrahent;
            this.Sesja = Sesja;
            InitializeComponent();
            InfoFormatka.Text = kontrahent?.InfoFormatka;
            InneZrodlaMiesiace.Text = kontrahent?.InneZrodlaMiesiace;
        }

        public UnitOfWork Sesja { get; }

        void PrzyciskOK_Click(object sender, EventArgs e)
        {
            if (kontrahent != null)
            {
                kontrahent.InfoFormatka = InfoFormatka.Text;
                kontrahent.InneZrodlaMiesiace = InneZrodlaMiesiace.Text;
            }
            DialogResult = DialogResult.OK;
        }

        void InitializeComponent()
        {
            InfoFormatka = new MemoEdit { Name = "InfoFormatka", Dock = DockStyle.Fill };
            InneZrodlaMiesiace = new MemoEdit { Name = "InneZrodlaMiesiace", Dock = DockStyle.Bottom, Height = 80 };
            PrzyciskOK = new SimpleButton { Name = "PrzyciskOK", Text = "OK", Dock = DockStyle.Bottom };
            PrzyciskOK.Click += PrzyciskOK_Click;
            PrzyciskAnuluj = new SimpleButton { Name = "PrzyciskAnuluj", Text = "Anuluj", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { InfoFormatka, InneZrodlaMiesiace, PrzyciskOK, PrzyciskAnuluj });
            CancelButton = PrzyciskAnuluj;
            Name = "Klient";
            Text = "Kontrahent: szablon dokumentu DPO";
        }
    }
}
