/*
 * An XPO persistent class for financial years. PobierzListe loads the years sorted by DataOd, and
 * ToString returns Nazwa, so a combo box filled with these objects shows each year's name.
 */
using System;
using DevExpress.Xpo;

namespace Allemex.Podmioty
{
    /// <summary>A financial year of the company: its name and the days it runs from and to.</summary>
    public class xRokObrachunkowy : XPLiteObject
    {
        int fId;
        /// <summary>
        /// Key(true) has the database generate Id when a new year is first saved.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        string fNazwa;
        [Size(100)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); }
        }

        DateTime fDataOd;
        public DateTime DataOd
        {
            get { return fDataOd; }
            set { SetPropertyValue<DateTime>("DataOd", ref fDataOd, value); }
        }

        DateTime fDataDo;
        public DateTime DataDo
        {
            get { return fDataDo; }
            set { SetPropertyValue<DateTime>("DataDo", ref fDataDo, value); }
        }

        public xRokObrachunkowy(Session session) : base(session) { }

        public xRokObrachunkowy() : base() { }

        public override string ToString()
        {
            // ComboBoxEdit shows each item through ToString, so this is the text the period list
            // displays.
            return Nazwa;
        }

        /// <summary>The financial years, earliest first.</summary>
        public static XPCollection<xRokObrachunkowy> PobierzListe(Session Sesja)
        {
            // A null criteria applies no filter, so every stored year is returned.
            return new XPCollection<xRokObrachunkowy>(Sesja, null, new SortProperty("DataOd", DevExpress.Xpo.DB.SortingDirection.Ascending));
        }
    }
}
