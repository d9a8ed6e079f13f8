/*
 * Supplies the dialog texts for the vehicle-acceptance lists, exports PCC-3 data for DZ documents
 * and provides a small edit dialog for one document. PodajJezyk resolves a key from its own table
 * first and passes any other key to the shared message dictionary. Eksport_PCC3 does all its work
 * in its constructor: it queries, writes one XML file per document and reports a count.
 * ExportCSV_PCC_3 writes a list the caller already holds to a timestamped CSV file. The edit
 * dialog writes the editor values back to the document and commits the session the caller
 * assigned.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Xpo;

namespace Allemex.DemontazPojazdow
{
    /// <summary>Teksty komunikatów list stacji demontażu, po kluczu, i tłumaczenie okien.</summary>
    public static class PodajJezyk
    {
        /// <summary>
        /// The local entries win over the shared dictionary, so a key defined here keeps this text
        /// even if the dictionary also has it.
        /// </summary>
        static readonly Dictionary<string, string> Teksty = new Dictionary<string, string>
        {
            { "Komunikat_ResetujUstawienia", "Czy przywrócić domyślny układ listy?" },
            { "Funkcja_W_Przygotowaniu_Napisz_Do_Producenta", "Funkcja w przygotowaniu. Napisz do producenta programu." },
            { "Lista_DostawaTowaru_Nie_Wybrano_Faktury", "Nie wybrano żadnego dokumentu!" },
            { "PotwierdzNiewyslanoDokumentPCC", "Czy oznaczyć deklarację PCC-3 jako niewysłaną?" },
            { "Lista_EwidencjaTowar_ArchiwalnyOznaczyc", "Czy oznaczyć dokument jako archiwalny?" },
            { "Lista_EwidencjaTowar_NieArchiwalnyOznaczyc", "Czy oznaczyć dokument jako bieżący?" },
            { "Lista_EwidencjaTowar_BrakWybranegoDokumentu", "Nie wybrano dokumentu" },
        };

        /// <summary>Tekst pod kluczem; bez niego tekst słownika komunikatów (albo sam klucz).</summary>
        public static string Tekst(string Klucz)
        {
            string tekst;
            return Teksty.TryGetValue(Klucz, out tekst) ? tekst : Allemex.Odpady.SlownikJezykowy.GetSlowo(Klucz);
        }

        /// <summary>Tekst pod kluczem (pierwszy element), a bez niego tekst domyślny (drugi element).</summary>
        public static string Tekst(object[] KluczTekst)
        {
            string klucz = Convert.ToString(KluczTekst[0]);
            string tekst;
            if (Teksty.TryGetValue(klucz, out tekst)) return tekst;
            // A default text given as the second element is preferred to the dictionary lookup.
            // The array must have at least one element, because element 0 is read first.
            return KluczTekst.Length > 1 ? Convert.ToString(KluczTekst[1]) : Tekst(klucz);
        }

        /// <summary>Tłumaczy okno na wybraną wersję językową.</summary>
        public static void Formatka(Form Okno)
        {
            // Only DevExpress forms are translated; any other Form is left as it is.
            if (Okno is DevExpress.XtraEditors.XtraForm) Allemex.Dodatki.ViewModel.WersjaJezykowa.Tlumacz((DevExpress.XtraEditors.XtraForm)Okno);
        }
    }

    /// <summary>
    /// Eksport danych PCC-3 bieżących dokumentów DZ, których deklaracji jeszcze nie wysłano (z płatnikiem,
    /// pojazdem i pozycjami): plik każdego dokumentu (PrzyjeciePojazdu_DZ.GenerujPCC3_XML) w folderze PCC3 raportów.
    /// </summary>
    public class Eksport_PCC3
    {
        public enum TypEksportu { xml }

        public Eksport_PCC3(TypEksportu Typ, string Tytul)
        {
            // One unit of work is used both to load the documents and to generate each file.
            UnitOfWork sesja = new UnitOfWork();
            string folder = Path.Combine(Allemex.Odpady.Opakowania.KatalogRaportow, "PCC3");
            Directory.CreateDirectory(folder);
            int ile = 0;
            // The query picks current documents whose PCC-3 send date is still empty.
            foreach (PrzyjeciePojazdu_DZ dz in new XPCollection<PrzyjeciePojazdu_DZ>(sesja, DevExpress.Data.Filtering.CriteriaOperator.Parse("BiezacyDokument = true and PlatnoscPCC3DataWyslania is null")))
            {
                // Documents with no vehicle lines, no payer or no vehicle are skipped silently and
                // are not counted.
                if (dz.LiniePojazdy.Count == 0 || dz.Plater == null || dz.Pojazd == null) continue;
                // Characters that are invalid in file names become separators, and spaces and '/'
                // also become '_'. For example, "DZ 5/24" becomes "DZ_5_24"; without a number, the
                // Id is used.
                string nazwa = string.Join("_", (dz.Numer ?? dz.Id.ToString()).Split(Path.GetInvalidFileNameChars())).Replace(' ', '_').Replace('/', '_');
                dz.GenerujPCC3_XML(sesja, Path.Combine(folder, nazwa + ".xml"));
                ile++;
            }
            // The count covers only the files that were generated, not every document the query
            // returned.
            DevExpress.XtraEditors.XtraMessageBox.Show("Wyeksportowano dokumentów: " + ile + "\n" + folder, Tytul, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    /// <summary>Eksport listy dokumentów DZ do pliku CSV w folderze raportów.</summary>
    public class ExportCSV_PCC_3
    {
        readonly XPCollection Dane;
        readonly string Nazwa;

        public ExportCSV_PCC_3(XPCollection Dane, string Nazwa)
        {
            this.Dane = Dane;
            this.Nazwa = Nazwa;
        }

        /// <summary>Plik, do którego zapisano listę (po Uruchom).</summary>
        public string Plik { get; private set; }

        /// <summary>Zapisuje wszystkie dokumenty listy: numer, datę, płatnika, wartość podatku, wysłanie i zapłatę PCC-3.</summary>
        public void Uruchom(object sender, EventArgs e)
        {
            // The header fixes the column order that each row below must follow.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Numer;DataWystawienia;Platnik;Pesel;WartoscPodatku;DataWyslaniaPCC3;DataZaplatyPCC3");
            foreach (PrzyjeciePojazdu_DZ dz in Dane.Cast<PrzyjeciePojazdu_DZ>())
            {
                // A missing payer leaves empty name and PESEL fields, because string.Join writes
                // nulls as empty strings. The tax value and dates are formatted in the current
                // culture, so under Polish settings 12.5 is written as "12,50".
                sb.AppendLine(string.Join(";", dz.Numer, dz.DataWystawienia.ToShortDateString(), dz.Plater?.Nazwa, dz.Plater?.Pesel,
                    dz.WartoscPodatku.ToString("0.00"), dz.PlatnoscPCC3DataWyslania?.ToShortDateString(), dz.PlatnoscPCC3DataPotwierdzenia?.ToShortDateString()));
            }
            Directory.CreateDirectory(Allemex.Odpady.Opakowania.KatalogRaportow);
            // A null name becomes "PCC3". The second-resolution timestamp gives each run its own
            // file, so an earlier export is not overwritten.
            Plik = Path.Combine(Allemex.Odpady.Opakowania.KatalogRaportow, string.Join("_", (Nazwa ?? "PCC3").Split(Path.GetInvalidFileNameChars())) + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".csv");
            File.WriteAllText(Plik, sb.ToString(), Encoding.UTF8);
        }
    }

    /// <summary>Zmiana danych dokumentu DZ: numer, data wystawienia i komentarz; OK zapisuje go w sesji.</summary>
    public class PrzyjeciePojazdu_DZ_Dane_Modyfikacja : DevExpress.XtraEditors.XtraForm
    {
        readonly PrzyjeciePojazdu_DZ Dokument;
        DevExpress.XtraEditors.TextEdit Numer;
        DevExpress.XtraEditors.DateEdit DataWystawienia;
        DevExpress.XtraEditors.TextEdit Komentarz;
        DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;

        public PrzyjeciePojazdu_DZ_Dane_Modyfikacja(PrzyjeciePojazdu_DZ Dokument)
        {
            this.Dokument = Dokument;
            // The editors exist only after this call, so they can be filled from the document only
            // afterwards.
            InitializeComponent();
            this.Numer.EditValue = Dokument.Numer;
            this.DataWystawienia.EditValue = Dokument.DataWystawienia;
            this.Komentarz.EditValue = Dokument.Komentarz;
        }

        /// <summary>Sesja, w której dokument jest zapisywany.</summary>
        public UnitOfWork Sesja { get; set; }

        private void InitializeComponent()
        {
            this.Numer = new DevExpress.XtraEditors.TextEdit();
            this.DataWystawienia = new DevExpress.XtraEditors.DateEdit();
            this.Komentarz = new DevExpress.XtraEditors.TextEdit();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.Numer.Location = new System.Drawing.Point(12, 12);
            this.Numer.Size = new System.Drawing.Size(300, 20);
            this.DataWystawienia.Location = new System.Drawing.Point(12, 38);
            this.DataWystawienia.Size = new System.Drawing.Size(300, 20);
            this.Komentarz.Location = new System.Drawing.Point(12, 64);
            this.Komentarz.Size = new System.Drawing.Size(300, 20);
            this.PrzyciskOK.Location = new System.Drawing.Point(156, 96);
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskAnuluj.Location = new System.Drawing.Point(237, 96);
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.PrzyciskAnuluj.Click += new System.EventHandler(this.PrzyciskAnuluj_Click);
            this.ClientSize = new System.Drawing.Size(324, 130);
            this.Controls.AddRange(new Control[] { this.Numer, this.DataWystawienia, this.Komentarz, this.PrzyciskOK, this.PrzyciskAnuluj });
            this.Text = "Przyjęcie pojazdu DZ - dane dokumentu";
            this.ResumeLayout(false);
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // Convert.ToString turns an editor value that was left empty into an empty string, so
            // the document never gets a null here.
            Dokument.Numer = Convert.ToString(this.Numer.EditValue);
            Dokument.DataWystawienia = this.DataWystawienia.DateTime;
            Dokument.Komentarz = Convert.ToString(this.Komentarz.EditValue);
            Dokument.Modyfikuj = DateTime.Now;
            // Save only marks the object in its session. Nothing is written until CommitChanges
            // runs, so Sesja must be assigned before OK is clicked.
            Dokument.Save();
            this.Sesja.CommitChanges();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void PrzyciskAnuluj_Click(object sender, EventArgs e)
        {
            // Cancel closes the dialog without touching the document, so none of the editor values
            // are copied back.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
