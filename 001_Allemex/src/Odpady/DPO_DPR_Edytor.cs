/*
 * Edits a document through its member names: at Shown, Wczytaj reads Numer, DataWystawienia and
 * Komentarz from Dokument, so DPO_Okno or DPR_Okno must set it before showing. Zapisz writes the
 * fields back as string and DateTime, saves and commits the document's session, and returns OK.
 * Anuluj drops the session's pending changes only in Dodac mode and returns Cancel.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Editor shared by the DPO and DPR documents: their number, issue date and comment. Saving
    /// writes the fields into the document and commits its session; cancelling a new document
    /// drops it.
    /// </summary>
    public class DPO_DPR_Edytor : XtraForm
    {
        /// <summary>
        /// Typed by the subclasses' DPO and DPR properties, which cast it to their own document
        /// type.
        /// </summary>
        protected XPLiteObject Dokument;
        readonly TextEdit PoleNumer = new TextEdit { Name = "PoleNumer", Left = 130, Top = 8, Width = 260 };
        readonly DateEdit PoleData = new DateEdit { Name = "PoleData", Left = 130, Top = 36, Width = 260 };
        readonly TextEdit PoleKomentarz = new TextEdit { Name = "PoleKomentarz", Left = 130, Top = 64, Width = 260 };

        public TrybEdycji TrybEdycji { get; set; }

        public DPO_DPR_Edytor(string Tytul)
        {
            Text = Tytul;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(400, 132);
            Controls.Add(new LabelControl { Text = "Numer", Left = 8, Top = 11 });
            Controls.Add(new LabelControl { Text = "Data wystawienia", Left = 8, Top = 39 });
            Controls.Add(new LabelControl { Text = "Komentarz", Left = 8, Top = 67 });
            Controls.Add(PoleNumer);
            Controls.Add(PoleData);
            Controls.Add(PoleKomentarz);
            SimpleButton PrzyciskZapisz = new SimpleButton { Name = "PrzyciskZapisz", Text = "Zapisz", Left = 130, Top = 96 };
            SimpleButton PrzyciskAnuluj = new SimpleButton { Name = "PrzyciskAnuluj", Text = "Anuluj", Left = 230, Top = 96 };
            PrzyciskZapisz.Click += (s, e) => Zapisz();
            PrzyciskAnuluj.Click += (s, e) => Anuluj();
            Controls.Add(PrzyciskZapisz);
            Controls.Add(PrzyciskAnuluj);
            Shown += (s, e) => Wczytaj();
        }

        void Wczytaj()
        {
            PoleNumer.EditValue = Dokument.GetMemberValue("Numer");
            PoleData.EditValue = Dokument.GetMemberValue("DataWystawienia");
            PoleKomentarz.EditValue = Dokument.GetMemberValue("Komentarz");
        }

        public void Zapisz()
        {
            Dokument.SetMemberValue("Numer", Convert.ToString(PoleNumer.EditValue));
            // An empty date field gives DateTime.MinValue, the value Data.Null treats as the empty
            // date.
            Dokument.SetMemberValue("DataWystawienia", Convert.ToDateTime(PoleData.EditValue));
            Dokument.SetMemberValue("Komentarz", Convert.ToString(PoleKomentarz.EditValue));
            Dokument.Save();
            // Commits every pending change of the session, not only this document's.
            Dokument.Session.CommitChanges();
            // On a modal form this also closes it.
            DialogResult = DialogResult.OK;
        }

        public void Anuluj()
        {
            // Outside Dodac mode, pending changes stay in the session uncommitted.
            if (TrybEdycji == TrybEdycji.Dodac)
                Dokument.Session.DropChanges();
            DialogResult = DialogResult.Cancel;
        }
    }
}
