using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>A numbering series of the waste receipts (ParagonOdpady.Seria); KolejnyNumer is the next number to hand out in it.</summary>
    public class ParagonOdpady_SeriaNumeracji : XPLiteObject
    {
        public ParagonOdpady_SeriaNumeracji() { }
        public ParagonOdpady_SeriaNumeracji(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }

        string fNazwa;
        [Size(255)]
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); } }

        string fSeria;
        [Size(255)]
        public string Seria { get { return fSeria; } set { SetPropertyValue(nameof(Seria), ref fSeria, value); } }

        int fKolejnyNumer;
        public int KolejnyNumer { get { return fKolejnyNumer; } set { SetPropertyValue(nameof(KolejnyNumer), ref fKolejnyNumer, value); } }

        public override string ToString() => Nazwa;

        /// <summary>A database without receipt series gets the default one (PARAGON, symbol PAR, from number 1), as the parts receipts' series.</summary>
        public static void UtworzDomyslna(Session Sesja)
        {
            if (new XPCollection<ParagonOdpady_SeriaNumeracji>(Sesja).Count > 0) return;
            new ParagonOdpady_SeriaNumeracji(Sesja) { Nazwa = "PARAGON", Seria = "PAR", KolejnyNumer = 1 }.Save();
        }

        /// <summary>
        /// Numbers the receipt in its series as the parts receipts are numbered: symbol/next number/current year,
        /// skipping numbers other receipts hold; the series moves past the number given (saved with the receipt).
        /// </summary>
        public static void GenerujNumer(ParagonOdpady xDokument)
        {
            ParagonOdpady_SeriaNumeracji _Seria = xDokument.Seria;
            int i = 0;
            while (xDokument.Session.FindObject<ParagonOdpady>(new DevExpress.Data.Filtering.BinaryOperator("Numer", _Seria.Seria + "/" + (_Seria.KolejnyNumer + i) + "/" + DateTime.Now.Year)) != null)
                i++;
            xDokument.Numer = _Seria.Seria + "/" + (_Seria.KolejnyNumer + i) + "/" + DateTime.Now.Year;
            _Seria.KolejnyNumer = _Seria.KolejnyNumer + i + 1;
            _Seria.Save();
        }
    }
}
