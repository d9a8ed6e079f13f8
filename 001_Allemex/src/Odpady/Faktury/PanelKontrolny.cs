using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Podmioty;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Odpady.Faktury
{
    /// <summary>Panels the lists put into their dialogs.</summary>
    public static class PanelKontrolny
    {
        /// <summary>
        /// The choice of the period a list presents: the financial years, the one holding Data
        /// chosen first. OK keeps the chosen year as the project's period (#OKRES), runs PoWyborze
        /// and closes the dialog.
        /// </summary>
        public static Control UtworzPanelWyborOkresu(Action PoWyborze, XPCollection<xRokObrachunkowy> Okresy, DateTime Data, UnitOfWork Sesja, Sesje.ProjektyUzytkownika Projekty)
        {
            PanelControl Panel = new PanelControl { Name = "PanelWyborOkresu", Size = new System.Drawing.Size(320, 80) };
            ComboBoxEdit ListaOkresow = new ComboBoxEdit { Name = "ListaOkresow", Location = new System.Drawing.Point(12, 12), Width = 296 };
            foreach (xRokObrachunkowy Okres in Okresy)
                ListaOkresow.Properties.Items.Add(Okres);
            ListaOkresow.SelectedItem = Okresy.FirstOrDefault(o => o.DataOd <= Data && Data <= o.DataDo);
            SimpleButton PrzyciskOK = new SimpleButton { Name = "PrzyciskOK", Text = "OK", Location = new System.Drawing.Point(233, 45), Width = 75 };
            PrzyciskOK.Click += (s, e) =>
            {
                xRokObrachunkowy Wybrany = ListaOkresow.SelectedItem as xRokObrachunkowy;
                if (Wybrany == null)
                    return;
                Projekty.ZapiszDaneL("#OKRES", Wybrany.Id.ToString());
                PoWyborze();
                Form Dialog = Panel.FindForm();
                if (Dialog != null)
                    Dialog.DialogResult = DialogResult.OK;
            };
            Panel.Controls.Add(ListaOkresow);
            Panel.Controls.Add(PrzyciskOK);
            return Panel;
        }
    }

    /// <summary>The window layouts of the invoice lists.</summary>
    public static class UkladOkna
    {
        /// <summary>Keeps where the window is and how big, under Klucz.</summary>
        public static void SaveLayoutToRegistry(this Form Okno, string Klucz)
        {
            Allemex.Global.ZapiszLokalizacje(Okno, Klucz);
        }
    }
}
