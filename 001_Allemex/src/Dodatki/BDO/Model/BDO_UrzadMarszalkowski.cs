/*
 * Persists an office record with its name, NIP, address, region mark and register number. It also
 * offers two static helpers for a WinForms combo box: one builds a collection of every office in a
 * session, and the other selects the matching office among an editor's items.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Linq;
using DisplayNameAttribute = DevExpress.Xpo.DisplayNameAttribute;

namespace Allemex.Dodatki.BDO.Model
{
    [OptimisticLocking(true)]
    public class BDO_UrzadMarszalkowski : XPLiteObject, Allemex.Dodatki.Model.IdsObiekt
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        string fUUID;
        [Size(40), DisplayName("UUID")]
        public string UUID { get { return fUUID; } set { SetPropertyValue(nameof(UUID), ref fUUID, value); } }

        string fNazwa;
        [Size(512), DisplayName("Nazwa")]
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); } }

        string fNIP;
        [Size(20), DisplayName("NIP")]
        public string NIP { get { return fNIP; } set { SetPropertyValue(nameof(NIP), ref fNIP, value); } }

        string fAdres;
        [Size(1024), DisplayName("Adres")]
        public string Adres { get { return fAdres; } set { SetPropertyValue(nameof(Adres), ref fAdres, value); } }
        /// <summary>
        /// These two properties have no Size attribute, so their columns use XPO's default string
        /// length of 100. They also have no DisplayName, so editors show the property names.
        /// </summary>
        string fOznaczenieRejonu;
        /// <summary>The office's region mark and its register number, as the report window copies them into the report.</summary>
        public string OznaczenieRejonu { get { return fOznaczenieRejonu; } set { SetPropertyValue(nameof(OznaczenieRejonu), ref fOznaczenieRejonu, value); } }
        string fNumerRejestru;
        public string NumerRejestru { get { return fNumerRejestru; } set { SetPropertyValue(nameof(NumerRejestru), ref fNumerRejestru, value); } }

        public BDO_UrzadMarszalkowski(Session session) : base(session) { }
        public BDO_UrzadMarszalkowski() : base() { }
        public override void AfterConstruction()
        {
            base.AfterConstruction();

        }

        public override string ToString()
        {
            return $"{Nazwa}";
        }

        /// <summary>
        /// The collection is built with no criteria, so it covers every office row. XPO loads it on
        /// first access, not in this call.
        /// </summary>
        public static XPCollection<BDO_UrzadMarszalkowski> GenerujListe(Session Sesja)
        {
            return new XPCollection<BDO_UrzadMarszalkowski>(Sesja);
        }

        public static void Wybierz(ComboBoxEdit Lista,BDO_UrzadMarszalkowski xModel)
        {
            // Matching is by Id, not by reference, so an office loaded in another session still
            // finds its counterpart among the items. With xModel.Id 7 and items with Ids 3 and 7,
            // the second item becomes EditValue. If no item matches, EditValue is set to null, and
            // a null xModel leaves the current selection unchanged.
            if (xModel != null) { Lista.EditValue = Lista.Properties.Items.OfType<BDO_UrzadMarszalkowski>().FirstOrDefault(p => p.Id == xModel.Id); }
        }

        public string PobierzWojewodztwo()
        {
            return "";

        }
    }
}
