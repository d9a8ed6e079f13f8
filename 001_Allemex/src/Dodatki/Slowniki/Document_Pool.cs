using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;

namespace Allemex.Dodatki.Slowniki
{
    /// <summary>
    /// Sessions, window sizes and table writes of the dictionary windows.
    /// </summary>
    public static class Document_Pool
    {
        /// <summary>
        /// Name of the program's user that the dictionary windows record with a deletion: the
        /// logged-in user's name, else the system login.
        /// </summary>
        public static string _UzytkownikAplikacji => Uzytkownik.Zalogowany?.Nazwa ?? Environment.UserName;

        /// <summary>
        /// Ends a window's unit of work without saving it: the dictionary lists write their rows
        /// with ExecuteSqlCommand_Transaction, so the objects the dialog edited only carry the text.
        /// </summary>
        public static void xprZakonczSesje(UnitOfWork Sesja)
        {
            Sesja?.Dispose();
        }

        /// <summary>
        /// Sizes the window in proportion to the screen's working area: ProcentSzerokosci percent
        /// of its width and ProcentWysokosci percent of its height, with Margines pixels of padding
        /// inside the window.
        /// </summary>
        public static void xprRozmiarProporcjonalny(Form Okno, int Margines, int ProcentSzerokosci, int ProcentWysokosci)
        {
            var obszar = Screen.PrimaryScreen?.WorkingArea ?? new System.Drawing.Rectangle(0, 0, 1280, 1024);
            Okno.Padding = new Padding(Margines);
            Okno.Size = new System.Drawing.Size(obszar.Width * ProcentSzerokosci / 100, obszar.Height * ProcentWysokosci / 100);
        }

        /// <summary>
        /// Prepares the window to be shown: at least MinSzerokosc x MinWysokosc (within the
        /// screen), centred, resizable only when Zmienny is set. Returns the same window.
        /// </summary>
        public static Form xprUtworzOkno(Form Okno, int MinSzerokosc, int MinWysokosc, bool Zmienny)
        {
            var obszar = Screen.PrimaryScreen?.WorkingArea ?? new System.Drawing.Rectangle(0, 0, 1280, 1024);
            Okno.MinimumSize = new System.Drawing.Size(Math.Min(MinSzerokosc, obszar.Width), Math.Min(MinWysokosc, obszar.Height));
            Okno.Size = new System.Drawing.Size(Math.Max(Okno.Width, Okno.MinimumSize.Width), Math.Max(Okno.Height, Okno.MinimumSize.Height));
            Okno.FormBorderStyle = Zmienny ? FormBorderStyle.Sizable : FormBorderStyle.FixedDialog;
            Okno.StartPosition = FormStartPosition.CenterScreen;
            return Okno;
        }

        /// <summary>
        /// Writes rows of a table of the database at SciezkaDostepu in one transaction.
        /// Operacja "InsertInto" adds one row per row of Wartosci (columns in the order of
        /// Kolumny: name, type, format); "Update" sets those columns on the row whose KluczKolumna
        /// equals KluczWartosc; "Delete" removes that row. The table is the persistent class
        /// mapped to Tabela; values are converted to its members' types. The program's own database
        /// is reached through its data layer (Komunikacja.Dane).
        /// </summary>
        public static void ExecuteSqlCommand_Transaction(string Operacja, string SciezkaDostepu, bool Transakcja, string Tabela,
            string[,] Kolumny, string[,] Wartosci, string Warunek = "", string KluczKolumna = "", string KluczTyp = "", string KluczWartosc = "",
            string Nazwa_Operatora = "")
        {
            var klasa = typeof(Document_Pool).Assembly.GetTypes()
                .Where(t => typeof(XPBaseObject).IsAssignableFrom(t) && !t.IsAbstract)
                .Select(t => XpoDefault.Dictionary.GetClassInfo(t))
                .FirstOrDefault(k => string.Equals(k.TableName, Tabela, StringComparison.OrdinalIgnoreCase))
                ?? throw new ArgumentException("Nieznana tabela: " + Tabela);
            var warstwa = SciezkaDostepu == Komunikacja.Dane.SciezkaDostep ? Komunikacja.Dane.DataLayer
                : XpoDefault.GetDataLayer(SciezkaDostepu, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
            using (var sesja = new UnitOfWork(warstwa))
            {
                Func<object> wiersz = () =>
                {
                    var klucz = klasa.GetPersistentMember(KluczKolumna) ?? throw new ArgumentException("Nieznana kolumna: " + KluczKolumna);
                    var id = Convert.ChangeType(KluczWartosc, Nullable.GetUnderlyingType(klucz.MemberType) ?? klucz.MemberType);
                    return klucz == klasa.KeyProperty ? sesja.GetObjectByKey(klasa, id)
                        : new XPCollection(sesja, klasa.ClassType).Cast<object>().FirstOrDefault(o => Equals(klucz.GetValue(o), id));
                };
                Action<object, int> ustaw = (obiekt, w) =>
                {
                    for (int k = 0; k < Kolumny.GetLength(0); k++)
                    {
                        var pole = klasa.GetPersistentMember(Kolumny[k, 0]) ?? throw new ArgumentException("Nieznana kolumna: " + Kolumny[k, 0]);
                        var typ = Nullable.GetUnderlyingType(pole.MemberType) ?? pole.MemberType;
                        var tekst = Wartosci[w, k];
                        pole.SetValue(obiekt, tekst == null ? null : Convert.ChangeType(tekst, typ));
                    }
                };
                switch (Operacja)
                {
                    case "InsertInto":
                        for (int w = 0; w < Wartosci.GetLength(0); w++)
                        {
                            var nowy = klasa.CreateNewObject(sesja);
                            ustaw(nowy, w);
                        }
                        break;
                    case "Update":
                        {
                            var obiekt = wiersz() ?? throw new InvalidOperationException("Brak wiersza " + KluczKolumna + " = " + KluczWartosc + " w tabeli " + Tabela);
                            ustaw(obiekt, 0);
                        }
                        break;
                    case "Delete":
                        {
                            var obiekt = wiersz();
                            if (obiekt != null)
                            {
                                sesja.Delete(obiekt);
                                try { TraceLog.Zapisz("Usuniecia", Tabela + " " + KluczKolumna + "=" + KluczWartosc + " " + Nazwa_Operatora); }
                                catch (Exception) { }
                            }
                        }
                        break;
                    default:
                        throw new ArgumentException("Nieznana operacja: " + Operacja);
                }
                sesja.CommitChanges();
            }
        }
    }
}
