using System.Windows.Forms;

namespace Allemex.DemontazPojazdow
{
    /// <summary>The common set-up of a window: it opens centred on its owner, with the program's icon.</summary>
    public static class LayoutUtil
    {
        public static void Ustaw(Form Okno)
        {
            Okno.StartPosition = FormStartPosition.CenterParent;
            if (Application.OpenForms.Count > 0 && Application.OpenForms[0] != Okno && Application.OpenForms[0].Icon != null)
                Okno.Icon = Application.OpenForms[0].Icon;
        }

        /// <summary>
        /// Lays out an edit window: each field under the one before with its caption on its left,
        /// then OK and Anuluj (which cancels) under them; the window is sized to hold them.
        /// </summary>
        public static void UlozPola(Form Okno, Control[] Pola, string[] Etykiety, Button PrzyciskOK, Button PrzyciskAnuluj)
        {
            int y = 12;
            for (int i = 0; i < Pola.Length; i++)
            {
                Pola[i].Location = new System.Drawing.Point(130, y);
                Pola[i].Size = new System.Drawing.Size(230, 20);
                Okno.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = Etykiety[i], Location = new System.Drawing.Point(12, y + 3) });
                y += 28;
            }
            PrzyciskOK.Location = new System.Drawing.Point(196, y + 8);
            PrzyciskOK.Text = "OK";
            PrzyciskAnuluj.Location = new System.Drawing.Point(284, y + 8);
            PrzyciskAnuluj.Text = "Anuluj";
            PrzyciskAnuluj.DialogResult = DialogResult.Cancel;
            Okno.CancelButton = PrzyciskAnuluj;
            Okno.ClientSize = new System.Drawing.Size(372, y + 44);
            Okno.Controls.AddRange(Pola);
            Okno.Controls.AddRange(new Control[] { PrzyciskOK, PrzyciskAnuluj });
            Okno.StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>A dialog of the given fields under their captions, OK and Anuluj; true on OK.</summary>
        public static bool EdytujPola(IWin32Window Wlasciciel, string Tytul, Control[] Pola, string[] Etykiety)
        {
            using (var Okno = new DevExpress.XtraEditors.XtraForm { Text = Tytul })
            {
                var OK = new DevExpress.XtraEditors.SimpleButton { DialogResult = DialogResult.OK };
                UlozPola(Okno, Pola, Etykiety, OK, new DevExpress.XtraEditors.SimpleButton());
                Okno.AcceptButton = OK;
                return Okno.ShowDialog(Wlasciciel) == DialogResult.OK;
            }
        }
    }
}
