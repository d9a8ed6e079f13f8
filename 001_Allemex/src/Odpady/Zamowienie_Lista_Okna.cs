using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Odpady
{
    /// <summary>Warnings shown to the user by the waste part's lists.</summary>
    public static class OknoKomunikat
    {
        public static void Ostrzezenie(string tresc)
        {
            XtraMessageBox.Show(tresc, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    /// <summary>Yes/no questions put to the user by the waste part's lists.</summary>
    public static class OknoDialog
    {
        public static DialogResult ZadajPytanie(string pytanie)
        {
            return XtraMessageBox.Show(pytanie, "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }

    /// <summary>What a list does with a new object before its window opens.</summary>
    public static class Operator
    {
        /// <summary>The numbered rights of an operator (Uzytkownik.UprawnieniePelne).</summary>
        public enum UprawnieniaTyp { EKFPZM_Parag_Modyf_Rabat = 305 }

        /// <summary>
        /// Gives a new object of the given type a UUID (when the type has one and it is empty) and
        /// saves it in its session, so that its window edits a stored record.
        /// </summary>
        public static void DodajObiekt(XPBaseObject obiekt, Type typ)
        {
            var uuid = obiekt.ClassInfo.FindMember("UUID");
            if (uuid != null && string.IsNullOrEmpty(uuid.GetValue(obiekt) as string))
                uuid.SetValue(obiekt, Guid.NewGuid().ToString());
            obiekt.Save();
        }
    }

    /// <summary>Opens the windows of the waste part's objects.</summary>
    public static class OknoNawigacja
    {
        /// <summary>
        /// Opens the window of an object as a dialog over the active window: the window class named
        /// after the object's class with "_Okno" (or "_ListaPozycji_Okno") whose xModel takes the
        /// object. It returns when the window is closed.
        /// </summary>
        public static Form Nawiguj(object obiekt)
        {
            if (obiekt == null) return null;
            Type typ = obiekt.GetType();
            foreach (string nazwa in new[] { typ.FullName + "_Okno", typ.FullName + "_ListaPozycji_Okno" })
            {
                Type okno = typ.Assembly.GetType(nazwa);
                var model = okno?.GetProperty("xModel");
                if (okno == null || !typeof(Form).IsAssignableFrom(okno) || model == null || !model.PropertyType.IsAssignableFrom(typ)) continue;
                var forma = (Form)Activator.CreateInstance(okno);
                model.SetValue(forma, obiekt);
                using (forma) forma.ShowDialog();
                return forma;
            }
            return null;
        }

        public static DialogResult WyswietlModalnieWCentrumRodzica(Form okno, Form rodzic)
        {
            okno.StartPosition = FormStartPosition.CenterParent;
            return okno.ShowDialog(rodzic);
        }
    }

    /// <summary>The flag values of a row (the Flaga of a document or contractor): 0 is no flag.</summary>
    public static class Colors
    {
        public static class Kontrahent
        {
            public const int Brak = 0;
            public const int Nieokreslony = 1;
        }

        /// <summary>The background of a flagged row.</summary>
        public static Color Kolor(int flaga) => flaga == Kontrahent.Brak ? Color.Empty : Color.Khaki;
    }

    /// <summary>The catalogue keys of the linked-document windows.</summary>
    public static partial class Konfiguracja
    {
        public static class Magazyn { public static class Kategoria { public const string KPO = "Magazyn.KPO"; } }
        public static class Sprzedaz { public static class Kategoria { public const string Faktura = "Sprzedaz.Faktura"; } }
    }

    /// <summary>
    /// The links of a list's documents: a row's flag (its Flaga, shown as the row's colour) and
    /// the windows listing the documents linked to one.
    /// </summary>
    public static class OknoPowiazania
    {
        /// <summary>Makes the list colour its flagged rows (the rows' Flaga) from the given flag on.</summary>
        public static void UstawPoKolumnieStatus(GridView widok, int kolor)
        {
            widok.Tag = kolor;
            widok.RefreshData();
        }

        /// <summary>Sets the flag of a document (0 clears it) and saves it.</summary>
        public static void UstawPoKolumnieStatus(XPBaseObject obiekt, int flaga)
        {
            obiekt.SetMemberValue("Flaga", flaga);
            obiekt.Save();
        }

        /// <summary>Colours the row of a flagged document.</summary>
        public static void PodswietlStatusWWidokuListy(GridView widok, RowStyleEventArgs e)
        {
            if (e.RowHandle < 0 || !(widok.GetRow(e.RowHandle) is XPBaseObject obiekt)) return;
            int flaga = obiekt.ClassInfo.FindMember("Flaga")?.GetValue(obiekt) is int f ? f : 0;
            int od = widok.Tag is int k ? k : Colors.Kontrahent.Nieokreslony;
            if (flaga != Colors.Kontrahent.Brak && flaga >= od) e.Appearance.BackColor = Colors.Kolor(flaga);
        }

        /// <summary>
        /// Opens a window listing the documents of a type linked to a document, in the columns of
        /// the type's fields named (captioned by their display names).
        /// </summary>
        public static Form UruchomOkno(Type typ, IEnumerable dokumenty, string catalogKey = null, string description = null, string[] kolumny = null)
        {
            var forma = new XtraForm { Text = description ?? typ.Name, Name = catalogKey ?? typ.Name, Width = 700, Height = 400 };
            var siatka = new GridControl { Dock = DockStyle.Fill };
            var widok = new GridView(siatka);
            widok.OptionsBehavior.Editable = false;
            siatka.MainView = widok;
            foreach (string pole in kolumny ?? new string[0])
                widok.Columns.AddVisible(pole, typ.GetProperty(pole)?.GetCustomAttributes(typeof(DisplayNameAttribute), true).Cast<DisplayNameAttribute>().FirstOrDefault()?.DisplayName ?? pole);
            siatka.DataSource = dokumenty.Cast<object>().ToList();
            forma.Controls.Add(siatka);
            forma.Show();
            return forma;
        }

        /// <summary>A list may close unless a window of linked documents it opened is still open.</summary>
        public static bool SzybkieSprawdzeniePowiazan(Form forma)
        {
            return forma.OwnedForms.Length == 0;
        }

        /// <summary>Confirms the list as used to pick documents for a link: its window closes with OK.</summary>
        public static void UruchomOknoPowiazaniaObiektowDowolne(Control rodzic)
        {
            Form forma = rodzic as Form ?? rodzic?.FindForm();
            if (forma == null) return;
            forma.DialogResult = DialogResult.OK;
            if (!forma.Modal) forma.Close();
        }
    }

    /// <summary>The services a list opens on its documents.</summary>
    public static class OknoServis
    {
        /// <summary>
        /// Settles an order: its totals are recomputed from its lines and saved, then its waste
        /// lines are shown with what was realised of each.
        /// </summary>
        public static Form UruchomOknoRozliczanieZamowienia(Zamowienie zamowienie)
        {
            if (zamowienie == null)
            {
                OknoKomunikat.Ostrzezenie("Proszę zaznaczyć zamówienie na liście.");
                return null;
            }
            zamowienie.Przelicz();
            zamowienie.Save();
            return OknoPowiazania.UruchomOkno(typeof(Zamowienie_Odpad), zamowienie.Odpady, description: "Rozliczenie zamówienia " + zamowienie.Numer,
                kolumny: new[] { "NazwaTowaru", "KodOdpadu", "Jednostka", "Ilosc", "IloscZrealizowana" });
        }
    }
}
