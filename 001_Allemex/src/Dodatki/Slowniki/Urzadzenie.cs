using DevExpress.Xpo;
using System;
using System.ComponentModel;
using DisplayNameAttribute = DevExpress.Xpo.DisplayNameAttribute;
using Allemex.Dodatki.Model;
using DevExpress.XtraEditors;
using System.Linq;

namespace Allemex.Dodatki.Slowniki
{
    [OptimisticLocking(true)]
    public class Urzadzenie : XPLiteObject, IdsObiekt
    {
        /// <summary>
        /// String.Format turns a null name into an empty string, so this never returns null.
        /// </summary>
        public override string ToString()
        {
            return String.Format("{0}", fNazwa);
        }

        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }
        string fUUID;
        [Size(255)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>(nameof(UUID), ref fUUID, value); }
        }
        string fNazwa;
        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); }
        }
        decimal fKosztMH;
        [DisplayName("Koszt [m/h]")]
        public decimal KosztMH
        {
            get { return fKosztMH; }
            set { SetPropertyValue<decimal>(nameof(KosztMH), ref fKosztMH, value); }
        }

        public Urzadzenie(Session session) : base(session) { }
        public Urzadzenie() : base() { }
        public override void AfterConstruction() { }

        /// <summary>
        /// Returns null for a null session. Otherwise it returns an ascending collection by Nazwa
        /// that XPO loads on first access.
        /// </summary>
        public static XPCollection<Urzadzenie> GenerujListe(Session Sesja)
        {
            XPCollection<Urzadzenie> Result = Sesja == null ? null : new XPCollection<Urzadzenie>(Sesja);
            if (Result != null)
            {
                Result.Sorting.Add(new SortProperty("Nazwa", DevExpress.Xpo.DB.SortingDirection.Ascending));
            }
            return Result;
        }

        /// <summary>The device of the given id in Sesja; null when there is none.</summary>
        public static Urzadzenie Find_ByID(Session Sesja, int Id)
        {
            return Sesja.GetObjectByKey<Urzadzenie>(Id);
        }

        /// <summary>
        /// Cast&lt;Urzadzenie&gt; throws if any combo item has another type. A device that is not
        /// found gives index -1, which clears the selection.
        /// </summary>
        public static void Wybierz(ComboBoxEdit Lista, Urzadzenie xModel)
        {
            if (Lista != null)
            {
                Lista.SelectedIndex = Lista.Properties.Items.Cast<Urzadzenie>().ToList().FindIndex(
                    delegate (Urzadzenie p)
                    {
                        // This is reference equality, so an equal device loaded in a different
                        // session is not found.
                        return p == xModel;
                    });
            }
        }
    }
}
