using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Allemex.Dodatki.Interfejs
{
    /// <summary>
    /// Base form for the application's windows. On Load it configures every GridView found on the
    /// form, and it can cover the form with a progress overlay whose text can be changed while it
    /// is shown.
    /// </summary>
    public class dsXtraForm : DevExpress.XtraEditors.XtraForm
    { 
        /// <summary>
        /// Load is subscribed here so derived forms get the grid setup without calling anything;
        /// grids created after Load are not configured.
        /// </summary>
        public dsXtraForm() { Load += DsXtraForm_Load; }

        public bool Postep_Widoczny = false;
        private IOverlaySplashScreenHandle Postep = null;
        private dsOverlayTextPainter Postep_Info = null;
        public int BiezacyElement = 0;
        public bool PozwalajAnulowac = false;
        public bool Przerwij = false;

        /// <summary>Shows the cursor over the whole program (the window's own cursor is given too).</summary>
        protected void UstawKursor(Cursor Kursor)
        {
            Cursor.Current = Kursor;
        }

        private void DsXtraForm_Load(object sender, EventArgs e)
        {
            #region Wyszukiwanie kolumn we wszystkich widokach gridów

            Wlacz_WyszukiwanieKolumn();

            #endregion
        }
        /// <summary>
        /// Postep_PokazTekst only has an effect between this call and Postep_Ukryj, because the
        /// text painter exists only then.
        /// </summary>
        public void Postep_Pokaz(bool pozwalajAnulowac = false)
        {
            PozwalajAnulowac = pozwalajAnulowac;
            Postep_Info = new dsOverlayTextPainter();
            Postep_Info.Font = new System.Drawing.Font("Tahoma", 14f, System.Drawing.FontStyle.Bold);
            Postep_Info.Text = "Trwają obliczenia ...";
            Postep_Info.Color = System.Drawing.Color.White;
            // The painter is kept in Postep_Info so the text of the live overlay can be replaced
            // later.
            Postep = SplashScreenManager.ShowOverlayForm(this, customPainter: new OverlayWindowCompositePainter(Postep_Info));
            Postep_Widoczny = true;
        }
        private void OnPrzyciskPrzerwijClick()
        {
            Przerwij = true;
            Postep_Pokaz();
        }
        /// <summary>
        /// Does nothing when no overlay is shown.
        /// </summary>
        public void Postep_PokazTekst(string Tresc)
        {
            if (Postep_Info != null)
            {
                Postep_Info.Text = Tresc;
            }
        }
        /// <summary>
        /// Can be called when no overlay is shown: closing is skipped and the fields are reset
        /// either way.
        /// </summary>
        public void Postep_Ukryj()
        {
            if(Postep!=null) SplashScreenManager.CloseOverlayForm(Postep);
            Postep_Widoczny = false;
            Postep_Info = null;
            Postep = null;
        }
        private string svg_przyciskAnuluj_Aktywny = @"<?xml version=""1.0"" encoding=""utf-8""?><!DOCTYPE svg PUBLIC ""-//W3C//DTD SVG 1.1//EN"" ""http://www.w3.org/Graphics/SVG/1.1/DTD/svg11.dtd""><svg version=""1.1"" xmlns=""http://www.w3.org/2000/svg"" xmlns:xlink=""http://www.w3.org/1999/xlink"" viewBox=""0 0 32 32"" width=""32px"" style=""max-height: 48px; max-height: 48px; "" height=""32px""><g transform=""translate(0, 0 )""><radialGradient id=""A.3_15016_r_1415"" gradientUnits=""userSpaceOnUse"" cy=""16.187"" cx=""19.531"" gradientTransform=""matrix(.807 0 0-.807 1.781 20.219)"" r=""13.266""><stop offset=""0"" stop-color=""#fdab77""/><stop offset=""1"" stop-color=""#f46f30""/></radialGradient><circle style=""fill: #E74C3C"" cy=""16"" cx=""16"" r=""16"" fill-rule=""evenodd""/><g text-anchor=""middle"" stroke=""none"" fill=""#fcfcfc""></g><path style=""fill: #fff"" id=""color1"" d=""m3.062 9.594a1.184 1.184 0 0 1 -0.391-0.047c-0.668-0.215-0.641-0.695-0.688-0.891l1.406-3.266c0.242-0.512 0.785-0.59 1.313-0.371l1.078LQA=E@E@I@@@@@Q0RIRcRoR|RmTvTlTiUiUkVaVXWOWDXiXH_ L|qWJUaodXPRwcH<rM9K_8=uW<BLqQjp|nYfNaIHWg99lg:^lf?]kN|AOQyueVRNMp9\[J>MG:I/k4m?c/gSf2pRl6bpJDR@:UnDqRqhSnu|wr~@}VĆnJc~xhxhrQNKLnƿȻλ˿ÿֿۿྟၟ˿㿟HQڻf{˙ǿßȟʿƟŻտ߿HpǻL$;{C۟7@<r<btѿ7߿8(Pدп7$<гRǿ*g:0v]A``<rMo<0Ϲ꿟<<Ϸ@6pϿ<LȿRHdnp<<<~nҿ6R}lf]q6`nţ0;qĿ<D<t1""/></g></g></svg>";
        private string svg_przyciskAnuluj_NieAktywny = @"<?xml version=""1.0"" encoding=""utf-8""?><!DOCTYPE svg PUBLIC ""-//W3C//DTD SVG 1.1//EN"" ""http://www.w3.org/Graphics/SVG/1.1/DTD/svg11.dtd""><svg version=""1.1"" xmlns=""http://www.w3.org/2000/svg"" xmlns:xlink=""http://www.w3.org/1999/xlink"" viewBox=""0 0 32 32"" width=""32px"" style=""max-height: 48px; max-height: 48px; "" height=""32px""><g transform=""translate(0, 0 )""><circle style=""fill: red; opacity: 50%"" cy=""16"" cx=""16"" r=""16"" fill-rule=""evenodd""/><g text-anchor=""middle"" stroke=""none"" fill=""#fcfcfc""><path d=""m3.062 9.594a1.184 1.184 0 0 1 -0.391-0.047c-0.668-0.215-0.641-0.695-0.688-0.891l1.406-3.266c0.242-0.512 0.785-0.59 1.313-0.371l1.078LQA=E@I@E@@@@@R0QIQcRoR|RmTvTlTiUiUkVaVXWOWDXiXH_ L|qWJUaodXPRwcH<rM9K_8=uW<BLqQjp|nYfNaIHWg99lg:^lf?]kN|AOQyueVRNMp9\[J>MG:I/c/gSf2pRl6bpJDR@:UnDqRqhSnu|wr~@}zĆbe|x~xhjLT®ݻܿ_a䨬y{ʶȺ̽ҿֿؿ߿ٿ Afȿ꿵嵣羪ϱFw˿]W;:/]uqqTtH;ѭɯ{Aϻͨb@ջٿҁ1᳥z`˭W;~tm`J`a>||B2􈽟񕵟𐺟E=}][ZЎ=:<I~~177vqPpM==Hٓ6kAq~υ͸8;6ZjxxTޭ迟ۼP&q""/></g></g></svg>";
        /// <summary>
        /// Renders the SVG bytes to a bitmap at scale factor 1.
        /// </summary>
        private Image UtworzObrazSVG(byte[] data, DevExpress.Skins.ISkinProvider skinProvider = null)
        {
            var s = System.Text.Encoding.UTF8.GetString(data);
            var img = DevExpress.Utils.Svg.SvgImage.FromStream(new MemoryStream(data));
            return new DevExpress.Utils.Svg.SvgBitmap(img).Render(null, 1d);
        }
        private Image przyciskAnuluj_UtworzNieAktywny()
        {
            return UtworzObrazSVG(System.Text.Encoding.UTF8.GetBytes(svg_przyciskAnuluj_NieAktywny), null);
        }
        private Image przyciskAnuluj_UtworzAktywny()
        {
            return UtworzObrazSVG(System.Text.Encoding.UTF8.GetBytes(svg_przyciskAnuluj_Aktywny), null);
        }
        #region Kolumny
        /// <summary>
        /// Pozwala wyszukiwać kolumny w gridach po ich nazwach lub "pseudonimach".
        /// Działa dla wszystkich zdefiniowanych widoków (w ramach formularza).
        /// </summary>
        private void Wlacz_WyszukiwanieKolumn()
        {
            // Wszystkie widoki gridów umieszczonych na formularzu
            List<GridView> wszystkieWidoki = new List<GridView>();
            // An explicit stack walks the whole control tree, so grids nested in panels, tabs or
            // layouts at any depth are found without recursion.
            Stack<Control> kontrolki = new Stack<Control>();
            kontrolki.Push(this);
            while (kontrolki.Count > 0)
            {
                Control kontrolka = kontrolki.Pop();
                // One grid can hold several views; all of its GridViews are collected and other
                // view kinds are skipped.
                if (kontrolka is DevExpress.XtraGrid.GridControl grid)
                    wszystkieWidoki.AddRange(grid.Views.OfType<GridView>());
                foreach (Control podrzedna in kontrolka.Controls) kontrolki.Push(podrzedna);
            }

            foreach (DevExpress.XtraGrid.Views.Grid.GridView gridView in wszystkieWidoki)
            {
                /// Zmiana sposobu filtrowania grid-a:
                /// filtr w stylu Excela, dostępny tylko dla widocznych
                /// kolumn, które nie są typu Int32
                gridView.OptionsFilter.ColumnFilterPopupMode = DevExpress.XtraGrid.Columns.ColumnFilterPopupMode.Excel;

                // Zapewnienie kolumnom wartości "Pseudonim" i różnych właściwości filtrowania
                foreach (GridColumn col in gridView.Columns)
                {
                    // Only visible columns that are not Int32 keep filtering; all others have it
                    // switched off even if the designer enabled it.
                    if (col.Visible && col.ColumnType != typeof(System.Int32))
                    {
                        col.OptionsFilter.AllowFilter = true;
                        // "{1}: {2}" leaves the column caption out of group rows, showing the
                        // group value and its summary.
                        col.GroupFormat.FormatString = "{1}: {2}";
                    }
                    else
                    {
                        col.OptionsFilter.AllowFilter = false;
                    }
                    // Any Tag that is not a non-empty string, including a non-string object, is
                    // replaced with an empty string.
                    if (string.IsNullOrEmpty(col.Tag as string)) col.Tag = ""; // Na wszelki wypadek
                }
                /// Zmiana sposobu filtrowania grid-a:
                /// wyszukuje pola, w których obecny jest podany ciąg znaków.
                gridView.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;

                /// Utworzenie własnej listy pól, po których prowadzone jest
                /// wyszukiwanie.

                gridView.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
                // "*" lets the find panel search all columns.
                gridView.OptionsFind.FindFilterColumns = "*";
            }
        }

        #endregion

        #region Pomocnicze okien

        /// <summary>
        /// Gives the window the program's look: the base skin, and a place centred over the window
        /// that opens it.
        /// </summary>
        protected void DostosujOkno()
        {
            LookAndFeel.UseDefaultLookAndFeel = false;
            LookAndFeel.SkinName = dsMainClass.BazowyMotyw;
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Sets a list view up for reading: no editing, no group panel, columns fitted to their
        /// contents.
        /// </summary>
        protected void DostosujWidok(GridView Widok)
        {
            Widok.OptionsBehavior.Editable = false;
            Widok.OptionsView.ShowGroupPanel = false;
            Widok.BestFitColumns();
        }

        /// <summary>
        /// Writes a line to the workstation's journal ("Dziennik" log) with the window's name; a
        /// log that cannot be written is skipped.
        /// </summary>
        protected void Zapisz_LogDziennika(string Tresc)
        {
            try { TraceLog.Zapisz("Dziennik", Name + ": " + Tresc); }
            catch (Exception) { }
        }

        /// <summary>
        /// Shows a notice over the window that closes itself after five seconds (or on a click).
        /// </summary>
        protected void Wiadomosc(string Tytul, string Tresc, VisualEffectTypes Rodzaj)
        {
            var powiadomienie = new Form
            {
                FormBorderStyle = FormBorderStyle.FixedToolWindow, ShowInTaskbar = false, TopMost = true, Text = Tytul,
                StartPosition = FormStartPosition.CenterScreen, Size = new Size(360, 110), Name = "Wiadomosc_" + Rodzaj,
            };
            var etykieta = new Label { Text = Tresc, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
            etykieta.Click += (s, e) => powiadomienie.Close();
            powiadomienie.Controls.Add(etykieta);
            var zegar = new Timer { Interval = 5000 };
            zegar.Tick += (s, e) => { zegar.Dispose(); powiadomienie.Close(); };
            powiadomienie.FormClosed += (s, e) => zegar.Dispose();
            zegar.Start();
            powiadomienie.Show();
        }

        /// <summary>
        /// The text with the details of where it comes from appended: program, workstation, user,
        /// window and time, as the support tickets carry them.
        /// </summary>
        protected string Det(string Tekst)
        {
            return $"{Tekst}\n\n---\nProgram: {Base.ProgramInfo.Nazwa_Aplikacji_ForPath} {Application.ProductVersion}\n" +
                $"Stanowisko: {Environment.MachineName}\nUżytkownik: {Uzytkownik.Zalogowany?.Nazwa ?? Environment.UserName}\n" +
                $"Okno: {Name}\nData: {DateTime.Now:yyyy-MM-dd HH:mm:ss}";
        }

        /// <summary>
        /// Sends a support ticket (see JIRA_Zgloszenia.UtworzZgloszenie_SzablonWsparcia).
        /// </summary>
        protected System.Threading.Tasks.Task<Allemex.Dodatki.JIRA.JIRA_Zgloszenie_ViewModel> UtworzZgloszenie_SzablonWsparcia(Allemex.Dodatki.JIRA.JIRA_Konto_ViewModel Konto, string Opis, string Temat, string Grupa)
            => Allemex.Dodatki.JIRA.JIRA_Zgloszenia.UtworzZgloszenie_SzablonWsparcia(Konto, Opis, Temat, Grupa);

        #endregion

        /// <summary>
        /// The window runs for a kiosk stand; the windows it opens take the same mode.
        /// </summary>
        public bool TrybKiosk { get; set; }

        /// <summary>The window's heading, as its title bar shows it.</summary>
        public string Naglowek()
        {
            return Text;
        }

        /// <summary>Keeps the window no higher than the working area of its screen.</summary>
        protected void HeightFixer()
        {
            int wysokosc = Screen.FromControl(this).WorkingArea.Height;
            if (Height > wysokosc)
                Height = wysokosc;
        }

        /// <summary>Clears the row selection of every grid view on the form.</summary>
        public void UsunZaznaczenie()
        {
            foreach (DevExpress.XtraGrid.GridControl grid in KontrolkiFormularza(this).OfType<DevExpress.XtraGrid.GridControl>())
                foreach (GridView widok in grid.Views.OfType<GridView>()) widok.ClearSelection();
        }

        /// <summary>Brings the program's active window back to the front (after a dialog closed).</summary>
        public static void BringCurrentFormToFront() => Form.ActiveForm?.BringToFront();

        static IEnumerable<Control> KontrolkiFormularza(Control kontrolka) =>
            kontrolka.Controls.Cast<Control>().SelectMany(p => new[] { p }.Concat(KontrolkiFormularza(p)));
    }
}
