using DevExpress.Xpo;

namespace Allemex.Faktury
{
    /// <summary>
    /// An installation of the program, known by the serial number of its workstation, and the
    /// series its KPO documents are numbered in.
    /// </summary>
    [Persistent("instalacje")]
    public class Instalacja : XPLiteObject
    {
        public Instalacja() { }
        public Instalacja(Session session) : base(session) { }

        private string fNumerSeryjny;
        [Key]
        [Size(255)]
        public string NumerSeryjny
        {
            get { return fNumerSeryjny; }
            set { SetPropertyValue(nameof(NumerSeryjny), ref fNumerSeryjny, value); }
        }

        private string fSeria;
        [Size(255)]
        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue(nameof(Seria), ref fSeria, value); }
        }

        public override string ToString()
        {
            return Seria;
        }
    }
}
