/*
 * Maps one entry to a database row through XPO. Each entry holds a counter, a text of up to 512
 * characters, a sequence number, a decimal mass and a time. Instalacja_Wpis_Lista shows the
 * sequence number, mass and time of these entries in a grid.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Data.SqlClient;
using Allemex.Kontrahenci;
using DevExpress.XtraEditors;

namespace Allemex.Dodatki
{
    /// <summary>
    /// With optimistic locking on, XPO refuses to save a row that another session has changed since
    /// this one loaded it.
    /// </summary>
    [OptimisticLocking(true)]
    public class Instalacja_Wpis : XPLiteObject
    {
        #region Zmienne

        private int fId;
        private int fLicznik;
        private System.String fTresc;
        private int fKolejnyNumer;
        private decimal fMasa;
        private System.DateTime fCzas;

        #endregion

        #region Konstruktory

        /// <summary>
        /// Used when the entry belongs to a given session.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Instalacja_Wpis(Session session)
            : base(session)
        {

        }

        /// <summary>
        /// Without a session, XPO places the object in its default session.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Instalacja_Wpis()
            : base()
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        #endregion

        #region Pola bazy

        /// <summary>
        /// The database generates Id, so a new entry has Id 0 until it is first saved.
        /// </summary>
        [Key(true)]
        public int Id
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fId; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        public int Licznik
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fLicznik; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Licznik), ref fLicznik, value); }
        }

        [Size(512)]
        public System.String Tresc
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fTresc; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Tresc), ref fTresc, value); }
        }

        /// <summary>
        /// The caption matches the one on the list form's column for this field.
        /// </summary>
        [DisplayName("Kolejny numer")]
        public int KolejnyNumer
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fKolejnyNumer; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(KolejnyNumer), ref fKolejnyNumer, value); }
        }

        /// <summary>
        /// decimal keeps the mass exact in base ten, with no binary rounding.
        /// </summary>
        public decimal Masa
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fMasa; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Masa), ref fMasa, value); }
        }

        /// <summary>
        /// Shown in the list form's Czas column.
        /// </summary>
        public DateTime Czas
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fCzas; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Czas), ref fCzas, value); }
        }

        #endregion

    }
}
