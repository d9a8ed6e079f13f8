using System;
using System.Drawing;
using DevExpress.Xpo;

namespace Allemex.Odpady.Komunalne.GUI
{
    /// <summary>The session the municipal report reads the program's data in.</summary>
    public static class Baza
    {
        public static Session PobierzSesje() => Program.Session;
    }

    /// <summary>Notes of the municipal report's calculation, written to the program's trace.</summary>
    public static class Logger
    {
        public static void Log(string Tresc) => System.Diagnostics.Trace.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + Tresc);
    }

    /// <summary>The images of the municipal report window's menu: blank placeholders.</summary>
    public static class Sprawozdanie_Komunalne_2016_Zasoby
    {
        public static Image printpreview_16x16 => new Bitmap(16, 16);
        public static Image Edit_16x16 => new Bitmap(16, 16);
    }

    /// <summary>The wait shown while the supplement fetches its data: the wait cursor.</summary>
    public static class WaitForm
    {
        public static void ShowWaitForm() => System.Windows.Forms.Application.UseWaitCursor = true;
        public static void CloseWaitForm() => System.Windows.Forms.Application.UseWaitCursor = false;
    }

    /// <summary>
    /// The program's database, which the supplement reads its collected masses from (schema
    /// ODPADY): the query runs with its named parameters, and its rows come back as a table whose
    /// columns follow the select list. A database that cannot be reached throws as it does elsewhere.
    /// </summary>
    public static class BazaDanych
    {
        public static System.Data.DataTable PobierzTabele(string Zapytanie, System.Collections.Generic.Dictionary<string, object> Parametry)
        {
            var nazwy = new System.Collections.Generic.List<string>(Parametry.Keys);
            var wartosci = new System.Collections.Generic.List<object>(Parametry.Values);
            var dane = Baza.PobierzSesje().ExecuteQuery(Zapytanie, nazwy.ToArray(), wartosci.ToArray());
            var tabela = new System.Data.DataTable();
            foreach (var wiersz in dane.ResultSet[0].Rows)
            {
                while (tabela.Columns.Count < wiersz.Values.Length) tabela.Columns.Add("K" + tabela.Columns.Count, typeof(object));
                tabela.Rows.Add(wiersz.Values);
            }
            return tabela;
        }
    }

    /// <summary>The edit window of one 2d entry of the supplement: its waste code and kind and its mass, written into the entry on OK.</summary>
    public class Sprawozdanie_Komunalne_2016_Uzupelnienie_2d_Okno : DevExpress.XtraEditors.XtraForm
    {
        readonly DevExpress.XtraEditors.TextEdit KodOdpadu = new DevExpress.XtraEditors.TextEdit { Dock = System.Windows.Forms.DockStyle.Top };
        readonly DevExpress.XtraEditors.TextEdit RodzajOdpadu = new DevExpress.XtraEditors.TextEdit { Dock = System.Windows.Forms.DockStyle.Top };
        readonly DevExpress.XtraEditors.CalcEdit Masa = new DevExpress.XtraEditors.CalcEdit { Dock = System.Windows.Forms.DockStyle.Top };
        readonly DevExpress.XtraEditors.SimpleButton PrzyciskOK = new DevExpress.XtraEditors.SimpleButton { Text = "OK", Dock = System.Windows.Forms.DockStyle.Bottom };
        readonly DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton { Text = "Anuluj", Dock = System.Windows.Forms.DockStyle.Bottom, DialogResult = System.Windows.Forms.DialogResult.Cancel };

        public Sprawozdanie_Komunalne_2016_Uzupelnienie_2d_Okno()
        {
            Text = "Dział 2d";
            ClientSize = new Size(360, 150);
            Controls.Add(Masa);
            Controls.Add(RodzajOdpadu);
            Controls.Add(KodOdpadu);
            Controls.Add(PrzyciskOK);
            Controls.Add(PrzyciskAnuluj);
            CancelButton = PrzyciskAnuluj;
            Load += (s, e) => { KodOdpadu.EditValue = xModel.KodOdpadu; RodzajOdpadu.EditValue = xModel.RodzajOdpadu; Masa.EditValue = xModel.Masa; };
            PrzyciskOK.Click += (s, e) =>
            {
                xModel.KodOdpadu = KodOdpadu.Text;
                xModel.RodzajOdpadu = RodzajOdpadu.Text;
                xModel.Masa = Convert.ToDecimal(Masa.EditValue ?? 0m);
                DialogResult = System.Windows.Forms.DialogResult.OK;
            };
        }

        public UnitOfWork Sesja { get; set; }
        public Model.Sprawozdanie_Komunalne_2016_Uzupelnienie_2d xModel { get; set; }
    }
}
