/*
 * Persists one PZS document with XPO: the issue date, a reference to a counterparty (xKontrahent),
 * equipment name, producer and serial number, an FVAT number, and the number and name of the
 * equipment group and kind. Every property keeps its value in a private field and writes through
 * SetPropertyValue, so the owning session sees each change before it is saved. PZSOkno fills these
 * properties from its editors and reads them back when editing an existing document.
 */
using Allemex.Dodatki.Interfejs;
using Allemex.Kontrahenci;
using DevExpress.Xpo;
using System;
using System.Windows.Forms;

namespace Allemex.Odpady
{
    #region Klasa: PZS

    /// <summary>
    /// Stored in the table dokumenty_pzs, with the column for each property named by its Persistent
    /// attribute.
    /// </summary>
    [OptimisticLocking(true)]
    [Persistent("dokumenty_pzs")]
    public class PZS : XPLiteObject
    {
        #region Zmienne prywatne

        private Int32 fId;
        private xKontrahent fKontrahent;
        private DateTime fDataWystawienia;
        private string fNumer;
        private string fNazwaSprzetu;
        private string fProducentSprzetu;
        private string fNumerSeryjny;
        private string fNumerFVAT;
        private string fNumerGrupy;
        private string fNazwaGrupy;
        private string fNumerRodzaju;
        private string fNazwaRodzaju;

        #endregion Zmienne prywatne
        /// <summary>
        /// Without a Session argument the object is bound to XPO's default session, not to the unit
        /// of work passed by PZSOkno.
        /// </summary>
        public PZS()
        { }

        public PZS(Session session) : base(session) { }

        public override void AfterConstruction() { base.AfterConstruction(); }

        [Key(true), Persistent("id")]
        public Int32 Id
        {
            get { return fId; }
            // SetPropertyValue raises the change notification that marks the object as modified;
            // writing the field directly would skip that tracking.
            set { SetPropertyValue<Int32>("Id", ref fId, value); }
        }

        /// <summary>
        /// Stored as the foreign key column kontrahent_id, which refers to the xKontrahent object.
        /// </summary>
        [Persistent("kontrahent_id")]
        public xKontrahent Kontrahent
        {
            get { return fKontrahent; }
            set { SetPropertyValue<xKontrahent>("Kontrahent", ref fKontrahent, value); }
        }

        [Persistent("data_wystawienia")]
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue<DateTime>("DataWystawienia", ref fDataWystawienia, value); }
        }

        /// <summary>
        /// Has no Persistent attribute, so its column takes the property name Numer.
        /// </summary>
        [Size(255)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue<string>("Numer", ref fNumer, value); }
        }

        [Size(255), Persistent("nazwa_sprzetu")]
        public string NazwaSprzetu
        {
            get { return fNazwaSprzetu; }
            set { SetPropertyValue<string>("NazwaSprzetu", ref fNazwaSprzetu, value); }
        }

        [Size(255), Persistent("producent_sprzetu")]
        public string ProducentSprzetu
        {
            get { return fProducentSprzetu; }
            set { SetPropertyValue<string>("ProducentSprzetu", ref fProducentSprzetu, value); }
        }

        [Size(255), Persistent("numer_seryjny")]
        public string NumerSeryjny
        {
            get { return fNumerSeryjny; }
            set { SetPropertyValue<string>("NumerSeryjny", ref fNumerSeryjny, value); }
        }

        [Size(255), Persistent("numer_fvat")]
        public string NumerFVAT
        {
            get { return fNumerFVAT; }
            set { SetPropertyValue<string>("NumerFVAT", ref fNumerFVAT, value); }
        }

        /// <summary>
        /// Limited to 20 characters, unlike the 255-character text columns around it.
        /// </summary>
        [Size(20), Persistent("numer_grupy")]
        public string NumerGrupy
        {
            get { return fNumerGrupy; }
            set { SetPropertyValue<string>("NumerGrupy", ref fNumerGrupy, value); }
        }

        [Size(255), Persistent("nazwa_grupy")]
        public string NazwaGrupy
        {
            get { return fNazwaGrupy; }
            set { SetPropertyValue<string>("NazwaGrupy", ref fNazwaGrupy, value); }
        }

        [Size(20), Persistent("numer_rodzaju")]
        public string NumerRodzaju
        {
            get { return fNumerRodzaju; }
            set { SetPropertyValue<string>("NumerRodzaju", ref fNumerRodzaju, value); }
        }

        [Size(255), Persistent("nazwa_rodzaju")]
        public string NazwaRodzaju
        {
            get { return fNazwaRodzaju; }
            set { SetPropertyValue<string>("NazwaRodzaju", ref fNazwaRodzaju, value); }
        }
    }

    #endregion Klasa: PZS
}
