/*
 * Edits one numbering series for processing protocols in the XPO session held in Sesja, which a
 * caller sets or Load takes from the form's Tag. Load copies the series' name, series text,
 * numbering type and next number into the editors, first giving a new series default values and a
 * unique name. OK writes the editors back to the series and then commits, or deletes and commits a
 * series marked deleted.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout;
using System;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Drawing.Printing;
using DevExpress.Xpo;

namespace Allemex.Odpady.GUI.Ustawienia
{
    public partial class ProtokolPrzerobu_SeriaNumeracji_Okno : DevExpress.XtraEditors.XtraForm
    {
        public ProtokolPrzerobu_SeriaNumeracji_Okno()
        { InitializeComponent(); }

        //----- Publiczne -----//

        public UnitOfWork Sesja { get; set; }
        /// <summary>
        /// The series being edited; it must be set before the form loads.
        /// </summary>
        public Model.ProtokolPrzerobu_SeriaNumeracji xModel { get; set; }

        /// <summary>
        /// Inicjalizacja okna podczas zdarzenia otwarcia okna.
        /// </summary>
        private void ProtokolPrzerobu_SeriaNumeracji_Okno_Load(System.Object sender, System.EventArgs e)
        {
            if (Sesja == null)
                Sesja = this.FindForm().Tag as UnitOfWork;

            // The editors show the series (a new one gets its defaults below); OK puts them back on it.
            Nazwa.Text = xModel.Nazwa;
            Seria.Text = xModel.Seria;
            switch (Sesja.GetObjectState(xModel))
            {
                case ObjectState.Unknown:
                case ObjectState.New:
                case ObjectState.Modified:
                    if (Sesja.GetObjectState(xModel) == ObjectState.New)
                    {
                        // A new series starts with automatic numbering from 1 and an empty series
                        // text.
                        xModel.TypNumeracji = Allemex.Dodatki.TypNumeracji.Automatyczna;
                        xModel.KolejnyNumer = 1;
                        Seria.Text = string.Empty;
                        // A new series is named after the count of series in the session: with 3
                        // found it starts as "Seria 3". If that name exists it tries "Seria 3
                        // (1)", then "Seria 3 (2)" and so on, recounting each time, until
                        // FindObject finds no match.
                        Nazwa.Text = "Seria " + Sesja.Query<Model.ProtokolPrzerobu_SeriaNumeracji>().Count().ToString();

                        Model.ProtokolPrzerobu_SeriaNumeracji nazwa = Sesja.FindObject<Model.ProtokolPrzerobu_SeriaNumeracji>(CriteriaOperator.Parse("Nazwa = ?", Nazwa.Text));
                        int liczba = 1;
                        while (nazwa != null)
                        {
                            Nazwa.Text = "Seria " + Sesja.Query<Model.ProtokolPrzerobu_SeriaNumeracji>().Count().ToString() + " (" + liczba.ToString() + ")";
                            liczba++;
                            nazwa = Sesja.FindObject<Model.ProtokolPrzerobu_SeriaNumeracji>(CriteriaOperator.Parse("Nazwa = ?", Nazwa.Text));
                        }
                    }

                    Sesja.RegisterObject(xModel);
                    break;

                case ObjectState.Deleted:
                    Text = (Text + " (usunięty)");
                    break;
            }
            // The type and number editors are filled after the switch so that they show the
            // defaults set for a new series.
            TypNumeracji.EditValue = xModel.TypNumeracji;
            KolejnyNumer.EditValue = xModel.KolejnyNumer;
        }

        private void Przycisk_OK_Click(System.Object sender, System.EventArgs e)
        {
            xModel.Nazwa = Nazwa.Text;
            xModel.Seria = Seria.Text;
            // The type is taken only when the editor holds a TypNumeracji; otherwise the series
            // keeps its previous type. An empty number editor converts to 0.
            if (TypNumeracji.EditValue is Allemex.Dodatki.TypNumeracji xTyp) xModel.TypNumeracji = xTyp;
            xModel.KolejnyNumer = Convert.ToInt32(KolejnyNumer.EditValue);
            // In the Unknown state the values are written to the object, but nothing is committed.
            switch (Sesja.GetObjectState(xModel))
            {
                case ObjectState.New:
                case ObjectState.Modified:
                    Sesja.CommitChanges();
                    break;

                case ObjectState.Deleted:
                    Sesja.Delete(xModel);
                    Sesja.CommitChanges();
                    break;
            }
        }
    }
}
