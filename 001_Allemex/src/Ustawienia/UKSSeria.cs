using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Ustawienia
{
    /// <summary>
    /// A numbering series of the UKS waste purchase documents (xUKS).
    /// </summary>
    [OptimisticLocking(true)]
    public class UKSSeria : XPLiteObject
    {
        int fId;
        string fNazwa;
        string fSeria;
        bool fDomyslna;

        public UKSSeria() : base() { }
        public UKSSeria(Session session) : base(session) { }

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); }
        }

        [Size(255)]
        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue<string>(nameof(Seria), ref fSeria, value); }
        }

        /// <summary>The series a new document takes.</summary>
        public bool Domyslna
        {
            get { return fDomyslna; }
            set { SetPropertyValue<bool>(nameof(Domyslna), ref fDomyslna, value); }
        }

        public override string ToString() => Seria;
    }

    /// <summary>
    /// The defaults a new document of the waste part takes, read from the program's session.
    /// </summary>
    public static class Settings
    {
        /// <summary>The UKS series marked as default, else the first one; null when there is none.</summary>
        public static UKSSeria UKS => Program.Session.FindObject<UKSSeria>(CriteriaOperator.Parse("Domyslna = True")) ?? Program.Session.FindObject<UKSSeria>(null);

        /// <summary>The company's stamp.</summary>
        public static xPieczatka Firma => xPieczatka.Pobierz(Program.Session);

        /// <summary>The default waste warehouse.</summary>
        public static Allemex.Odpady.Magazyn Magazyn_ => Allemex.Odpady.Magazyn.PobierzDomyslny(Program.Session);
    }
}
