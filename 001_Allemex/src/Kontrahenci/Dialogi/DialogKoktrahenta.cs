/*
 * Builds a two-column table of labelled text boxes, one per contractor field, and pairs each box
 * with a setter kept in pola. The constructor fills the boxes from the contractor. OK runs every
 * setter and then saves through the connection string when one was given.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Kontrahenci.Dialogi
{
    /// <summary>
    /// Edits a contractor's card: code, name, address, tax numbers and contacts. OK writes the texts
    /// back into the contractor and, with a connection, saves it (Kontrahent.ZapiszDoBazy); Cancel
    /// leaves the contractor as it was.
    /// </summary>
    public class DialogKoktrahenta : XtraForm
    {
        readonly Kontrahent kontrahent;
        readonly SqlConnection bazaDanych;
        /// <summary>
        /// Each editor is paired with the action that writes its text back into the contractor,
        /// kept in the order the fields were added.
        /// </summary>
        readonly List<KeyValuePair<TextEdit, Action<string>>> pola = new List<KeyValuePair<TextEdit, Action<string>>>();
        protected SimpleButton PrzyciskOK;
        protected SimpleButton PrzyciskAnuluj;
        TableLayoutPanel uklad;

        /// <summary>
        /// True only when OK saved and ZapiszDoBazy reported success; it stays false on Cancel or
        /// when there is no connection.
        /// </summary>
        public bool Zapisano { get; private set; }

        public DialogKoktrahenta(Kontrahent Kontrahent, SqlConnection BazaDanych)
        {
            // A null contractor stops construction here, before any control is built, since every
            // field reads from it.
            kontrahent = Kontrahent ?? throw new ArgumentNullException("Kontrahent");
            bazaDanych = BazaDanych;
            Text = "Kontrahent";
            Width = 520;
            Height = 520;
            StartPosition = FormStartPosition.CenterParent;
            // A fixed 140-pixel label column plus an editor column that takes the rest; label and
            // editor added in pairs fill the table row by row.
            uklad = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            uklad.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140));
            uklad.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            Pole("Kod", kontrahent.KodKontrahenta, v => kontrahent.KodKontrahenta = v);
            Pole("Nazwa", kontrahent.Nazwa, v => kontrahent.Nazwa = v);
            Pole("Ulica", kontrahent.Ulica, v => kontrahent.Ulica = v);
            Pole("Numer", kontrahent.NumerLokalu, v => kontrahent.NumerLokalu = v);
            Pole("Kod pocztowy", kontrahent.KodPocztowy, v => kontrahent.KodPocztowy = v);
            Pole("Miasto", kontrahent.Miasto, v => kontrahent.Miasto = v);
            Pole("Poczta", kontrahent.Poczta, v => kontrahent.Poczta = v);
            Pole("Gmina", kontrahent.Gmina, v => kontrahent.Gmina = v);
            Pole("Powiat", kontrahent.Powiat, v => kontrahent.Powiat = v);
            Pole("Województwo", kontrahent.Wojewodztwo, v => kontrahent.Wojewodztwo = v);
            Pole("NIP", kontrahent.NIP, v => kontrahent.NIP = v);
            Pole("REGON", kontrahent.REGON, v => kontrahent.REGON = v);
            Pole("PESEL", kontrahent.Pesel, v => kontrahent.Pesel = v);
            Pole("Telefon", kontrahent.Telefon, v => kontrahent.Telefon = v);
            Pole("E-mail", kontrahent.AdresEmail, v => kontrahent.AdresEmail = v);
            Panel dol = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            PrzyciskOK = new SimpleButton { Text = "OK", Left = 8, Top = 6, Width = 90 };
            PrzyciskAnuluj = new SimpleButton { Text = "Anuluj", Left = 106, Top = 6, Width = 90 };
            PrzyciskOK.Click += PrzyciskOK_Click;
            PrzyciskAnuluj.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            dol.Controls.Add(PrzyciskOK);
            dol.Controls.Add(PrzyciskAnuluj);
            // uklad is added before dol because WinForms docks the last-added control first, so
            // the bottom panel claims its strip and the Fill table takes what is left.
            Controls.Add(uklad);
            Controls.Add(dol);
        }

        void Pole(string Etykieta, string Wartosc, Action<string> Zapisz)
        {
            TextEdit edytor = new TextEdit { Dock = DockStyle.Fill, Name = "pole" + pola.Count };
            // A null value shows as an empty box, so OK writes an empty string, not null, back
            // into that field.
            edytor.Text = Wartosc ?? "";
            uklad.Controls.Add(new Label { Text = Etykieta, AutoSize = true, Anchor = AnchorStyles.Left });
            uklad.Controls.Add(edytor);
            pola.Add(new KeyValuePair<TextEdit, Action<string>>(edytor, Zapisz));
        }

        void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // Setters run in the order the fields were added, all before any save, so the saved
            // contractor holds every edited text.
            foreach (var pole in pola)
                pole.Value(pole.Key.Text ?? "");
            if (bazaDanych != null)
                Zapisano = Kontrahent.ZapiszDoBazy(kontrahent, bazaDanych.ConnectionString);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
