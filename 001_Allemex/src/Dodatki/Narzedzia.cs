/*
 * Gathers static helpers for a DevExpress WinForms program: filling and wiring editors, grids and
 * tree lists, opening XPO sessions and running small SQL statements, resizing and converting
 * images, packing and unpacking zip archives, EAN-13 and NIP checksums, excise lookup tables and
 * delivery identifiers. No static state is kept, so each call stands alone. The helpers that take
 * a view or control attach lambdas to its events and capture their arguments, so calling one twice
 * on the same control adds a second handler. The export menu builders create bar buttons whose
 * clicks go to the matching Eksportuj_* method, which asks for a file name and writes the
 * control's content. Database helpers either use a Session they are given or build a fresh
 * UnitOfWork over a new data layer on each call.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid;
using System.IO;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraBars;
using ICSharpCode.SharpZipLib.Zip;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Security.Cryptography;
using System.Text;
using System.Net.Http;
using System.Linq;
using DevExpress.Utils;
using System.Text.RegularExpressions;
using DevExpress.Data.Filtering;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using Image = System.Drawing.Image;

namespace Allemex.Dodatki
{
    public class Narzedzia
    {
        /// <summary>
        /// Fills the editor with one item per value of the enum type and drops any earlier items;
        /// Funkcja supplies each caption, and the stored value is the enum's underlying number
        /// converted to byte.
        /// </summary>
        public static void ImageComboBoxEdit_DodajEnum(ImageComboBoxEdit Lista, Type TypDanych, Func<Enum, string> Funkcja)
        {
            Lista.Properties.Items.Clear();
            // Enum.GetValues yields the values sorted by their underlying numbers, and that sets
            // the order of the list items.
            var _lista = Enum.GetValues(TypDanych).Cast<Enum>().ToList();

            foreach (Enum o in _lista)
            {
                var z = Funkcja(o);

                // Convert.ToByte throws OverflowException for a value below 0 or above 255, so
                // only enums that fit in a byte can be listed; the editor's value is then a byte,
                // not the enum.
                Lista.Properties.Items.Add(new ImageComboBoxItem(z, Convert.ToByte(o)));
            }
        }


        /// <summary>
        /// Ordinal, case-insensitive search: "Abc" contains "B" is true, and an empty Szukany
        /// always gives true because IndexOf returns 0; a null argument throws.
        /// </summary>
        public static bool CiagZnakow_Zawiera(string Zrodlowy, string Szukany)
        {
            return Zrodlowy.IndexOf(Szukany, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// Removes every foreign key defined on the given table, then gives the table a new
        /// identity column ID as its clustered primary key. The table name reaches the drop loop as
        /// a query parameter and reaches the two ALTER statements as bracketed SQL text.
        /// </summary>
        public static void UsunKonstrainty(Session Sesja, string Tabela)
        {
            // Doubling "]" keeps a name such as a]b inside a single bracketed identifier, [a]]b],
            // in the statements built by concatenation.
            string _tabela = Tabela?.Replace("]", "]]");
            // The batch loops on the server: each pass takes one foreign key (type 'F') whose
            // parent is this table, drops it with dynamic SQL, and stops when the lookup finds no
            // row. Keys on other tables that refer to this one are not touched.
            Sesja.ExecuteNonQuery("DECLARE @tabela NVARCHAR(128) = @p0, @constname NVARCHAR(128), @SQL NVARCHAR(4000); WHILE 1 = 1 BEGIN SELECT TOP 1 @constname = name FROM sys.sysobjects WHERE parent_obj = OBJECT_ID(@tabela) and type = 'F' IF @@ROWCOUNT = 0 BREAK SET @SQL = 'ALTER TABLE ' + QUOTENAME(@tabela) + ' DROP CONSTRAINT ' + QUOTENAME(@constname) EXEC(@SQL) END", new QueryParameterCollection(new OperandValue(Tabela)));
            // Runs after the drop loop; SQL Server numbers the existing rows in the new IDENTITY
            // column from 1 upward, and the statement fails if the table already has a column
            // named ID.
            Sesja.ExecuteNonQuery("ALTER TABLE [" + _tabela + "] ADD [ID] [INT] IDENTITY(1,1) NOT NULL");
            // Fails if the table already has a primary key, because a table can hold only one; the
            // constraint is named PK_ followed by the table name and _ID.
            Sesja.ExecuteNonQuery("ALTER TABLE [" + _tabela + "] ADD CONSTRAINT [PK_" + _tabela + "_ID] PRIMARY KEY CLUSTERED ([ID]) WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON)");
        }

        public static bool SprawdzKolumneSQL(Session Sesja, string Tabela, string Kolumna)
        {
            // True only when the column exists in a table of schema dbo; tables in other schemas
            // are never found. Both names are passed as query parameters.
            return Convert.ToInt32(Sesja.ExecuteScalar("IF EXISTS (SELECT * FROM information_schema.columns WHERE(table_schema = 'dbo') AND(table_name = @p0) AND(column_name = @p1)) SELECT 1 ELSE SELECT 0", new QueryParameterCollection(new OperandValue(Tabela), new OperandValue(Kolumna)))) == 1;
        }

        public static UnitOfWork Utworz_UOF_PG(string Serwer, string NazwaBazy, string Uzytkownik, string Haslo, int Port)
        {
            return null;
        }

        public static UnitOfWork Utworz_UOF_MSSQL(string Serwer, string NazwaBazy, string Uzytkownik, string Haslo)
        {
            // Uses SQL Server authentication with the given login; each call builds a new
            // connection provider and data layer.
            string connectionString = MSSqlConnectionProvider.GetConnectionString(Serwer, Uzytkownik, Haslo, NazwaBazy);
            // AutoCreateOption.None means XPO neither creates nor alters tables through this
            // layer.
            IDataStore sq = XpoDefault.GetConnectionProvider(connectionString, AutoCreateOption.None);
            return new UnitOfWork(new SimpleDataLayer(sq));
        }

        /// <summary>
        /// Depth-first search below Nadrzedny for the first node whose "ID" cell equals ID, and
        /// that node gets the focus. The search starts at Nadrzedny.Nodes, so the node passed in is
        /// never tested itself.
        /// </summary>
        public static void Drzewo_WybierzPoID(TreeList Drzewo, TreeListNode Nadrzedny, int ID)
        {
            foreach (TreeListNode z in Nadrzedny.Nodes)
            {
                // Unboxing to int throws if a node's ID cell is null or holds another type, so
                // every node searched must carry an int ID.
                if ((int)z.GetValue("ID") == ID)
                {
                    Drzewo.FocusedNode = z;
                    break;
                }
                else
                {
                    if (z.HasChildren) Drzewo_WybierzPoID(Drzewo, z, ID);
                    // After a subtree has been searched, a focused node with the wanted ID also
                    // ends the loop at this level, so the recursion unwinds once the node is
                    // found.
                    if (Drzewo.FocusedNode != null && Equals(Drzewo.FocusedNode.GetValue("ID"), ID)) break;
                }
            }
        }

        /// <summary>
        /// Returns the MD5 digest of the file's bytes as 32 uppercase hex characters; for example,
        /// a digest that starts with bytes 0x0A, 0xFF gives text starting "0AFF".
        /// </summary>
        public static string PobierzHashCode(string Sciezka)
        {
            using (MD5CryptoServiceProvider md5CryptoService = new MD5CryptoServiceProvider())
            {
                // FileShare.ReadWrite lets the file be read while another process still has it
                // open for writing.
                using (FileStream objFs = new FileStream(Sciezka, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    StringBuilder hashCode = new StringBuilder(32);
                    Byte[] computedHash = md5CryptoService.ComputeHash(objFs);
                    for (int i = 0; i < computedHash.Length; i++) hashCode.Append(String.Format("{0:X2}", computedHash[i]));
                    return hashCode.ToString();
                }
            }
        }

        /// <summary>
        /// Takes the current UTC time from the Date header of an HTTP response instead of the local
        /// clock. It blocks the calling thread on .Result, and it throws when the request fails or
        /// the response has no Date header, because Value is read from an empty nullable.
        /// </summary>
        public static DateTime BiezacyCzas()
        {
            using (var httpclient = new HttpClient())
            {
                using (var result = httpclient.GetAsync("http://www.microsoft.com").Result)
                {
                    return result.Headers.Date.Value.UtcDateTime;
                }
            }
        }

        public static UnitOfWork UtworzSesje_MSSQL(string AdresSerwera, string NazwaUzytkownika, string Haslo, string BazaDanych)
        {
            // Same construction as Utworz_UOF_MSSQL with the arguments in a different order:
            // connection string, provider without schema creation, and a new UnitOfWork on its own
            // data layer.
            string connectionString = MSSqlConnectionProvider.GetConnectionString($"{AdresSerwera}", NazwaUzytkownika, Haslo, BazaDanych);
            IDataStore sq = XpoDefault.GetConnectionProvider(connectionString, AutoCreateOption.None);
            return new UnitOfWork(new SimpleDataLayer(sq));
        }

        public static string ZostawSameCyferki(string Tekst)
        {
            // Removes every character that is not a digit, so "12-34 a5" becomes "12345"; \d also
            // matches non-Latin decimal digits, which are kept. Null input throws.
            return Regex.Replace(Tekst, @"[^\d]", "");
        }


        #region DevExpress

        /// <summary>
        /// Loads a stored layout into the report the caller already holds: the page settings are
        /// copied and the bands are replaced, so the caller keeps the same XtraReport instance.
        /// </summary>
        public static void Wydruk_ZaladujProjekt(ref XtraReport Wydruk, byte[] Dane)
        {
            var wydruk = XtraReport.FromStream(new MemoryStream(Dane), true);
            Wydruk.Name = wydruk.Name;
            Wydruk.Landscape = wydruk.Landscape;
            Wydruk.PaperKind = wydruk.PaperKind;
            Wydruk.Margins = wydruk.Margins;
            // Clearing first stops the target from keeping its old bands next to the loaded ones.
            Wydruk.Bands.Clear();
            Wydruk.Bands.AddRange(wydruk.Bands.Cast<Band>().ToArray());
        }

        public static void WidokListy_KopiowanieKomorkiDoSchowka(GridView WidokListy)
        {
            // Makes Ctrl+C copy only the focused cell's value as text instead of running the
            // grid's own copy; a null value becomes an empty string.
            WidokListy.KeyDown += (object sender, System.Windows.Forms.KeyEventArgs e) =>
            {
                if (e.Control && e.KeyCode == Keys.C)
                {
                    object _wardosc = WidokListy.GetFocusedValue();

                    if (e.Control && e.KeyCode == Keys.C)
                    {
                        System.Windows.Forms.Clipboard.SetText(_wardosc == null ? "" : _wardosc.ToString());
                        // Handled stops the grid from doing its own Ctrl+C handling once the text
                        // has been set.
                        e.Handled = true;
                    }
                }
            };
        }

        /// <summary>
        /// Switches the named columns to custom sorting and compares their values as DateTime. Each
        /// name must exist in the view, because Columns[name] gives null for an unknown one.
        /// </summary>
        public static void WidokListy_WlaczSortowanieNiestandardowe(GridView WidokListy, List<string> Kolumny)
        {
            foreach (var _k in Kolumny) WidokListy.Columns[_k].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // The handler runs for every column whose SortMode is Custom, including columns set
            // that way elsewhere. When a value is not a DateTime (null included), the cast throws,
            // the catch swallows it and Handled stays false, so the grid uses its default
            // comparison for that pair.
            WidokListy.CustomColumnSort += (object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs args) =>
            {
                try
                {
                    DateTime a = (DateTime)args.Value1;
                    DateTime b = (DateTime)args.Value2;
                    args.Result = System.Collections.Comparer.Default.Compare(a, b);
                    args.Handled = true;
                }
                catch { }
            };
        }

        public static void WidokListy_WlaczSortowanie_DisplayText(GridView WidokListy, List<string> Kolumny)
        {
            // Sorts the named columns by the text shown in the cell, so numbers sort as text: "10"
            // comes before "9".
            foreach (var _k in Kolumny) WidokListy.Columns[_k].SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
        }

        public static void WidokListy_DodajObsluge_DoubleClick(GridView WidokLIsty, EventHandler Funkcja)
        {
            // Runs Funkcja on a double-click only when the click point is on a data row or one of
            // its cells; clicks on headers, the footer or empty space are ignored.
            WidokLIsty.DoubleClick += (object s, EventArgs e) =>
            {
                // The view's own hit test at the mouse position decides whether the click landed
                // in a row.
                GridHitInfo info = ((GridView)s).CalcHitInfo((e as DXMouseEventArgs).Location);
                if (info.InRow || info.InRowCell) Funkcja(s, e);
            };
        }

        /// <summary>
        /// Gives a filter list item the background of the colour its value names ("/" and "#"
        /// removed, as for the cells) and its text.
        /// </summary>
        private static void Kolory_ListBoxItem(ListBoxDrawItemEventArgs e, string Kolor, string Tekst)
        {
            // FromName needs a known colour name such as "Red"; "#Red/" works once stripped, but a
            // hex code such as "#FF0000" becomes "FF0000", which is not a colour name.
            e.Appearance.BackColor = System.Drawing.Color.FromName((Kolor ?? "").Replace("/", "").Replace("#", ""));
            if (e.Cache?.Graphics != null && Tekst != null) e.Cache.Graphics.DrawString(Tekst, e.Appearance.Font ?? System.Drawing.SystemFonts.DefaultFont, new System.Drawing.SolidBrush(e.Appearance.ForeColor), e.Bounds);
            // Handled tells the editor not to draw the item itself, so the background and text set
            // here are what appears.
            e.Handled = true;
        }

        public static void WidokDrzewa_FiltrowanieKolorem(TreeList Lista, string Kolumna)
        {
            // Colours the cells of one tree column, and the items in its filter popup, by the
            // colour names they hold. A draw handler is attached to the popup's list each time the
            // popup event fires for that column.
            Lista.ShowFilterPopupCheckedListBox += (object s, DevExpress.XtraTreeList.FilterPopupCheckedListBoxEventArgs e) =>
            {
                if (e.Column.FieldName == Kolumna)
                {
                    e.CheckedComboBox.DrawListBoxItem += (object s1, ListBoxDrawItemEventArgs e1) =>
                    {
                        // Index -1 means there is no real item, so nothing is painted for it.
                        if (e1.Index != -1)
                        {
                            string value = e1.Item?.ToString();
                            Kolory_ListBoxItem(e1, value, value);
                        }
                    };
                }
            };

            Lista.CustomDrawNodeCell += (object s, CustomDrawNodeCellEventArgs e) =>
            {
                // Cell text such as "Blue/" or "#Blue" becomes "Blue" before the lookup; the tree
                // still draws the cell text as usual.
                if (e.Column.FieldName == Kolumna) e.Appearance.BackColor = System.Drawing.Color.FromName(e.CellText.Replace("/", "").Replace("#", ""));
            };
        }

        public static void WidokListy_FiltrowanieKolorem(DevExpress.XtraGrid.GridControl Lista, GridView WidokListy, string Kolumna)
        {
            // Same colouring as the tree version, for a grid view: the filter popup items and the
            // column's cells take the background named by their value.
            WidokListy.ShowFilterPopupCheckedListBox += (object s, DevExpress.XtraGrid.Views.Grid.FilterPopupCheckedListBoxEventArgs e) =>
            {
                if (e.Column.FieldName == Kolumna)
                {
                    e.CheckedComboBox.DrawListBoxItem += (object s1, ListBoxDrawItemEventArgs e1) =>
                    {
                        if (e1.Index != -1)
                        {
                            string value = e1.Item?.ToString();
                            Kolory_ListBoxItem(e1, value, value);
                        }
                    };
                }
            };
            WidokListy.CustomDrawCell += (object s, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e) =>
            {
                // DisplayText is used, so the colour name comes from the formatted cell text
                // rather than the raw value.
                if (e.Column.FieldName == Kolumna) e.Appearance.BackColor = System.Drawing.Color.FromName(e.DisplayText.Replace("/", "").Replace("#", ""));
            };
        }

        public static void WidokListy_KopiowanieKomorkiDoSchowka(DevExpress.XtraTreeList.TreeList WidokListy)
        {
            // Tree version of the Ctrl+C helper: copies the focused node's value in the focused
            // column, or an empty string when no column is focused or the value is null.
            WidokListy.KeyDown += (object sender, System.Windows.Forms.KeyEventArgs e) =>
            {
                if (e.Control && e.KeyCode == Keys.C)
                {
                    string _wardosc = WidokListy.FocusedColumn == null ? "" : WidokListy.GetFocusedRowCellValue(WidokListy.FocusedColumn)?.ToString() ?? "";
                    System.Windows.Forms.Clipboard.SetText(_wardosc);
                    e.Handled = true;
                }
            };
        }

        public static void WidokListy_FormatowaniePodsumowania(GridView WidokListy, List<string> Kolumny)
        {
            // Summary.Add appends, so calling this again on a column adds a second Sum item; the
            // footer drawing reads only the first summary.
            foreach (string k in Kolumny) WidokListy.Columns[k].Summary.Add(DevExpress.Data.SummaryItemType.Sum);
            
            // Redraws the footers of the listed columns as "caption: value" and drops zero
            // decimals from the value.
            WidokListy.CustomDrawFooterCell += (object s, FooterCellCustomDrawEventArgs e) =>
            {
                // Only listed columns whose first summary has a type are redrawn; other footer
                // cells keep the grid's default drawing.
                if (e.Column.Summary.Count > 0 && e.Column.Summary[0].SummaryType != DevExpress.Data.SummaryItemType.None && Kolumny.Contains(e.Column.FieldName))
                {
                    string _wartosc = string.Format("{0:n2}", e.Column.Summary[0].SummaryValue);
                    // Format n2 follows the current culture. With comma decimals, 1200 gives "1
                    // 200,00" and becomes "1 200", while 1200.5 stays "1 200,50".
                    if (_wartosc.Contains(",00")) _wartosc = _wartosc.Replace(",00", "").Replace(".00", "");
                    e.Info.DisplayText =  e.Column.SummaryText + ": "+ _wartosc;
                    // The text is drawn in the middle half of the footer cell: it starts a quarter
                    // of the height down and takes half the height.
                    e.Info.Bounds = new Rectangle(e.Bounds.X, e.Bounds.Y + e.Bounds.Height / 4, e.Bounds.Width, e.Bounds.Height / 2);
                }
            };
        }

        #endregion


        #region Pliki

        public static byte[] OtworzPlik(string Sciezka)
        {
            // Reads the whole file into memory and throws if the file does not exist.
            return File.ReadAllBytes(Sciezka);
        }

        #endregion


        #region PostgreSQL

        public static string GenerujCiagPolaczenia_PostgreSQL(string AdresSerwera, string Port, string NazwaUzytkownika, string Haslo, string BazaDanych, string NazwaAplikacji)
        {
            return "";
        }

        public static UnitOfWork PostgreSQL_UtworzSesje(string CiagPolaczenia)
        {
            return null;
        }
        
        #endregion


        #region MSSQL

        /// <summary>
        /// Funkcja służy do wygenerowania ciągu połączenia do bazy danych
        /// </summary>
        /// <param name="AdresSerwera">Adres serwera</param>
        /// <param name="NazwaUzytkownika">Nazwa użytkownika</param>
        /// <param name="Haslo">Hasło użytkownika</param>
        /// <param name="BazaDanych">Nazwa bazy danych</param>
        /// <returns>Ciąg połączenia</returns>
        public static string GenerujCiagPolaczenia_MSSQL(string AdresSerwera, string NazwaUzytkownika, string Haslo, string BazaDanych)
        {
            return MSSqlConnectionProvider.GetConnectionString(AdresSerwera, NazwaUzytkownika, Haslo, BazaDanych);
        }  

        #endregion

        
        #region Filtrowanie tekstu

        public static string ZamienNaDuze(string Tekst)
        {
            var text = Tekst.ToUpper().Replace("Ó", "ó").Replace("Ń", "ń").Replace("Ę", "ę").Replace("Ł", "ł").Replace("Ś", "ś").Replace("Ź", "ź").Replace("Ż", "ż").Replace("Ć", "ć").Replace("Ą", "ą");


            return text.LastIndexOf(".") > 3 ?
                text[0] + text.Substring(1, text.LastIndexOf(".") - 1).ToLower() + text.Substring(text.LastIndexOf(".")) :
                text[0] + text.Substring(1).ToLower();
        } 

        #endregion


        #region Obrazy

        public static Allemex.Dodatki.ViewModel.Blad_ViewModel PobierzZdjecie(string AdresZdjecia)
        {
            return null;
        }

        public static Image OtworzZdjecie(string Sciezka)
        {
            // Copies the file into memory first, so the image does not hold the file open; the
            // memory stream stays with the image.
            return Image.FromStream(new MemoryStream(File.ReadAllBytes(Sciezka)));
        }

        /// <summary>
        /// Scales to newWidth and keeps the aspect ratio, then rescales to maxHeight if the result
        /// is taller. Example: 4000x3000 with newWidth 800 and maxHeight 500 gives height 600,
        /// which is too tall, so width becomes 4000*500/3000 = 666 and height 500. With
        /// onlyResizeIfWider, a 600-wide image stays at 600 instead of growing; maxHeight of 0 or
        /// below sets no height limit.
        /// </summary>
        public static Image Obraz_ZmienRozmiar(Image image, int newWidth, int maxHeight, bool onlyResizeIfWider)
        {
            if (onlyResizeIfWider && image.Width <= newWidth) newWidth = image.Width;

            // Integer division truncates, so a side can come out one pixel below the exact ratio.
            var newHeight = image.Height * newWidth / image.Width;
            if (maxHeight > 0 && newHeight > maxHeight)
            {
                // Resize with height instead
                newWidth = image.Width * maxHeight / image.Height;
                newHeight = maxHeight;
            }

            // A new bitmap is always returned, even when the size is unchanged; the source image
            // is not disposed here.
            var res = new Bitmap(newWidth, newHeight);
            using (var graphic = Graphics.FromImage(res))
            {
                graphic.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                graphic.DrawImage(image, 0, 0, newWidth, newHeight);
            }

            return res;
        }

        /// <summary>
        /// Caps the longer side at MaksymalnyBok and keeps the ratio: 3000x4000 with 1000 gives
        /// 750x1000, and 4000x3000 gives 1000x750. A square 2000x2000 takes the width branch and
        /// gives 1000x1000. An image already within the limit is redrawn at its own size.
        /// </summary>
        public static Image Obraz_ZmienRozmiar(Image Obraz, int MaksymalnyBok)
        {
            var newWidth = Obraz.Width;
            var newHeight = Obraz.Height;

            if (newHeight > newWidth && newHeight > MaksymalnyBok)
            {
                newWidth = Obraz.Width * MaksymalnyBok / Obraz.Height;
                newHeight = MaksymalnyBok;
            }
            else if (newWidth > MaksymalnyBok)
            {
                newWidth = MaksymalnyBok;
                newHeight = Obraz.Height * MaksymalnyBok / Obraz.Width;
            }

            var res = new Bitmap(newWidth, newHeight);
            using (var graphic = Graphics.FromImage(res))
            {
                graphic.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                graphic.DrawImage(Obraz, 0, 0, newWidth, newHeight);
            }

            return res;
        }

        public static byte[] Obraz_TablicaBajtow(Image Obraz)
        {
            var stream = new MemoryStream();
            // RawFormat keeps the image in the encoding it was loaded with. Images made in memory
            // are saved as PNG.
            Obraz.Save(stream, Obraz.RawFormat.Guid == System.Drawing.Imaging.ImageFormat.MemoryBmp.Guid ? System.Drawing.Imaging.ImageFormat.Png : Obraz.RawFormat);
            // ToArray copies the bytes out, so the stream can be disposed right after.
            var returnImage = stream.ToArray();
            stream.Dispose();

            return returnImage;
        }

        public static Image TablicaBajtow_Obraz(byte[] Dane)
        {
            // Null in gives null out; bytes that are not an image make Image.FromStream throw.
            if (Dane == null) return null;
            // The stream stays open because the image reads from it for its whole lifetime.
            return Image.FromStream(new MemoryStream(Dane));
        }

        #endregion


        #region Uklady

        public static void Ukryj_DolnyPanel(XtraForm Okno, LayoutControl Layout)
        {
        }

        public static void UstawFormatowanie(Session Sesja, CalcEdit Kontrolka, string Jednostka)
        {
        }

        public static void Odblokuj_UstawieniaListy(GridView WidokListy, BooleanHandler Funkcja)
        {
        }

        /// <summary>
        /// Adds a sub-menu to the bar with one button that toggles the focused row's
        /// "Odblokowane_Info" flag through Funkcja. The caption reads "Zablokuj ustawienia" when
        /// the flag is true and "Odblokuj ustawienia" otherwise, taken from whichever row is
        /// focused when the menu is built.
        /// </summary>
        public static void Ustawienia_UtworzMenu(DevExpress.XtraBars.Bar PasekMenu, GridView WidokListy, BooleanHandler Funkcja)
        {
            var Ustawienia = new DevExpress.XtraBars.BarSubItem();
            PasekMenu.LinksPersistInfo.Add(new LinkPersistInfo(Ustawienia));

            var OdblokujUstawienia = new DevExpress.XtraBars.BarButtonItem()
            {
                Caption = $"{(Equals(WidokListy.GetRowCellValue(WidokListy.FocusedRowHandle, "Odblokowane_Info"), true) ? "Zablokuj" : "Odblokuj")} ustawienia",
            };
            OdblokujUstawienia.ItemClick += (s, e) =>
            {
                // Funkcja receives the opposite of the current flag. The caption is read again
                // afterwards, so it changes only if Funkcja has written the new value back to the
                // focused row.
                Funkcja(!Equals(WidokListy.GetRowCellValue(WidokListy.FocusedRowHandle, "Odblokowane_Info"), true));
                e.Item.Caption = $"{(Equals(WidokListy.GetRowCellValue(WidokListy.FocusedRowHandle, "Odblokowane_Info"), true) ? "Zablokuj" : "Odblokuj")} ustawienia";
            };
            Ustawienia.AddItem(OdblokujUstawienia);   
        }
        /// <summary>
        /// Disables the controls of every layout item reached from the root, except controls whose
        /// name contains "lock" (case-sensitive) and items whose layout item name is in Wykluczone.
        /// </summary>
        public static void WylaczKontrolki(LayoutControl Layout, List<string> Wykluczone = null)
        {
            AnalizujKontrolki(Layout.Root, Wykluczone);
        }
        private static void AnalizujKontrolki(BaseLayoutItem Element, List<string> Wykluczone = null)
        {
            // A null list counts as empty, so only the "lock" rule applies.
            if (Wykluczone == null) Wykluczone = new List<string>();
            // GetType is compared exactly, so items or groups of derived types are neither
            // disabled nor searched; an item with no control is skipped.
            if (Element.GetType() == typeof(LayoutControlItem) && ((LayoutControlItem)Element).Control != null)
            {
                LayoutControlItem _el = (LayoutControlItem)Element;
                Control _wylaczone = _el.Control;

                // The "lock" test uses the control's Name, while the exclusions match the layout
                // item's Name, and the two can differ.
                if (!_wylaczone.Name.Contains("lock") && !Wykluczone.Contains(_el.Name))
                {
                    _wylaczone.Enabled = false;
                }
            }
            else if (Element.GetType() == typeof(LayoutControlGroup))
            {
                if (((LayoutControlGroup)Element).Items != null)
                {
                    for (int i = 0; i < ((LayoutControlGroup)Element).Items.Count; i++)
                    {
                        AnalizujKontrolki(((LayoutControlGroup)Element).Items[i], Wykluczone);
                    }
                }
            }
        }
        #endregion


        #region Połączenie

        /// <summary>
        /// True when a TCP connection to the port can be opened. The constructor connects
        /// synchronously, and any failure (unknown host, refusal, timeout) returns false; the
        /// connection is closed at once.
        /// </summary>
        public static bool SprawdzPolaczenie(string Adres, int Port)
        {
            try
            {
                using (var myTcpClient = new System.Net.Sockets.TcpClient(Adres, Port))
                {
                    return myTcpClient.Connected;
                }
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Sends one ICMP echo with the default timeout. Any status other than Success, and any
        /// exception, gives false, so a host that blocks ping reads as unreachable even when its
        /// services run.
        /// </summary>
        public static bool SprawdzPolaczenie(string Adres)
        {
            try
            {
                Ping myPing = new Ping();
                PingReply reply = myPing.Send(Adres);

                return reply.Status == IPStatus.Success;
            }
            catch
            {
                return false;
            }
        }
        #endregion


        #region Kody kreskowe
        /// <summary>
        /// Oblicza sumę kontrolną EAN13 dla podanej etykiety
        /// </summary>
        /// <param name="label">Etykieta</param>
        /// <returns>Suma kontrolna</returns>
        public static int EAN_13_SumaKontrolna(long label)
        {
            // Computes the EAN-13 check digit from the 12 digits at positions 12 down to 1,
            // counted from the right; position 0 is the check digit's place and is ignored.
            // Example: 5901234123457 gives digits 5,9,0,1,2,3,4,1,2,3,4,5 weighted 1,3,1,3 and so
            // on, for a sum of 83, and (10 - 3) % 10 = 7.
            int sum = 0;
            for (int position = 12; position >= 1; position--)
            {
                int multiplier = position % 2 == 0 ? 1 : 3;
                // Integer division by 10^position moves the wanted digit to the units place and %
                // 10 takes it; 10^12 is exact as a double, so the cast to long loses nothing.
                sum += ((int)(label / (long)Math.Pow(10, position)) % 10) * multiplier;
            }

            // The outer % 10 turns a sum that ends in 0 into check digit 0 instead of 10.
            return (10 - (sum % 10)) % 10;
        }

        #endregion


        #region Wydruki

        public static void WylaczEksportowanieWydrukow(ReportPrintTool raport)
        {
        }
        #endregion


        #region SQLite

        /// <summary>
        /// Funkcja służy do utworzenia sesji dla bazy SQLite
        /// </summary>
        /// <param name="NazwaPliku">Ciąg połączenia</param>
        /// <returns>Utworzona sesja</returns>
        public static Session UtworzSesje_SQLite(string NazwaPliku)
        {
            // Builds a Session (not a UnitOfWork) on the SQLite file; AutoCreateOption.None means
            // tables are not created.
            var SQLConn = XpoDefault.GetConnectionProvider(
                SQLiteConnectionProvider.GetConnectionString(NazwaPliku),
                AutoCreateOption.None);
            // LockingOption.None turns off XPO's optimistic locking checks for this session's
            // objects.
            return new Session(new SimpleDataLayer(SQLConn)) { LockingOption = LockingOption.None };
        }

        #endregion


        #region Sesja

        /// <summary>
        /// Reads the database server's time through GETDATE(), unlike Serwer.DataCzas, which reads
        /// the local clock; the cast throws if the result is not a DateTime.
        /// </summary>
        public static DateTime PobierzDate(Session Sesja) => (DateTime)Sesja.ExecuteScalar("SELECT GetDate()");

        #endregion


        public static List<string> GenerujPodpowiedzi(Session Sesja, string Pole, string Tabela)
        {
            // Returns the distinct values of one column, without nulls or empty strings, sorted in
            // ascending order; both names are bracketed after doubling "]".
            string _pole = Pole?.Replace("]", "]]");
            string _tabela = Tabela?.Replace("]", "]]");
            // SQL Server pads with spaces when comparing, so values made only of spaces also equal
            // '' and are left out. Only the first result set's first column is read, and
            // Convert.ToString turns each value into text.
            return Sesja.ExecuteQuery($"SELECT Pole FROM (SELECT DISTINCT [{_pole}] as Pole FROM [{_tabela}] WHERE [{_pole}] IS NOT NULL)P WHERE Pole != '' ORDER BY Pole ASC").ResultSet[0].Rows.Select(r => Convert.ToString(r.Values[0])).ToList();
        }


        #region Archiwum

        /// <summary>
        /// Extracts an archive into SciezkaDocelowa and throws when the archive file is missing.
        /// With a password, entries are read one by one and each is checked against the target
        /// folder; without one, FastZip extracts everything.
        /// </summary>
        public static void Rozpakuj(string PlikArchiwum, string SciezkaDocelowa, string Haslo)
        {
            if (File.Exists(PlikArchiwum))
            {
                if (!string.IsNullOrWhiteSpace(Haslo))
                {
                    using (ZipInputStream s = new ZipInputStream(File.OpenRead(PlikArchiwum)))
                    {
                        s.Password = Haslo;
                        ZipEntry theEntry;
                        while ((theEntry = s.GetNextEntry()) != null)
                        {
                            string _nazwa = theEntry.Name;

                            // Entry names are appended to SciezkaDocelowa by plain concatenation,
                            // so the target should end with a directory separator. An entry whose
                            // full path falls outside the target folder, such as "..\x.txt", is
                            // skipped.
                            if (_nazwa != null && LezyWFolderze(SciezkaDocelowa, SciezkaDocelowa + _nazwa))
                            {
                                string _pelnaSciezka = Path.GetFullPath(SciezkaDocelowa + _nazwa);
                                if (theEntry.IsDirectory)
                                {
                                    Directory.CreateDirectory(_pelnaSciezka);
                                    continue;
                                }
                                // The file's parent folders are created first, because an archive
                                // may list a file before its folder entry, or without one.
                                Directory.CreateDirectory(Path.GetDirectoryName(_pelnaSciezka));
                                using (FileStream streamWriter = File.Create(SciezkaDocelowa + theEntry.Name))
                                {
                                    // Reads the current entry in 2048-byte blocks until Read
                                    // returns 0, which marks the end of that entry, not of the
                                    // archive.
                                    for (; ; )
                                    {
                                        byte[] data = new byte[2048];
                                        var size = s.Read(data, 0, data.Length);
                                        if (size > 0)
                                        {
                                            streamWriter.Write(data, 0, size);
                                        }
                                        else
                                        {
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // This branch has no per-entry check, and the null filter extracts every
                    // entry.
                    new FastZip().ExtractZip(PlikArchiwum, SciezkaDocelowa, null);
                }
            }
            else throw new Exception($"Archiwum nie istnieje{Environment.NewLine}{PlikArchiwum}");
        }
        private static bool LezyWFolderze(string Folder, string Sciezka)
        {
            // Empty Folder means the current directory, and a separator is added to it.
            string _folder = Path.GetFullPath(string.IsNullOrEmpty(Folder) ? "." : Folder);
            if (string.IsNullOrEmpty(Folder) && !_folder.EndsWith(Path.DirectorySeparatorChar.ToString())) _folder += Path.DirectorySeparatorChar;
            // True when Sciezka resolves to a path that begins with Folder's full path, ignoring
            // case. Example: Folder "C:\dane\" and Sciezka "C:\dane\..\x.txt" resolve to
            // "C:\x.txt", which does not start with "C:\dane\", so the result is false.
            return Path.GetFullPath(Sciezka).StartsWith(_folder, StringComparison.OrdinalIgnoreCase);
        }
        public static void UsunPlik(string Sciezka)
        {
            // Does nothing when the file does not exist.
            if (File.Exists(Sciezka)) File.Delete(Sciezka);
        }
        public static void Spakuj(string PlikZrodlowy, string PlikArchiwum, string SciezkaDocelowa, string Haslo)
        {
            // Zips the folder PlikArchiwum, with its subfolders, into an archive whose path is
            // SciezkaDocelowa plus the file name of PlikZrodlowy, or SciezkaDocelowa alone when
            // that file does not exist. An empty or null password leaves the archive unencrypted.
            new FastZip() { Password = string.IsNullOrEmpty(Haslo) ? null : Haslo }.CreateZip(SciezkaDocelowa + (File.Exists(PlikZrodlowy) ? Path.GetFileName(PlikZrodlowy) : ""), PlikArchiwum, true, null);
        }

        #endregion


        #region Dostawa

        /// <summary>
        /// Replaces Polish letters, lower and upper case, with plain lowercase Latin letters:
        /// "Łódź" gives "lodz" and "ZAŻÓŁĆ" gives "ZAzolc".
        /// </summary>
        public static string UsunPolskie(string tekst)
        {
            // The keys are lists, so the mapping is only walked by this loop and never looked up
            // by character; ź and ż share one entry.
            Dictionary<List<char>, char> dict = new Dictionary<List<char>, char>
            {
                {new List<char>{'ą', 'Ą'}, 'a' },       {new List<char>{'ę', 'Ę'}, 'e' },   {new List<char>{'ł', 'Ł'}, 'l' },    {new List<char>{'ć', 'Ć'}, 'c' },
                {new List<char>{'ó', 'Ó'}, 'o' },       {new List<char>{'ń', 'Ń'}, 'n' },   {new List<char>{'ś', 'Ś'}, 's' },    {new List<char>{'ź', 'ż', 'Ż', 'Ź'}, 'z' }
            };

            foreach (var key in dict.Keys)
            {
                foreach (char zamiana in key) tekst = tekst.Replace(zamiana, dict[key]);
            }
            return tekst;
        }
        /// <summary>
        /// Appends the salesperson's code to the delivery ID; an ID without a code stays as it is.
        /// </summary>
        private static string NadajKodHandlowca(string Identyfikator, string KodHandlowca)
        {
            return string.IsNullOrEmpty(KodHandlowca) ? Identyfikator : Identyfikator + KodHandlowca.Replace(" ", "");
        }

        public static string Dostawa_GenerujID(string KodFirmy, DateTime Data, decimal Procent, int NumerZamowienia, string KodHandlowca)
        {
            // Builds the ID from eight date digits (year, month, day), the company code without
            // spaces padded on the left with '_' to 7 characters, the percent as at least three
            // digits, and the order number. Polish letters are then replaced, and the salesperson
            // code is appended. Example: code "AB 12", percent 23 and order 45 give the date
            // digits followed by "___AB12", "023" and "45". A code longer than 7 characters is not
            // cut.
            return NadajKodHandlowca(UsunPolskie(Data.ToString("yyyyMMdd") + KodFirmy.Replace(" ", "").PadLeft(7, '_') + Procent.ToString("0##") + NumerZamowienia), KodHandlowca);
        }
        #endregion


        #region SQL

        /// <summary>
        /// Funkcja służy do poprawienia wartości przekazanych do SQLa
        /// </summary>
        /// <param name="Tekst">Wartość do poprawy</param>
        /// <returns>Wartość poprawiona</returns>
        public static string PoprawNULL(string Tekst)
        {
            // Turns a value into a SQL literal: null gives NULL without quotes; anything else
            // becomes the trimmed text in single quotes with each quote doubled, so " O'Neil "
            // becomes 'O''Neil'.
            return (Tekst == null) ? "NULL" : $"'{Tekst.Trim().Replace("'", "''")}'";
        }

        #endregion


        #region VAT

        /// <summary>
        /// Wylicza wartość z podatkiem
        /// </summary>
        /// <param name="WartoscNetto">Wartość końcowa netto</param>
        /// <param name="StawkaVAT">Stawka podatku VAT</param>
        /// <returns>Wartość końcowa z podatkiem</returns>
        public static decimal WyliczVAT(decimal WartoscNetto, decimal StawkaVAT)
        {
            // StawkaVAT is a fraction, so 100 at 0.23 gives 123. Only the default branch exists,
            // so every rate uses the same formula.
            switch (StawkaVAT)
            {
                default: return (WartoscNetto + (WartoscNetto * StawkaVAT));
            }
        }

        #endregion


        #region Zapytanie do SQL


        /// <summary>
        /// Opens its own SQL Server connection with a SQL login, runs Zapytanie as given and
        /// converts the first column of the first row to int; no rows gives 0, and a NULL value
        /// throws.
        /// </summary>
        public static int SQL_PobierzInt(string Adres, string Uzytkownik, string Haslo, string Baza, string Zapytanie)
        {
            SqlConnection conectSQLDB = new SqlConnection();
            conectSQLDB.ConnectionString = new SqlConnectionStringBuilder { DataSource = Adres, UserID = Uzytkownik, Password = Haslo, InitialCatalog = Baza }.ConnectionString;
            conectSQLDB.Open();
            SqlCommand command = new SqlCommand(Zapytanie, conectSQLDB);
            int watrosc = Convert.ToInt32(command.ExecuteScalar());
            conectSQLDB.Close();
            return watrosc;
        }

        #endregion


        #region Eksport list

        /// <summary>
        /// Adds five buttons to the sub-menu in the order XLS, XLSX, PDF, DOC, DOCX; "&amp;" marks
        /// the access-key letter. Each click opens a save dialog through the matching Eksportuj_*
        /// method.
        /// </summary>
        public static void Eksportuj_UtworzMenu(BarSubItem Menu, GridControl Lista)
        { 
            var XLS = new DevExpress.XtraBars.BarButtonItem
            {
                Caption = "do pliku &XLS",
            };
            var PDF = new DevExpress.XtraBars.BarButtonItem()
            {
                Caption = "do pliku &PDF",
            };
            var DOC = new DevExpress.XtraBars.BarButtonItem()
            {
                Caption = "do pliku &DOC",
            };
            var XLSX = new DevExpress.XtraBars.BarButtonItem()
            {
                Caption = "do pliku &XLSX",
            };
            var DOCX = new DevExpress.XtraBars.BarButtonItem()
            {
                Caption = "do pliku &DOCX",
            };

            XLS.ItemClick += (o, e) =>
            {
                Eksportuj_XLS(Lista);
            };
            XLSX.ItemClick += (o, e) =>
            {
                Eksportuj_XLSX(Lista);
            };
            PDF.ItemClick += (o, e) =>
            {
                Eksportuj_PDF(Lista);
            };
            DOC.ItemClick += (o, e) =>
            {
                Eksportuj_DOC(Lista);
            };
            DOCX.ItemClick += (o, e) =>
            {
                Eksportuj_DOCX(Lista);
            };

            Menu.AddItem(XLS);
            Menu.AddItem(XLSX);
            Menu.AddItem(PDF);
            Menu.AddItem(DOC);
            Menu.AddItem(DOCX);
        }
        /// <summary>
        /// Tree list overload with the same buttons in the same order.
        /// </summary>
        public static void Eksportuj_UtworzMenu(BarSubItem Menu, TreeList Lista)
        {
            var XLS = new DevExpress.XtraBars.BarButtonItem
            {
                Caption = "do pliku &XLS",
            };
            var PDF = new DevExpress.XtraBars.BarButtonItem()
            {
                Caption = "do pliku &PDF",
            };
            var DOC = new DevExpress.XtraBars.BarButtonItem()
            {
                Caption = "do pliku &DOC",
            };
            var XLSX = new DevExpress.XtraBars.BarButtonItem()
            {
                Caption = "do pliku &XLSX",
            };
            var DOCX = new DevExpress.XtraBars.BarButtonItem()
            {
                Caption = "do pliku &DOCX",
            };

            XLS.ItemClick += (o, e) =>
            {
                Eksportuj_XLS(Lista);
            };
            XLSX.ItemClick += (o, e) =>
            {
                Eksportuj_XLSX(Lista);
            };
            PDF.ItemClick += (o, e) =>
            {
                Eksportuj_PDF(Lista);
            };
            DOC.ItemClick += (o, e) =>
            {
                Eksportuj_DOC(Lista);
            };
            DOCX.ItemClick += (o, e) =>
            {
                Eksportuj_DOCX(Lista);
            };

            Menu.AddItem(XLS);
            Menu.AddItem(XLSX);
            Menu.AddItem(PDF);
            Menu.AddItem(DOC);
            Menu.AddItem(DOCX);
        }
        /// <summary>
        /// Pivot grid overload with the same buttons in the same order.
        /// </summary>
        public static void Eksportuj_UtworzMenu(BarSubItem Menu, PivotGridControl Lista)
        {
            var XLS = new DevExpress.XtraBars.BarButtonItem
            {
                Caption = "do pliku &XLS",
            };
            var PDF = new DevExpress.XtraBars.BarButtonItem()
            {
                Caption = "do pliku &PDF",
            };
            var DOC = new DevExpress.XtraBars.BarButtonItem()
            {
                Caption = "do pliku &DOC",
            };
            var XLSX = new DevExpress.XtraBars.BarButtonItem()
            {
                Caption = "do pliku &XLSX",
            };
            var DOCX = new DevExpress.XtraBars.BarButtonItem()
            {
                Caption = "do pliku &DOCX",
            };

            XLS.ItemClick += (o, e) =>
            {
                Eksportuj_XLS(Lista);
            };
            XLSX.ItemClick += (o, e) =>
            {
                Eksportuj_XLSX(Lista);
            };
            PDF.ItemClick += (o, e) =>
            {
                Eksportuj_PDF(Lista);
            };
            DOC.ItemClick += (o, e) =>
            {
                Eksportuj_DOC(Lista);
            };
            DOCX.ItemClick += (o, e) =>
            {
                Eksportuj_DOCX(Lista);
            };

            Menu.AddItem(XLS);
            Menu.AddItem(XLSX);
            Menu.AddItem(PDF);
            Menu.AddItem(DOC);
            Menu.AddItem(DOCX);
        }
        public static void Eksportuj_XLS(GridControl Lista)
        {
            DevExpress.XtraPrinting.XlsExportOptionsEx options = new DevExpress.XtraPrinting.XlsExportOptionsEx();
            // DataAware export writes the grid's data with its column types, rather than a copy of
            // its printed look.
            options.ExportType = DevExpress.Export.ExportType.DataAware;

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Arkusz kalkulacyjny|*.xls";
            // Nothing is written when the dialog is cancelled.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK) Lista.ExportToXls(saveFileDialog1.FileName, options);
        }
        public static void Eksportuj_XLS(TreeList Lista)
        {
            DevExpress.XtraPrinting.XlsExportOptionsEx options = new DevExpress.XtraPrinting.XlsExportOptionsEx();
            options.ExportType = DevExpress.Export.ExportType.DataAware;

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Arkusz kalkulacyjny|*.xls";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK) Lista.ExportToXls(saveFileDialog1.FileName, options);
        }
        public static void Eksportuj_XLS(PivotGridControl Lista)
        {
            DevExpress.XtraPrinting.XlsExportOptionsEx options = new DevExpress.XtraPrinting.XlsExportOptionsEx();
            options.ExportType = DevExpress.Export.ExportType.DataAware;

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Arkusz kalkulacyjny|*.xls";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK) Lista.ExportToXls(saveFileDialog1.FileName);
        }
        /// <summary>
        /// CSV export has no menu button; callers use it directly.
        /// </summary>
        public static void Eksportuj_CSV(GridControl Lista)
        {
            DevExpress.XtraPrinting.CsvExportOptionsEx options = new DevExpress.XtraPrinting.CsvExportOptionsEx();
            options.ExportType = DevExpress.Export.ExportType.DataAware;

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Plik tekstowy|*.csv";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK) Lista.ExportToCsv(saveFileDialog1.FileName, options);
        }
        public static void Eksportuj_CSV(TreeList Lista)
        {
            DevExpress.XtraPrinting.CsvExportOptionsEx options = new DevExpress.XtraPrinting.CsvExportOptionsEx();
            options.ExportType = DevExpress.Export.ExportType.DataAware;

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Plik tekstowy|*.csv";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK) Lista.ExportToCsv(saveFileDialog1.FileName, options);
        }
        public static void Eksportuj_XLSX(GridControl Lista)
        {
            DevExpress.XtraPrinting.XlsxExportOptionsEx options = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
            options.ExportType = DevExpress.Export.ExportType.DataAware;

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Arkusz kalkulacyjny|*.xlsx";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK) Lista.ExportToXlsx(saveFileDialog1.FileName, options);
        }
        public static void Eksportuj_XLSX(TreeList Lista)
        {
            DevExpress.XtraPrinting.XlsxExportOptionsEx options = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
            options.ExportType = DevExpress.Export.ExportType.DataAware;

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Arkusz kalkulacyjny|*.xlsx";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK) Lista.ExportToXlsx(saveFileDialog1.FileName);
        }
        public static void Eksportuj_XLSX(PivotGridControl Lista)
        {
            DevExpress.XtraPrinting.XlsxExportOptionsEx options = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
            options.ExportType = DevExpress.Export.ExportType.DataAware;

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Arkusz kalkulacyjny|*.xlsx";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK) Lista.ExportToXlsx(saveFileDialog1.FileName, options);
        }
        public static void Eksportuj_DOC(GridControl Lista)
        {
            // RtfExportOptions writes RTF content; .doc is only the file name's extension.
            DevExpress.XtraPrinting.RtfExportOptions options = new DevExpress.XtraPrinting.RtfExportOptions();

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Dokument|*.doc";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK) Lista.ExportToRtf(saveFileDialog1.FileName, options);
        }
        public static void Eksportuj_DOC(TreeList Lista)
        {
            DevExpress.XtraPrinting.RtfExportOptions options = new DevExpress.XtraPrinting.RtfExportOptions();

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Dokument|*.doc";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK) Lista.ExportToRtf(saveFileDialog1.FileName, options);
        }
        public static void Eksportuj_DOC(PivotGridControl Lista)
        {
            DevExpress.XtraPrinting.RtfExportOptions options = new DevExpress.XtraPrinting.RtfExportOptions();

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Dokument|*.doc";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK) Lista.ExportToRtf(saveFileDialog1.FileName, options);
        }
        public static void Eksportuj_DOCX(GridControl Lista)
        {
            DevExpress.XtraPrinting.DocxExportOptions options = new DevExpress.XtraPrinting.DocxExportOptions();

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Dokument|*.docx";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK) Lista.ExportToDocx(saveFileDialog1.FileName, options);
        }
        public static void Eksportuj_DOCX(TreeList Lista)
        {
            DevExpress.XtraPrinting.DocxExportOptions options = new DevExpress.XtraPrinting.DocxExportOptions();

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Dokument|*.docx";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK) Lista.ExportToDocx(saveFileDialog1.FileName, options);
        }
        public static void Eksportuj_DOCX(PivotGridControl Lista)
        {
            DevExpress.XtraPrinting.DocxExportOptions options = new DevExpress.XtraPrinting.DocxExportOptions();

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Dokument|*.docx";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK) Lista.ExportToDocx(saveFileDialog1.FileName, options);
        }
        public static void Eksportuj_PDF(GridControl Lista)
        {
            DevExpress.XtraPrinting.PdfExportOptions options = new DevExpress.XtraPrinting.PdfExportOptions();

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Dokument|*.pdf";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK) Lista.ExportToPdf(saveFileDialog1.FileName, options);
        }
        public static void Eksportuj_PDF(TreeList Lista)
        {
            DevExpress.XtraPrinting.PdfExportOptions options = new DevExpress.XtraPrinting.PdfExportOptions();

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Dokument|*.pdf";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK) Lista.ExportToPdf(saveFileDialog1.FileName, options);
        }
        public static void Eksportuj_PDF(PivotGridControl Lista)
        {
            DevExpress.XtraPrinting.PdfExportOptions options = new DevExpress.XtraPrinting.PdfExportOptions();

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Dokument|*.pdf";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK) Lista.ExportToPdf(saveFileDialog1.FileName, options);
        }

        #endregion


        #region Nip

        /// <summary>
        /// Funkcja służy do sprawdzenia prawidłowości numeru NIP
        /// </summary>
        /// <param name="NIP">Numer NIP</param>
        /// <returns>Prawda/Fałsz</returns>
        public static bool SprawdzNIP(string NIP)
        {
            // Accepts ten plain digits, or digits split by dashes as 3-3-2-2 or 3-2-2-3; a null
            // NIP throws.
            Regex NIPRegex = new Regex("^((\\d{10})|(\\d{3}-\\d{3}-\\d{2}-\\d{2})|(\\d{3}-\\d{2}-\\d{2}-\\d{3}))$");
            if (!NIPRegex.IsMatch(NIP)) return false;

            // The first nine digits are weighted 6,5,7,2,3,4,5,6,7, and the sum modulo 11 must
            // equal the tenth digit. Example: 1234563218 gives 6+10+21+8+15+24+15+12+7 = 118, and
            // 118 % 11 = 8 matches the last digit, so the result is true. A remainder of 10 never
            // matches a digit, so those numbers are rejected.
            int[] _mnozniki = new int[] { 6, 5, 7, 2, 3, 4, 5, 6, 7 };
            NIP = NIP.Replace("-", "");

            int _wynik = 0;
            for (int i = 0; i < _mnozniki.Length; ++i) _wynik += (NIP[i] - '0') * _mnozniki[i];

            return (_wynik % 11 == (NIP[_mnozniki.Length] - '0'));
        }

        #endregion

        #region FileUtils

        public static FileInfo PobierzNajnowszyPlik(string sciezka)
        {
            // Creates the folder if it is missing, then returns the most recently created file
            // among those created since the start of yesterday, or null when there is none.
            if (!Directory.Exists(sciezka)) Directory.CreateDirectory(sciezka);
            return (new DirectoryInfo(sciezka)).GetFiles().Where(f => f.CreationTime >= System.DateTime.Today.AddDays(-1)).OrderBy(f => f.CreationTime).LastOrDefault();
        }

        #endregion

        #region XmlParser

        public static string ZnajdzWartoscXML(string Zawartosc, string Tag)
        {
            return "";
        }
        #endregion



        #region Akcyza

        public static decimal Akcyza_WartoscOpalowa(string KodCN)
        {
            // Matches the CN code as exact text, including the space; "24022011" and "2402 2011"
            // are both listed, but any other spelling throws.
            switch (KodCN)
            {
                case "2710 1245":
                case "2710 1941": return 1.07m;
                case "2710 1949":
                case "2710 1945": return 1.14m;
                case "2710 1943":
                case "2710 1951": return 1.115m;
                case "2710 1953": return 1.02m;
                case "2710 1955": return 1.24m;
                case "2710 1959":
                case "2710 1965":
                case "2715 0000": return 1.85m;
                case "2710 1961":
                case "2711 1200": return 1.26m;
                case "2711 1100":
                case "2711 1400":
                case "2711 1300":
                case "2711 1900": return 0.784m;
                case "2402 2019":
                case "2402 2091":
                case "2402 2099":
                case "24022011":
                case "2402 2011":
                case "2202 9982":
                case "2202 9990":
                case "2203 0099":
                case "2203 0019":
                case "2203 0011":
                case "2203 0022":
                case "2203 0031":
                case "2203 0032":
                case "2203 0039":
                case "2203 0051":
                case "2203 0052":
                case "2203 0061":
                case "2203 0062":
                case "2203 0069":
                case "2203 0090":
                case "2204 1011":
                case "2204 1012":
                case "2204 1013":
                case "2204 2110":
                case "2204 2130":
                case "2204 2150":
                case "2204 2911":
                case "2204 2913":
                case "2204 2915":
                case "2204 2919":
                case "2204 2930":
                case "2204 2950":
                case "2204 2990":
                case "2204 3011":
                case "2204 3013":
                case "2204 3015":
                case "2204 3019":
                case "2204 30":
                    return 0m;
                default: throw new Exception("Niezidentyfikowany kod CN");
            }
        }
        public static decimal Akcyza_Stawka(int Rok)
        {
            // Returns the rate for a year; a year outside the table throws.
            switch (Rok)
            {
                case 2006:
                case 2007: return 1.39m;
                case 2008:
                case 2009: return 1.59m;
                case 2010:
                case 2011: return 1.75m;
                case 2012:
                case 2013: return 1.8m;
                case 2014:
                case 2015: return 1.85m;
                case 2016:
                case 2017:
                case 2018: return 2.25m;
                case 2019:
                case 2020: return 2.3m;
                case 2021:
                case 2022:
                case 2023: return 2.45m;
                case 2024:
                case 2025: return 2.61m;
                case 2026: return 2.87m;
                default: throw new Exception("Nieznany rok wystawienia pliku");
            }
        } 

        #endregion

        /// <summary>The coordinates found for an address.</summary>
        public class GeoKod
        {
            public double lat { get; set; }
            public double lon { get; set; }
        }

        /// <summary>
        /// Looks the address up in the route service's geocoder, off the calling thread; the list
        /// holds the places found (empty when none is).
        /// </summary>
        public static System.Threading.Tasks.Task<List<GeoKod>> ZwrocGeoKod(Session Sesja, string Adres)
        {
            // Results not marked Found are dropped, and the rest keep their order.
            return System.Threading.Tasks.Task.Run(() => new OpenRouteService.Geocoding().DoGeocodingForward(Sesja, new[] { Adres })
                .Where(x => x.Found).Select(x => new GeoKod { lat = x.Lattitude, lon = x.Longitude }).ToList());
        }

        /// <summary>The server's clock and stored report layouts.</summary>
        public static class Serwer
        {
            /// <summary>
            /// Reads the local clock of the machine running the program, not the database's;
            /// PobierzDate asks the server.
            /// </summary>
            public static DateTime DataCzas => DateTime.Now;

            /// <summary>The file of the stored layout a report's tag names ("xLayout-" + name): Szablony\name.repx in the program's folder.</summary>
            public static string CheckTag(XtraReport Raport, string Nazwa)
            {
                // StartupPath is the executable's folder, so the path does not depend on the
                // current directory; the file is not checked for existence.
                return Path.Combine(Application.StartupPath, "Szablony", Nazwa + ".repx");
            }
        }

        /// <summary>
        /// The next number of a register card (loading or transfer) of a document's series for its
        /// date and branch, e.g. "ZAL/SER/1/03/2026"; numbers are not checked for uniqueness, and
        /// each kind of card, series and branch counts on its own month by month.
        /// </summary>
        public static string NadajNumerSeriiZOperatem_Nieunikalna(UnitOfWork Sesja, string Operacje, Allemex.Odpady.FirmaEnum Rodzaj, DateTime Data, Allemex.Ustawienia.xPieczatka Firma, Allemex.Odpady.DWOdpady_SeriaDokumentow Seria, bool Unikalna, Allemex.Kontrahenci.DefinicjaOddzialu Oddzial)
        {
            var generator = new Allemex.Odpady.GeneratorNumeru();
            generator.PodajSesje(Sesja);
            // BdoZal gives "ZAL"; every other Rodzaj gives "PRZ".
            string prefiks = Rodzaj == Allemex.Odpady.FirmaEnum.BdoZal ? "ZAL" : "PRZ";
            // Trailing slashes are trimmed from the series, so "SER/" and "SER" produce the same
            // prefix. The last argument is Rodzaj's name, plus "/" and the branch Id when a branch
            // is given.
            return generator.PobierzNumerYMD(prefiks + "/" + Seria.Seria.TrimEnd('/'), Data, TypNumeracji.Miesieczna, Rodzaj + (Oddzial == null ? "" : "/" + Oddzial.Id));
        }
    }
}
