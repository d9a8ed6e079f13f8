using System;
using System.Linq;
using DevExpress.Xpo;

namespace Allemex.Kontrahenci
{
    /// <summary>
    /// A bank account of a partner (xKontrahent.KontaBankowe); purchase invoices point at the one
    /// they are paid to.
    /// </summary>
    [OptimisticLocking(true)]
    public class Kontrahent_KontoBankowe : XPLiteObject
    {
        public Kontrahent_KontoBankowe() : base() { }
        public Kontrahent_KontoBankowe(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }

        xKontrahent fxKontrahent;
        [Association("Kontrahent-Kontrahent_KontoBankowe")]
        public xKontrahent xKontrahent { get { return fxKontrahent; } set { SetPropertyValue(nameof(xKontrahent), ref fxKontrahent, value); } }

        string fNumeryKont;
        [Size(64)]
        public string NumeryKont { get { return fNumeryKont; } set { SetPropertyValue(nameof(NumeryKont), ref fNumeryKont, value); } }

        string fSWIFTBIC;
        [Size(16)]
        public string SWIFTBIC { get { return fSWIFTBIC; } set { SetPropertyValue(nameof(SWIFTBIC), ref fSWIFTBIC, value); } }

        string fWaluta;
        [Size(3)]
        public string Waluta { get { return fWaluta; } set { SetPropertyValue(nameof(Waluta), ref fWaluta, value); } }

        public override string ToString() { return NumeryKont; }
    }

    /// <summary>
    /// One check of a partner in the VAT payers' register (xKontrahent.BialaKsiega_Historia).
    /// </summary>
    [OptimisticLocking(true)]
    public class Kontrahent_BialaKsiega : XPLiteObject
    {
        public Kontrahent_BialaKsiega() : base() { }
        public Kontrahent_BialaKsiega(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }

        xKontrahent fKontrahent;
        [Association("Kontrahent-Kontrahent_BialaKsiega")]
        public xKontrahent Kontrahent { get { return fKontrahent; } set { SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); } }
    }

    /// <summary>
    /// A user attached to a partner (xKontrahent.Uzytkownicy).
    /// </summary>
    [OptimisticLocking(true)]
    public class xKontrahent_Uzytkownik : XPLiteObject
    {
        public xKontrahent_Uzytkownik() : base() { }
        public xKontrahent_Uzytkownik(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }

        xKontrahent fKontrahent;
        [Association("xKontrahent-xKontrahent_Uzytkownik")]
        public xKontrahent Kontrahent { get { return fKontrahent; } set { SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); } }
    }

    /// <summary>
    /// A city and its postcode, as xKontrahent.GenerujMiasta lists them.
    /// </summary>
    public class Miasto
    {
        public string NazwaMiasta { get; set; }
        public string KodPocztowy { get; set; }
    }

    public static class MenedzerString
    {
        /// <summary>
        /// True when the text holds a Polish diacritic letter.
        /// </summary>
        public static bool CzyZawieraPolskieZnaki(string tekst)
        {
            return !string.IsNullOrEmpty(tekst) && tekst.Any(z => "ąćęłńóśźżĄĆĘŁŃÓŚŹŻ".IndexOf(z) >= 0);
        }
    }
}
