/*
 * Stores one source entry of an xPPO document as an XPO object. The entry holds its owning
 * document through an association, and describes the source document it points to: its kind, id,
 * position, number, issue date and contractor. Every setter goes through SetPropertyValue, so XPO
 * tracks each change, and optimistic locking lets a save detect rows that another session changed
 * after they were loaded.
 */
using System;
using System.Drawing;

using DevExpress.Xpo;
using DevExpress.Data;

using Allemex.Dodatki;
using Allemex.Kontrahenci;

namespace Allemex.Odpady
{
    [OptimisticLocking(true)]
    public partial class xPPO_PozycjaZrodlowa : XPLiteObject
    {
		int fId;
        /// <summary>
        /// Key(true) has the key generated on insert, so a new object holds 0 until it is saved.
        /// </summary>
        [Key(true)]
		public int Id {
			get { return fId; }
			set { SetPropertyValue<int>("Id", ref fId, value); }
		}

        private xPPO fDokument;
        /// <summary>
        /// The association name ties this reference to xPPO for XPO, so setting Dokument attaches
        /// the entry to that document.
        /// </summary>
        [Association("xPPO-xPPO_PozycjaZrodlowa")]
        public xPPO Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue<xPPO>("Dokument", ref fDokument, value); }
        }

        TypDokumentu fTyp;
        public TypDokumentu Typ
        {
            get { return fTyp; }
            set { SetPropertyValue<TypDokumentu>("Typ", ref fTyp, value); }
        }

        int fIdDokumentu;
        /// <summary>
        /// The source document is kept only as a number paired with Typ, not as an object
        /// reference, so XPO does not check that it exists.
        /// </summary>
        public int IdDokumentu
        {
            get { return fIdDokumentu; }
            set { SetPropertyValue<int>("IdDokumentu", ref fIdDokumentu, value); }
        }

        int fPozycjaDokumentu;
        [DisplayName("Pozycja dokumentu")]
        public int PozycjaDokumentu
        {
            get { return fPozycjaDokumentu; }
            set { SetPropertyValue<int>("PozycjaDokumentu", ref fPozycjaDokumentu, value); }
        }

        string fNumerDokumentu;
        /// <summary>
        /// Size(255) fixes the column length for the number.
        /// </summary>
        [Size(255)]
        public string NumerDokumentu
        {
            get { return fNumerDokumentu; }
            set { SetPropertyValue<string>("NumerDokumentu", ref fNumerDokumentu, value); }
        }

        DateTime fDataWystawienia;
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue<DateTime>("DataWystawienia", ref fDataWystawienia, value); }
        }

        xKontrahent fKontrahent;
        public xKontrahent Kontrahent
        {
            get { return fKontrahent; }
            set { SetPropertyValue<xKontrahent>("Kontrahent", ref fKontrahent, value); }
        }

        /// <summary>
        /// XPO uses the Session constructor to create or load objects in a given session.
        /// </summary>
        public xPPO_PozycjaZrodlowa(Session session) : base(session) { }
        public xPPO_PozycjaZrodlowa() : base() { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
