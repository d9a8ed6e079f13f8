/*
 * Maps numbering series for PWK documents to the table dokumenty_pwk_ustawienia through XPO: a
 * prefix, a description, a running counter and a type. GenerujNumer takes the next number from a
 * document's series. UtworzDomyslne replaces every series with three new rows after a Yes/No
 * question. GenerujListe and Wybierz read the series for lists and combos.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Allemex.Odpady
{
    [OptimisticLocking(true)]
    [Persistent("dokumenty_pwk_ustawienia")]
    public class SeriaPWK : XPLiteObject
    {
        int id;
        /// <summary>
        /// Key(true) lets XPO generate the Id when a new row is saved.
        /// </summary>
        [Persistent("id"), Key(true)]
        public int Id { get { return id; } set { SetPropertyValue(nameof(Id), ref id, value); } }
        string seria;
        [Size(255), Persistent("seria")]
        public string Seria { get { return seria; } set { SetPropertyValue(nameof(Seria), ref seria, value); } }
        string opis;
        [Size(255), Persistent("opis")]
        public string Opis { get { return opis; } set { SetPropertyValue(nameof(Opis), ref opis, value); } }
        /// <summary>
        /// Joins the prefix and the description with no separator, so "A" and "opis" give "Aopis".
        /// </summary>
        public override string ToString()
        {
            return "" + seria + "" + opis + "";
        }
        int kolejny_numer;
        [Persistent("kolejny_numer")]
        public int KolejnyNumer { get { return kolejny_numer; } set { SetPropertyValue(nameof(KolejnyNumer), ref kolejny_numer, value); } }
        int fTyp;
        /// <summary>
        /// Without a Persistent attribute, XPO stores this under the property name; Wybierz lists
        /// only series with Typ 2.
        /// </summary>
        public int Typ { get => fTyp; set => SetPropertyValue(nameof(Typ), ref fTyp, value); }
        public SeriaPWK() : base() { }
        public SeriaPWK(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        /// <summary>
        /// Raises the series counter by one and gives the document the prefix plus the new counter:
        /// prefix "A" with counter 4 becomes 5 and number "A5". Only the document is saved here,
        /// and nothing is committed.
        /// </summary>
        public static void GenerujNumer(PotwierdzenieWystawieniaKontenera xDokument)
        {
            SeriaPWK xSeria;
            xSeria = xDokument.Seria;
            xSeria.KolejnyNumer = xSeria.KolejnyNumer + 1;
            xDokument.Numer = xSeria.Seria + "" + xSeria.KolejnyNumer;
            xDokument.Save();
        }
        /// <summary>
        /// After Yes, deletes every series in Globalne.Sesja and creates three new ones with
        /// counter 0 and Typ 0, 1 and 3. Reusing the variable is harmless because each new object
        /// stays in the session until the commit.
        /// </summary>
        public static void UtworzDomyslne()
        {
            SeriaPWK Seria;
            if (XtraMessageBox.Show("", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            foreach (SeriaPWK xSeria in GenerujListe(Globalne.Sesja))
                Globalne.Sesja.Delete(xSeria);
            Seria = new SeriaPWK(Globalne.Sesja);
            Seria.Seria = "";
            Seria.KolejnyNumer = 0;
            Seria.Opis = "";
            Seria = new SeriaPWK(Globalne.Sesja);
            Seria.Seria = "";
            Seria.KolejnyNumer = 0;
            Seria.Opis = "";
            Seria.Typ = 1;
            Seria = new SeriaPWK(Globalne.Sesja);
            Seria.Seria = "";
            Seria.KolejnyNumer = 0;
            Seria.Opis = "";
            Seria.Typ = 3;
            Globalne.Sesja.CommitChanges();
            DalogiApp.Komunikat(DialogResult.OK, "");
        }
        /// <summary>
        /// Returns every series in the given session, with no filter.
        /// </summary>
        public static XPCollection<SeriaPWK> GenerujListe(Session Sesja)
        {
            XPCollection<SeriaPWK> Lista;
            Lista = new XPCollection<SeriaPWK>(Sesja);
            Lista.Sorting.Add(new SortProperty("", DevExpress.Xpo.DB.SortingDirection.Ascending));
            return Lista;
        }
        /// <summary>
        /// Clears the combo, adds the prefix of each Typ 2 series from Globalne.Sesja, and selects
        /// the last one; with none found, the index becomes -1 and nothing is selected.
        /// </summary>
        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, SeriaPWK Seria)
        {
            Lista.Properties.Items.Clear();
            IEnumerable<SeriaPWK> QWybrane;
            QWybrane = from x in Globalne.Sesja.Query<SeriaPWK>() let xSeria = x where xSeria.Typ == 2 select xSeria;
            foreach (SeriaPWK xSeria in QWybrane)
                Lista.Properties.Items.Add(xSeria.Seria);
            Lista.SelectedIndex = Lista.Properties.Items.Count - 1;
        }
    }
}
