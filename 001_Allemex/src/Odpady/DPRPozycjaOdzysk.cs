/*
 * Maps one recovery line of a DPR document to the table pozycje_dpr_odzysk through XPO, holding
 * its waste type, kind name, code, the waste it refers to and the masses received, recycled and
 * meant for each recovery process. Every setter goes through SetPropertyValue, so XPO records the
 * change and writes it when the object is saved. With optimistic locking switched on, XPO checks
 * on save that no other session has changed the row since it was loaded. The line is tied to its
 * DPR through the association named DPR-DPRPozycjaOdzysk.
 */
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    [OptimisticLocking(true)]
    [Persistent("pozycje_dpr_odzysk")]
    public class DPRPozycjaOdzysk : XPLiteObject
    {
        int fId;
        DPR fDokument;
        int fTypOdpadu;
        decimal fPrzyjetaMasa;
        decimal fM1;
        decimal fM2;
        decimal fM3;

        string fNazwaRodzaju;

        /// <summary>
        /// The parameterless constructor binds the object to XPO's default session; the other binds
        /// it to the session passed in, which then loads and saves it.
        /// </summary>
        public DPRPozycjaOdzysk() : base() { }
        public DPRPozycjaOdzysk(DevExpress.Xpo.Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// Key(true) lets the database generate the id on first save; until then it holds 0.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        /// <summary>
        /// The parent's key is stored in dokument_id, and because the property is one end of an
        /// association, setting it through SetPropertyValue also keeps the other end in step.
        /// </summary>
        [Persistent("dokument_id"), Association("DPR-DPRPozycjaOdzysk")]
        public DPR Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue<DPR>(nameof(Dokument), ref fDokument, value); }
        }

        /// <summary>
        /// A plain int column; nothing in this class limits its range.
        /// </summary>
        [Persistent("typ_odpadu")]
        public int TypOdpadu
        {
            get { return fTypOdpadu; }
            set { SetPropertyValue<int>(nameof(TypOdpadu), ref fTypOdpadu, value); }
        }

        [Persistent("przyjeta_masa")]
        public decimal PrzyjetaMasa
        {
            get { return fPrzyjetaMasa; }
            set { SetPropertyValue<decimal>(nameof(PrzyjetaMasa), ref fPrzyjetaMasa, value); }
        }

        /// <summary>
        /// M1, M2 and M3 carry no Persistent attribute, so XPO stores each in a column named after
        /// the property.
        /// </summary>
        public decimal M1
        {
            get { return fM1; }
            set { SetPropertyValue<decimal>(nameof(M1), ref fM1, value); }
        }

        public decimal M2
        {
            get { return fM2; }
            set { SetPropertyValue<decimal>(nameof(M2), ref fM2, value); }
        }

        public decimal M3
        {
            get { return fM3; }
            set { SetPropertyValue<decimal>(nameof(M3), ref fM3, value); }
        }

        [Size(255)]
        public string NazwaRodzaju
        {
            get { return fNazwaRodzaju; }
            set { SetPropertyValue<string>(nameof(NazwaRodzaju), ref fNazwaRodzaju, value); }
        }

        string fKod;
        /// <summary>The waste code of the line; the report's totals pick lines by its last digits.</summary>
        [Size(20)]
        public string Kod
        {
            get { return fKod; }
            set { SetPropertyValue<string>(nameof(Kod), ref fKod, value); }
        }

        decimal fMasa;
        /// <summary>The mass recycled (recovery type 1).</summary>
        public decimal Masa
        {
            get { return fMasa; }
            set { SetPropertyValue<decimal>(nameof(Masa), ref fMasa, value); }
        }

        /// <summary>
        /// The four fields share one declaration, and each property maps to a column named after
        /// itself, as none of them has a Persistent attribute.
        /// </summary>
        decimal fPrzezn_R20, fPrzezn_R7, fPrzezn_R12, fPrzezn_R13;
        /// <summary>The masses meant for the recovery processes R20, R7, R12 and R13 (recovery types 2 to 5).</summary>
        public decimal Przezn_R20 { get { return fPrzezn_R20; } set { SetPropertyValue<decimal>(nameof(Przezn_R20), ref fPrzezn_R20, value); } }
        public decimal Przezn_R7 { get { return fPrzezn_R7; } set { SetPropertyValue<decimal>(nameof(Przezn_R7), ref fPrzezn_R7, value); } }
        public decimal Przezn_R12 { get { return fPrzezn_R12; } set { SetPropertyValue<decimal>(nameof(Przezn_R12), ref fPrzezn_R12, value); } }
        public decimal Przezn_R13 { get { return fPrzezn_R13; } set { SetPropertyValue<decimal>(nameof(Przezn_R13), ref fPrzezn_R13, value); } }

        /// <summary>
        /// A reference without an association, so XPO stores only its key in this row and keeps no
        /// back collection of lines on the referenced object.
        /// </summary>
        DPR_Odpad fOdpad;
        /// <summary>The packaging waste of the line (its name, kind name and kind).</summary>
        public DPR_Odpad Odpad
        {
            get { return fOdpad; }
            set { SetPropertyValue<DPR_Odpad>(nameof(Odpad), ref fOdpad, value); }
        }
    }
}
