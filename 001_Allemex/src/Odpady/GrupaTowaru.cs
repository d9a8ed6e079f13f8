/*
 * Persistent XPO goods group that forms a tree: each group points to its parent through Nadrzedna,
 * and Grupy lists the groups that point back to it. ToString returns the name, which is what combo
 * boxes and the path built by PobierzSciezke show. The static helpers load every group of a
 * session, select the combo item holding a given group's Id, and turn the Kolor stored under a
 * code into a Color.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using Allemex.Odpady;
using System;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    [OptimisticLocking(true)]
    public class GrupaTowaru : XPLiteObject
    {
        private int fId;
        private string fNazwa;
        private string fOpis;
        private string fKod;
        private GrupaTowaru fNadrzedna;
        private string fIndeksMagazynu;
        private int fKolor;

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); }
        }

        [Size(255)]
        public string Opis
        {
            get { return fOpis; }
            set { SetPropertyValue<string>("Opis", ref fOpis, value); }
        }

        [Size(255)]
        public string Kod
        {
            get { return fKod; }
            set { SetPropertyValue<string>("Kod", ref fKod, value); }
        }

        /// <summary>
        /// Both ends carry the association name "Grupa-Grupa", so this reference and the Grupy
        /// collection are one relation: a group whose Nadrzedna is X appears in X.Grupy.
        /// </summary>
        [Association("Grupa-Grupa")]
        public GrupaTowaru Nadrzedna
        {
            get { return fNadrzedna; }
            set { SetPropertyValue<GrupaTowaru>("Nadrzedna", ref fNadrzedna, value); }
        }

        [Size(255)]
        public string IndeksMagazynu
        {
            get { return fIndeksMagazynu; }
            set { SetPropertyValue<string>("IndeksMagazynu", ref fIndeksMagazynu, value); }
        }

        /// <summary>
        /// An ARGB colour packed into an int. The edit window treats 0 as not set, and the list
        /// shows the value through a colour editor that stores integers.
        /// </summary>
        public int Kolor
        {
            get { return fKolor; }
            set { SetPropertyValue<int>("Kolor", ref fKolor, value); }
        }

        [Association("Grupa-Grupa")]
        public XPCollection<GrupaTowaru> Grupy
        {
            get { return GetCollection<GrupaTowaru>("Grupy"); }
        }

        public GrupaTowaru(Session session) : base(session) { }
        public GrupaTowaru() : base() { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        public override string ToString()
        {
            return Nazwa;
        }

        public static XPCollection<GrupaTowaru> GenerujListe(Session sesja)
        {
            return new XPCollection<GrupaTowaru>(sesja);
        }

        /// <summary>
        /// Builds the name path from the root down to the given group; this instance is not used.
        /// Example: Śruby under Metal under Surowce gives "Śruby", then "Metal\Śruby", then
        /// "Surowce\Metal\Śruby", and stops at the group without a parent. A null group gives an
        /// empty string.
        /// </summary>
        public string PobierzSciezke(GrupaTowaru xGrupa)
        {
            string xSciezka = "";
            GrupaTowaru xGrupaRoboczo = xGrupa;
            if (xGrupaRoboczo == null) return xSciezka;

            while (true)
            {
                if (xSciezka != "") xSciezka = xGrupaRoboczo + "\\" + xSciezka;
                else
                { xSciezka = xGrupaRoboczo.ToString(); }

                if (xGrupaRoboczo.Nadrzedna != null) { xGrupaRoboczo = xGrupaRoboczo.Nadrzedna; }
                else { break; }
            }

            return xSciezka;
        }

        /// <summary>
        /// Items are matched by Id rather than by reference, since the combo can hold copies loaded
        /// in another session. With no match the current selection stays.
        /// </summary>
        public static void Wybierz(ComboBoxEdit lista, GrupaTowaru Grupa)
        {
            GrupaTowaru xWybrana = lista.Properties.Items.OfType<GrupaTowaru>().FirstOrDefault(p => p.Id == Grupa.Id);
            if (xWybrana != null)
            {
                lista.SelectedItem = xWybrana;
            }
        }
        /// <summary>
        /// Reads the groups with the given code from the session of Services.getSessja. No match
        /// gives white; otherwise the first returned group's Kolor is used, so a Kolor of 0 yields
        /// a fully transparent colour.
        /// </summary>
        public static Color PobierzKolor(string KodGrupy)
        {
            Session sesja = Services.getSessja();
            var xLista = new XPCollection<GrupaTowaru>(sesja, CriteriaOperator.Parse("Kod = ?", KodGrupy)).ToArray();
            if (xLista.Count() == 0) return Color.White;
            return Color.FromArgb(xLista[0].Kolor);
        }
    }
}
