using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Allemex.Dodatki;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Odpady.ImportowanieDanych
{
    /// <summary>
    /// What the import windows share: their settings (kept as KonfiguracjaUstawien records of the
    /// module "ImportowanieDanych" in the program's database), their icons, the statements they run
    /// on the program's database and the report of a database error.
    /// </summary>
    public static class CommonMethods
    {
        const string Modul = "ImportowanieDanych";

        static readonly ImageList Ikony = new ImageList { ImageSize = new Size(32, 32), ColorDepth = ColorDepth.Depth32Bit };
        static readonly Dictionary<string, int> IndeksyIkon = new Dictionary<string, int>();

        public static DateTime DodajDni(DateTime Data, int Dni)
        {
            return Data.AddDays(Dni);
        }

        /// <summary>The stored value of a setting, turned into the type of the default; the default when none is stored.</summary>
        public static object Sql_WczytajUstawienia(string Nazwa, object Domyslna)
        {
            using (UnitOfWork uow = new UnitOfWork(XpoDefault.DataLayer))
            {
                KonfiguracjaUstawien ustawienie = Znajdz(uow, Nazwa);
                if (ustawienie == null || ustawienie.WartoscString == null)
                    return Domyslna;
                if (Domyslna == null || Domyslna is string)
                    return ustawienie.WartoscString;
                try
                {
                    return Convert.ChangeType(ustawienie.WartoscString, Domyslna.GetType(), System.Globalization.CultureInfo.InvariantCulture);
                }
                catch (FormatException)
                {
                    return Domyslna;
                }
            }
        }

        /// <summary>A setting known by its identifier rather than a name.</summary>
        public static object Sql_WczytajUstawienia(Guid Identyfikator, object Domyslna)
        {
            return Sql_WczytajUstawienia(Identyfikator.ToString(), Domyslna);
        }

        /// <summary>Stores the value of a setting, creating its record the first time.</summary>
        public static void Sql_ZapiszUstawienie(string Nazwa, object Wartosc)
        {
            using (UnitOfWork uow = new UnitOfWork(XpoDefault.DataLayer))
            {
                KonfiguracjaUstawien ustawienie = Znajdz(uow, Nazwa) ?? new KonfiguracjaUstawien(uow) { NazwaUstawienia = Nazwa, Modul = Modul };
                ustawienie.WartoscString = Wartosc == null ? null : Convert.ToString(Wartosc, System.Globalization.CultureInfo.InvariantCulture);
                uow.CommitChanges();
            }
        }

        static KonfiguracjaUstawien Znajdz(UnitOfWork uow, string Nazwa)
        {
            return uow.FindObject<KonfiguracjaUstawien>(CriteriaOperator.Parse("NazwaUstawienia = ? AND Modul = ?", Nazwa, Modul));
        }

        /// <summary>An image of the program's resources by its name; null (no image) when it has none of that name.</summary>
        public static Image Sql_WczytajObrazek(string Nazwa)
        {
            return Allemex.Properties.Resources.ResourceManager.GetObject(Nazwa) as Image;
        }

        /// <summary>The icon list of the import windows' toolbars.</summary>
        public static ImageList PobierzListeObrazkowIkon()
        {
            return Ikony;
        }

        /// <summary>The index of an icon in that list, added on first use; -1 when there is no image of that name.</summary>
        public static int DajIndexLargeIkony(string Nazwa)
        {
            int indeks;
            if (IndeksyIkon.TryGetValue(Nazwa, out indeks))
                return indeks;
            Image obrazek = Sql_WczytajObrazek(Nazwa);
            if (obrazek == null)
                return -1;
            Ikony.Images.Add(Nazwa, obrazek);
            return IndeksyIkon[Nazwa] = Ikony.Images.Count - 1;
        }

        /// <summary>Runs a statement on the program's database; a failure is reported and gives -1.</summary>
        public static int Sql_WykonajPolecenie(string Polecenie)
        {
            try
            {
                using (UnitOfWork uow = new UnitOfWork(XpoDefault.DataLayer))
                    return uow.ExecuteNonQuery(Polecenie);
            }
            catch (Exception Blad)
            {
                ObslugaBleduSQL(Blad, nameof(CommonMethods), nameof(Sql_WykonajPolecenie));
                return -1;
            }
        }

        /// <summary>Tells the user a database operation failed: the message, and where it failed.</summary>
        public static void ObslugaBleduSQL(Exception Blad, string Okno, string Metoda)
        {
            MessageBox.Show(Blad.Message + Environment.NewLine + Environment.NewLine + Okno + "." + Metoda, "Błąd bazy danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
