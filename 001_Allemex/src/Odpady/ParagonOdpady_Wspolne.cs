// Stands in for the shared settings and helpers the waste receipt windows (ParagonOdpady_Lista,
// ParagonOdpady_Okno) call and no file of the program holds: the station's settings and colours,
// the shared address fields, the document helpers of the lists and the session moves of a document.
using System;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Odpady
{
    /// <summary>The waste receipts' settings: the station's (section Stacja of program.ini) and the colours of their windows.</summary>
    public static partial class Konfiguracja
    {
        /// <summary>The version level of the local shop's receipts (key ParagonOdpadyKontrahenciKraje of section SklepLokalny; 0 when not set): from 1 on the receipt window shows its addresses.</summary>
        public static int SklepLokalnyParagonOdpadyKontrahenciKraje => int.TryParse(Program.plikIni.ReadValue("SklepLokalny", "ParagonOdpadyKontrahenciKraje"), out int w) ? w : 0;

        /// <summary>The program's settings of the receipts (section Ustawienia of program.ini).</summary>
        public static class Ustawienia
        {
            /// <summary>A receipt's warehouse is the station's and its warehouse effect is on (ParagonyMagazynZDokumentem = true).</summary>
            public static bool ParagonyMagazynZDokumentem => bool.TryParse(Program.plikIni.ReadValue("Ustawienia", "ParagonyMagazynZDokumentem"), out bool b) && b;
        }

        /// <summary>The settings of this work station (section Stacja of program.ini).</summary>
        public static class Stacja
        {
            static string Czytaj(string Klucz) => Program.plikIni.ReadValue("Stacja", Klucz);
            static void Zapisz(string Klucz, object Wartosc) => Program.plikIni.WriteValue("Stacja", Klucz, Wartosc?.ToString() ?? "");
            static int Liczba(string Klucz, int Brak) => int.TryParse(Czytaj(Klucz), out int i) ? i : Brak;

            /// <summary>The numbers of the ODBUD cash receipts kept by the station (null when reset).</summary>
            public static string ParagonODBUD_Kasa_Numery { get => Czytaj("ParagonODBUD_Kasa_Numery"); set => Zapisz("ParagonODBUD_Kasa_Numery", value); }

            /// <summary>The payment form chosen last on the station.</summary>
            public static string FormaPlatnosciOstatnio { get => Czytaj("FormaPlatnosciOstatnio"); set => Zapisz("FormaPlatnosciOstatnio", value); }

            /// <summary>The skin of the station's windows.</summary>
            public static string WygladOkien => Czytaj("WygladOkien");

            /// <summary>The index of the station's warehouse of waste receipts (-1 when not set).</summary>
            public static int MagazynParagonyOdpady => Liczba("MagazynParagonyOdpady", -1);

            /// <summary>The index of the station's cash register of waste receipts (-1 when not set).</summary>
            public static int KasaParagonyOdpady => Liczba("KasaParagonyOdpady", -1);

            /// <summary>The decimal places a receipt line's price is rounded to (2 when not set).</summary>
            public static int KasaZaokraglenie => Liczba("KasaZaokraglenie", 2);
        }

        /// <summary>The colours of the windows and of the flagged rows (Flaga 1 red, 2 green, 3 blue).</summary>
        public static class Wyglad
        {
            public static Color Tlo => Color.White;
            public static Color Kontrolka => SystemColors.Control;
            public static Color Kontrolka_Tekst => SystemColors.ControlText;
            public static Color Odwrocony_Tlo => Color.FromArgb(64, 64, 64);
            public static Color Odwrocony_Tekst => Color.White;
            public static Color Fg_Normalny => Color.Black;
            public static Color Fg_Czerwony => Color.FromArgb(255, 199, 206);
            public static Color Fg_Czerwony_Tekst => Color.FromArgb(156, 0, 6);
            public static Color Fg_Zielony => Color.FromArgb(198, 239, 206);
            public static Color Fg_Zielony_Tekst => Color.FromArgb(0, 97, 0);
            public static Color Fg_Niebieski => Color.FromArgb(189, 215, 238);
            public static Color Fg_Niebieski_Tekst => Color.FromArgb(31, 78, 121);
        }
    }

    /// <summary>
    /// The values the receipt and invoice windows hand each other: the window's mode flag
    /// (Link_Badz: null or "Edytuj" show OK, "OK" after OK) and the address of the edited document.
    /// </summary>
    public static class Stałe
    {
        public static string Link_Badz;
        public static string NIP;
        public static string Ulica;
        public static string NrDomu;
        public static string KodPocztowy;
        public static string Miasto;
        public static string Wojewodztwo;
        public static string Kraj;
    }

    /// <summary>The program's clock.</summary>
    public static class MojeStałe
    {
        public static DateTime AktualnyCzas => DateTime.Now;
    }

    /// <summary>Whether a document is stored yet.</summary>
    public static class Objects
    {
        /// <summary>True for no object or one not saved yet.</summary>
        public static bool IsNew(XPBaseObject Obiekt) => Obiekt == null || Obiekt.Session.IsNewObject(Obiekt);
    }

    /// <summary>Moves a document into another session.</summary>
    public static class ParagonOdpady_Sesje
    {
        /// <summary>The same object in the given session (itself when already there or not saved yet).</summary>
        public static XPBaseObject GetSession(this XPBaseObject Obiekt, Session Sesja)
        {
            if (Obiekt.Session == Sesja || Obiekt.Session.IsNewObject(Obiekt)) return Obiekt;
            return (XPBaseObject)Sesja.GetObjectByKey(Obiekt.GetType(), Obiekt.Session.GetKeyValue(Obiekt));
        }

        /// <summary>The same object in a session of the given database (itself when its session is on it).</summary>
        public static XPBaseObject GetSession(this XPBaseObject Obiekt, IDataLayer Baza)
        {
            if (Obiekt.Session.DataLayer == Baza) return Obiekt;
            return GetSession(Obiekt, new UnitOfWork(Baza));
        }
    }

    /// <summary>The document helpers of the lists: export, opening the edit windows, deleting.</summary>
    public static partial class Helper
    {
        public enum EksportDo { Excel, ExcelX, PDF, Word, WordX }

        /// <summary>Exports the grid to a file the user chooses; Otworz opens the file afterwards.</summary>
        public static void Eksport(GridView Widok, EksportDo Format, bool Otworz)
        {
            string rozszerzenie = new[] { ".xls", ".xlsx", ".pdf", ".doc", ".docx" }[(int)Format];
            using (SaveFileDialog Dialog = new SaveFileDialog { DefaultExt = rozszerzenie, Filter = "*" + rozszerzenie + "|*" + rozszerzenie })
            {
                if (Dialog.ShowDialog() != DialogResult.OK) return;
                switch (Format)
                {
                    case EksportDo.Excel: Widok.ExportToXls(Dialog.FileName); break;
                    case EksportDo.ExcelX: Widok.ExportToXlsx(Dialog.FileName); break;
                    case EksportDo.PDF: Widok.ExportToPdf(Dialog.FileName); break;
                    case EksportDo.Word: Widok.GridControl.ExportToDoc(Dialog.FileName, null); break;
                    case EksportDo.WordX: Widok.GridControl.ExportToDocx(Dialog.FileName, null); break;
                }
                if (Otworz) System.Diagnostics.Process.Start(Dialog.FileName);
            }
        }

        /// <summary>The name of the member the expression reads.</summary>
        public static string Nazwa<T>(Expression<Func<T>> Wyrazenie)
        {
            Expression e = Wyrazenie.Body is UnaryExpression u ? u.Operand : Wyrazenie.Body;
            return ((MemberExpression)e).Member.Name;
        }

        /// <summary>A property name in brackets, as criteria text takes it.</summary>
        public static string Nawias(string Nazwa) => "[" + Nazwa + "]";

        /// <summary>Shows the second window modally over the first; true when it closed with OK.</summary>
        public static bool OtworzFormeModalna(XtraForm OkGlowne, XtraForm OkDodatkowe)
        {
            return OkDodatkowe.ShowDialog(OkGlowne) == DialogResult.OK;
        }

        /// <summary>
        /// Opens the edit window of a new document: made by Utworz, prepared by Przygotuj. When the
        /// window was closed with OK (its DialogResult or Stałe.Link_Badz "OK") and Warunek accepts
        /// it, its session (its Sesja) is committed and true returned.
        /// </summary>
        public static bool NowyDokument(Form Rodzic, Func<XtraForm> Utworz, Action<object> Przygotuj, Func<object, bool> Warunek)
        {
            using (XtraForm Okno = Utworz())
            {
                Przygotuj(Okno);
                bool ok = Okno.ShowDialog(Rodzic) == DialogResult.OK | Stałe.Link_Badz == "OK";
                Stałe.Link_Badz = null;
                if (!ok || !Warunek(Okno)) return false;
                (Okno.GetType().GetField("Sesja")?.GetValue(Okno) as UnitOfWork)?.CommitChanges();
                return true;
            }
        }

        /// <summary>Opens the edit window of a stored document; as NowyDokument.</summary>
        public static bool EdytujDokument(Form Rodzic, Func<XtraForm> Utworz, Action<object> Przygotuj, Func<object, bool> Warunek)
        {
            return NowyDokument(Rodzic, Utworz, Przygotuj, Warunek);
        }

        /// <summary>
        /// Deletes the document Dokument gives (its deletion was asked before): Przed runs first,
        /// Warunek must accept it; a stored one is deleted and its session committed.
        /// </summary>
        public static bool UsunDokument(Form Rodzic, Func<object> Dokument, Func<bool> CzyNowy, Action<object> Przed, Func<object, bool> Warunek)
        {
            if (!(Dokument() is XPBaseObject Obiekt)) return false;
            Przed(Obiekt);
            if (!Warunek(Obiekt)) return false;
            if (!CzyNowy())
            {
                Obiekt.Delete();
                (Obiekt.Session as UnitOfWork)?.CommitChanges();
            }
            return true;
        }
    }
}

namespace Allemex
{
    /// <summary>The kinds of business partner (xKontrahent.Typ): 0 an ordinary contractor.</summary>
    public enum KontrahentBizneset { Kontrahent = 0 }
}
