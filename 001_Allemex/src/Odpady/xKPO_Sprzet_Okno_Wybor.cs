using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>Asks for a waste code of the waste catalogue and a description of what is added.</summary>
    public class Odpady_Dopisz_Opcje_Okno : XtraForm
    {
        public ComboBoxEdit RodzajOdpadu_Edit;
        public TextEdit Opis_Edit;

        public Odpady_Dopisz_Opcje_Okno()
        {
            RodzajOdpadu_Edit = new ComboBoxEdit { Dock = DockStyle.Top };
            RodzajOdpadu_Edit.Properties.Items.AddRange(new XPCollection<xKodOdpadu>(Sesja.Instancja).Select(k => (object)k.Kod).ToArray());
            Opis_Edit = new TextEdit { Dock = DockStyle.Top };
            OknoOpcji.Zbuduj(this, "Dopisz odpad", RodzajOdpadu_Edit, Opis_Edit);
        }
    }

    /// <summary>Asks for the packaging kind and the number of packages of the document's waste code.</summary>
    public class Opakowania_Okno : XtraForm
    {
        public TextEdit RodzajOpakowania_Edit;
        public CalcEdit Ilosc_Edit;

        public string Dokument_KodOdpadu { get => Tag as string; set { Tag = value; Text = "Opakowania (" + value + ")"; } }

        public Opakowania_Okno()
        {
            RodzajOpakowania_Edit = new TextEdit { Dock = DockStyle.Top };
            Ilosc_Edit = new CalcEdit { Dock = DockStyle.Top };
            OknoOpcji.Zbuduj(this, "Opakowania", RodzajOpakowania_Edit, Ilosc_Edit);
        }
    }

    /// <summary>Picks a contractor of the program's database.</summary>
    public class Kontrahenci_Opcje_Okno : Allemex.Kontrahenci.Interfejs.OknoWyboruZListy
    {
        public Kontrahenci_Opcje_Okno() : base("Wybierz kontrahenta", "Nazwa", new XPCollection<Allemex.Kontrahenci.xKontrahent>(Sesja.Instancja).ToArray()) { }

        public Allemex.Kontrahenci.xKontrahent xKontrahent => (Allemex.Kontrahenci.xKontrahent)Lista.SelectedItem;
    }

    /// <summary>The invoice helpers the waste windows share.</summary>
    public static class FakturaOkno
    {
        /// <summary>A contractor's identifier: its NIP or PESEL, else its REGON or ID card, else its code.</summary>
        public static string WyciagnijIdentyfikator(string PeselNip, string DowodRegon, string KodKontrahenta)
        {
            if (!string.IsNullOrWhiteSpace(PeselNip))
                return PeselNip.Trim();
            if (!string.IsNullOrWhiteSpace(DowodRegon))
                return DowodRegon.Trim();
            return KodKontrahenta ?? "";
        }
    }

    static class OknoOpcji
    {
        /// <summary>Lays the editors out one under another above OK and Cancel buttons.</summary>
        public static void Zbuduj(XtraForm Okno, string Tytul, params Control[] Edytory)
        {
            var Dol = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            Dol.Controls.Add(new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Left = 8, Top = 6, Width = 90 });
            Dol.Controls.Add(new SimpleButton { Text = "Anuluj", DialogResult = DialogResult.Cancel, Left = 106, Top = 6, Width = 90 });
            foreach (Control edytor in Edytory.Reverse())
                Okno.Controls.Add(edytor);
            Okno.Controls.Add(Dol);
            Okno.Text = Tytul;
            Okno.ClientSize = new System.Drawing.Size(400, 36 + 26 * Edytory.Length);
            Okno.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
