using System;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Odpady.Raporty
{
    /// <summary>
    /// The waste record register of a session: puts an equipment balance line on the waste record
    /// card (KEO) of its waste code and of its document's year.
    /// </summary>
    public class Ewidencja_Raport : IDisposable
    {
        private readonly Session Sesja;
        private bool Dostepny;

        public Ewidencja_Raport(Session Sesja)
        {
            this.Sesja = Sesja;
        }

        /// <summary>Links the line to the card of its code and year, when the register has one.</summary>
        public void PodepnijPozycjeBO(BOSprzet_Pozycja Pozycja)
        {
            int rok = (Pozycja.Dokument != null ? Pozycja.Dokument.DataWystawienia : Pozycja.DataWystawienia).Year;
            xKEO karta = this.Sesja.FindObject<xKEO>(CriteriaOperator.Parse("KodOdpadu = ? And RokKalendarzowy = ?", Pozycja.KodOdpadu, rok.ToString()));
            this.Dostepny = karta != null;
            if (karta == null)
                return;
            Pozycja.KEO = karta;
            Pozycja.powiazany_rekord_kartoteki_typ_kilka_warstw = "KEO";
            Pozycja.powiazany_rekord_kartoteki_numer = karta.Numer;
        }

        /// <summary>Whether the last line was put on a card of the register.</summary>
        public bool SprawdzRaportDostepny()
        {
            return this.Dostepny;
        }

        public void Dispose()
        {
        }
    }
}

namespace Allemex.Odpady.Raporty.EwidencjaKartaPrzekazaniaOdpadow
{
    /// <summary>The waste record cards a balance line can stand on: taking a line off them.</summary>
    public class Ewidencja_Raport
    {
        public Ewidencja_Raport(Session Sesja)
        {
        }

        /// <summary>Takes the line off its waste record card (KEO).</summary>
        public void UsunWieleODWarstw_2022(BOSprzet_Pozycja Pozycja)
        {
            Pozycja.KEO = null;
        }
    }

    /// <summary>The equipment record cards (KEZSEiE) a balance line can stand on: taking a line off them.</summary>
    public class EwidencjaKartaPrzekazania_Raport
    {
        public EwidencjaKartaPrzekazania_Raport(Session Sesja)
        {
        }

        /// <summary>Takes the line off its equipment record card.</summary>
        public void UsunWieleODWarstw_2022(BOSprzet_Pozycja Pozycja)
        {
            Pozycja.KEZSEiE = null;
        }
    }
}
