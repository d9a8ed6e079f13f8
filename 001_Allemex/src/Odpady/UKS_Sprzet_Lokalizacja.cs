using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// A place level chooser of the equipment line window (voivodeship, district or commune): its
    /// list holds the entries of its level; the chosen one (or the only one the list holds) is the
    /// detected place the equipment cards are filtered by.
    /// </summary>
    public class Lokalizacja_Wybor : DevExpress.XtraEditors.ComboBoxEdit
    {
        /// <summary>The place number of cards valid everywhere (not bound to a voivodeship).</summary>
        public int Wszystkie { get { return 0; } }

        /// <summary>Detects the place: the chosen entry, else the only entry of the list; true when there is one.</summary>
        public bool Wykrywanie()
        {
            if (SelectedItem == null && Properties.Items.Count == 1)
                SelectedItem = Properties.Items[0];
            return SelectedItem != null;
        }

        /// <summary>The detected entry when Poziom names this chooser's level (its Name); else null.</summary>
        public object GetValue(string Poziom)
        {
            return Poziom == Name ? SelectedItem : null;
        }
    }
}

namespace Allemex.Dodatki.Slowniki
{
    /// <summary>A district (powiat): its number and name, within a voivodeship.</summary>
    public class Powiat : XPLiteObject
    {
        public Powiat() : base() { }
        public Powiat(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>(nameof(Id), ref fId, value); } }

        int fNr;
        /// <summary>The district's number (the equipment cards of a district carry it as NrPowiatu).</summary>
        public int Nr { get { return fNr; } set { SetPropertyValue<int>(nameof(Nr), ref fNr, value); } }

        string fNazwa;
        [Size(255)]
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); } }

        Wojewodztwo fWojewodztwo;
        public Wojewodztwo Wojewodztwo { get { return fWojewodztwo; } set { SetPropertyValue<Wojewodztwo>(nameof(Wojewodztwo), ref fWojewodztwo, value); } }

        public override string ToString() { return Nazwa; }
    }
}
