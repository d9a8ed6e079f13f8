/*
 * Persists one record-keeping entry of a KPO document as an XPO object: its UUID, number, register
 * type, acceptance date, user and mass in megagrams. Each property writes through
 * SetPropertyValue, so XPO records every change for the next save. The KPO reference ties the
 * entry into that document's side of a named association.
 */
using System;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.DB;

namespace Allemex.Dodatki.BDO.Model
{
    [OptimisticLocking(true)]
    public class BDO_KPO_PozycjaEwidencji : XPLiteObject, Allemex.Dodatki.Model.IdsObiekt
    {
        int fId;
        /// <summary>
        /// Key(true) lets the database generate Id on the first save, so a new, unsaved entry still
        /// reads 0.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }

        string fUUID;
        [DisplayName("UUID"), Size(40)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue("UUID", ref fUUID, value); }
        }

        [DisplayName("KPO")]
        BDO_KPO fKPO;
        /// <summary>
        /// XPO pairs this reference with the collection on BDO_KPO through this exact association
        /// name, so changing the string on only one side breaks the link.
        /// </summary>
        [Association("BDO_KPO-BDO_KPO_PozycjaEwidencji")]
        public BDO_KPO KPO
        {
            get { return fKPO; }
            set { SetPropertyValue("KPO", ref fKPO, value); }
        }

        string fNumer;
        [DisplayName("Numer"), Size(150)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue("Numer", ref fNumer, value); }
        }

        Allemex.Dodatki.BDO.ViewModel.TypEwidencji_ViewModel fTypEwidencji;
        [DisplayName("Typ ewidencji")]
        public Allemex.Dodatki.BDO.ViewModel.TypEwidencji_ViewModel TypEwidencji
        {
            get { return fTypEwidencji; }
            set { SetPropertyValue("TypEwidencji", ref fTypEwidencji, value); }
        }

        DateTime fDataPrzyjecia;
        [DisplayName("Data przyjęcia")]
        public DateTime DataPrzyjecia
        {
            get { return fDataPrzyjecia; }
            set { SetPropertyValue("DataPrzyjecia", ref fDataPrzyjecia, value); }
        }

        string fUzytkownik;
        [DisplayName("Użytkownik"), Size(255)]
        public string Uzytkownik
        {
            get { return fUzytkownik; }
            set { SetPropertyValue("Uzytkownik", ref fUzytkownik, value); }
        }

        decimal fMasa;
        [DisplayName("Masa [Mg]")]
        public decimal Masa
        {
            get { return fMasa; }
            set { SetPropertyValue("Masa", ref fMasa, value); }
        }

        /// <summary>
        /// The Session overload binds the entry to that session for loading and saving; the
        /// parameterless one uses XPO's default session.
        /// </summary>
        public BDO_KPO_PozycjaEwidencji(Session session) : base(session) { }
        public BDO_KPO_PozycjaEwidencji() : base() { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
