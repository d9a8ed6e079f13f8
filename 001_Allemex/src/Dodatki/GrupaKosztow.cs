/*
 * Maps a cost group to a database row through XPO and links groups into a tree. Each group points
 * to its parent through GrupaNadrzedna, and Grupy holds its children on the other side of the same
 * association. GenerujListe loads the stored groups for a session. The two Wybierz overloads
 * select a group in a combo box whose items are groups, matching either the object itself or its
 * Id. Info joins the code and the name for display.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Allemex.Dodatki;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Allemex.Kontrahenci;

namespace Allemex.Dodatki
{
	/// <summary>
	/// With optimistic locking on, XPO checks on save that another session has not changed the row
	/// since it was loaded, and refuses the save if it has.
	/// </summary>
	[OptimisticLocking(true)]
	public class GrupaKosztow : XPLiteObject
	{

        #region Zmienne

        private int fId;
        private System.String fNazwa;
		private System.String fKod;
		private System.String fOpis;
        private GrupaKosztow fGrupaNadrzedna;
        #endregion

        #region Konstruktory

        /// <summary>
        /// Without a session argument, XPO places the object in its default session.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GrupaKosztow()
            : base()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GrupaKosztow(Session session) : base(session) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        #endregion

        #region Pola bazy

        /// <summary>
        /// Key(true) lets the database generate Id, so a new group has Id 0 until its first save.
        /// </summary>
        [Key(true)]
        public int Id
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fId; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        [Size(255)]
        public System.String Nazwa
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fNazwa; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
        }        

        [Size(255)]
        public System.String Kod
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fKod; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Kod), ref fKod, value); }
        }

        /// <summary>The group's code and name, as the windows show the chosen group.</summary>
        [NonPersistent]
        public string Info
        {
            // A null part becomes empty in the concatenation, so Kod null and Nazwa "Biuro" give "
            // Biuro" with a leading space.
            get { return Kod + " " + Nazwa; }
        }

        [Size(1000)]
        public System.String Opis
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fOpis; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Opis), ref fOpis, value); }
        }

        #endregion

        #region Pola obliczeniowe

        /// <summary>
        /// Both ends name the same association, which is how XPO pairs this reference with the
        /// Grupy collection. A null parent makes the group a top-level node in the tree.
        /// </summary>
        [Association("GrupaKosztow-GrupaKosztow")]
        public GrupaKosztow GrupaNadrzedna { 
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{return fGrupaNadrzedna;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{fGrupaNadrzedna=value;}
        }

        /// <summary>
        /// GetCollection returns the groups whose GrupaNadrzedna is this group. The string passed
        /// to it must match the property name.
        /// </summary>
        [Association("GrupaKosztow-GrupaKosztow")]
        public XPCollection<GrupaKosztow> Grupy { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetCollection<GrupaKosztow>("Grupy"); } }
        #endregion

        #region Metody i funkcje

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static XPCollection<GrupaKosztow> GenerujListe(Session sesja)
        {
            // The stored groups by name, as Urzadzenie.GenerujListe gives the devices.
            XPCollection<GrupaKosztow> Result = sesja == null ? null : new XPCollection<GrupaKosztow>(sesja);
            // The null-conditional skips sorting when no session was given, so the method returns
            // null instead of throwing.
            Result?.Sorting.Add(new SortProperty(nameof(Nazwa), SortingDirection.Ascending));
            return Result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Wybierz(ComboBoxEdit Lista, GrupaKosztow Grupa)
        {
            // The combo's item that is the group itself; none clears the choice (-1).
            if (Lista != null)
                Lista.SelectedIndex = Lista.Properties.Items.Cast<GrupaKosztow>().ToList().FindIndex(p => p == Grupa);
        }

        /// <summary>
        /// Matches by Id instead of by object, so a group object other than the combo's own
        /// instance still finds its item. With items of Id 3 and 7 and Grupa 7, the index is 1; an
        /// Id that is not present gives -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Wybierz(ComboBoxEdit Lista, int Grupa)
        {
            // Cast throws if any item is not a GrupaKosztow, and a null item throws on p.Id, so
            // the combo must hold only groups.
            if (Lista != null)
                Lista.SelectedIndex = Lista.Properties.Items.Cast<GrupaKosztow>().ToList().FindIndex(p => p.Id == Grupa);
        }
        #endregion
    }
}
