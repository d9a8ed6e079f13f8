/*
 * One line of an internal invoice, stored by XPO. It holds name, classification code, quantity,
 * unit and net price, plus the net, VAT and gross amounts with the rate and its name. The class
 * only holds values: the form's grid handler derives net, VAT and gross, and the invoice sums
 * them. Each line belongs to one invoice through Dokument.
 */
using DevExpress.Xpo;

namespace Allemex.Odpady.Faktury
{
    [OptimisticLocking(true)]
    public class FVAT_Wewnetrzna_Pozycja : XPLiteObject
    {
        int fId;
        /// <summary>
        /// The data store generates the key on first save, so a new line holds 0 until it is
        /// committed.
        /// </summary>
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>("Id", ref fId, value); } }


        string fNazwa;
        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue("Nazwa", ref fNazwa, value); }
        }

        string fPKWUiU;
        [Size(255)]
        public string PKWUiU
        {
            get { return fPKWUiU; }
            set { SetPropertyValue("PKWUiU", ref fPKWUiU, value); }
        }

        decimal fIlosc;
        public decimal Ilosc
        {
            get { return fIlosc; }
            set { SetPropertyValue("Ilosc", ref fIlosc, value); }
        }

        decimal fCenaNetto;
        public decimal CenaNetto
        {
            get { return fCenaNetto; }
            set { SetPropertyValue("CenaNetto", ref fCenaNetto, value); }
        }

        string fJednostka;
        [Size(255)]
        public string Jednostka
        {
            get { return fJednostka; }
            set { SetPropertyValue("Jednostka", ref fJednostka, value); }
        }

        decimal fWartoscNetto;
        public decimal WartoscNetto
        {
            get { return fWartoscNetto; }
            set { SetPropertyValue("WartoscNetto", ref fWartoscNetto, value); }
        }

        decimal fStawkaVAT;
        /// <summary>
        /// Percentage rate: the form divides it by 100, so 23 stands for 23%.
        /// </summary>
        public decimal StawkaVAT
        {
            get { return fStawkaVAT; }
            set { SetPropertyValue("StawkaVAT", ref fStawkaVAT, value); }
        }

        string fNazwaStawkiVAT;
        [Size(255)]
        public string NazwaStawkiVAT
        {
            get { return fNazwaStawkiVAT; }
            set { SetPropertyValue("NazwaStawkiVAT", ref fNazwaStawkiVAT, value); }
        }

        decimal fWartoscVAT;
        public decimal WartoscVAT
        {
            get { return fWartoscVAT; }
            set { SetPropertyValue("WartoscVAT", ref fWartoscVAT, value); }
        }

        decimal fWartoscBrutto;
        public decimal WartoscBrutto
        {
            get { return fWartoscBrutto; }
            set { SetPropertyValue("WartoscBrutto", ref fWartoscBrutto, value); }
        }

        FVAT_Wewnetrzna fDokument;
        /// <summary>
        /// Links the line to its invoice through the named association. The name must match the one
        /// on the invoice side.
        /// </summary>
        [Association("FVAT_Wewnetrzna-FVAT_Wewnetrzna_Pozycja")]
        public FVAT_Wewnetrzna Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue("Dokument", ref fDokument, value); }
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// The form uses this constructor, so new lines live in the form's session.
        /// </summary>
        public FVAT_Wewnetrzna_Pozycja(Session session)
                    : base(session)
        {

        }

        /// <summary>
        /// Without a session argument, XPO places the object in its default session.
        /// </summary>
        public FVAT_Wewnetrzna_Pozycja()
            : base()
        {
        }

    }
}
