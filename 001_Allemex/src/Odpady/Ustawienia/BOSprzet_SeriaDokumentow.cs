using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>A document series of the equipment opening balances (BOSprzet.Seria): its name, prefix and next number, as its settings window edits them.</summary>
    public class BOSprzet_SeriaDokumentow : XPLiteObject
    {
        public BOSprzet_SeriaDokumentow() { }
        public BOSprzet_SeriaDokumentow(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }

        string fNazwa;
        [Size(255)]
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); } }

        string fSeria;
        [Size(50)]
        public string Seria { get { return fSeria; } set { SetPropertyValue(nameof(Seria), ref fSeria, value); } }

        int fKolejnyNumer;
        public int KolejnyNumer { get { return fKolejnyNumer; } set { SetPropertyValue(nameof(KolejnyNumer), ref fKolejnyNumer, value); } }

        public override string ToString() => Nazwa;

        /// <summary>
        /// Lists the series of the session in the combo and selects the given one (matched by Id, so a series of
        /// another session is found too); with none given nothing is selected.
        /// </summary>
        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, Session Sesja, BOSprzet_SeriaDokumentow Seria)
        {
            Lista.Properties.Items.Clear();
            foreach (BOSprzet_SeriaDokumentow xSeria in new XPCollection<BOSprzet_SeriaDokumentow>(Sesja))
            {
                Lista.Properties.Items.Add(xSeria);
                if (Seria != null && xSeria.Id == Seria.Id)
                    Lista.SelectedItem = xSeria;
            }
        }
    }
}
