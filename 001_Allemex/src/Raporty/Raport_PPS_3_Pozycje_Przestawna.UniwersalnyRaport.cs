using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Allemex.Odpady.ZSEiE;

namespace Allemex.Raporty
{
    partial class Raport_PPS_3_Pozycje_Przestawna
    {
        /// <summary>
        /// The equipment lines of the collection protocols (PPS 3) issued in a period, one report
        /// row per line, with the protocol's contractor, carrier and order.
        /// </summary>
        private class UniwersalnyRaport
        {
            private readonly DateTime DataOd;
            private readonly DateTime DataDo;

            /// <summary>
            /// Both dates come as text; the period runs from the start of the first day to the end
            /// of the last.
            /// </summary>
            public UniwersalnyRaport(string DataOd, string DataDo)
            {
                this.DataOd = Convert.ToDateTime(DataOd).Date;
                this.DataDo = Convert.ToDateTime(DataDo).Date.AddDays(1);
            }

            public List<PozycjaRaportu> RaportPozycje()
            {
                var Pozycje = new XPCollection<PPS_3_Sprzet>(XpoDefault.Session, CriteriaOperator.Parse("Dokument.DataWystawienia >= ? And Dokument.DataWystawienia < ?", DataOd, DataDo));

                return Pozycje.Select(p => new PozycjaRaportu
                {
                    GrupaTowaru = p.NazwaGrupy,
                    NazwaTowaru = p.NazwaTowaru,
                    KodOdpadu = p.KodOdpadu,
                    NrRodzaju = p.NumerRodzaju,
                    NrGrupy = p.NumerGrupy,
                    IloscTowaru = p.Ilosc,
                    IloscSztuk = p.IloscSztuk,
                    KPO = p.KPO?.Numer,
                    Zlecenie = p.Dokument.NumerZlecenia,
                    Data = p.Dokument.DataWystawienia,
                    Miesiac = p.Dokument.DataWystawienia.Month,
                    Rok = p.Dokument.DataWystawienia.Year,
                    Kontrahent = p.Dokument.Kontrahent?.Nazwa,
                    Ulica = p.Dokument.Kontrahent?.Ulica,
                    Miasto = p.Dokument.Kontrahent?.Miasto,
                    GrupaKontrahentow = p.Dokument.Kontrahent?.Grupa?.NazwaGrupy,
                    Handlowiec = p.Dokument.Kontrahent?.OpiekunHandlowy?.PelnaNazwa,
                    Przewoznik = p.Dokument.Transportujacy?.Nazwa,
                    Zbierajacy = p.Dokument.Zbierajacy,
                    Zbiorcza = p.Dokument.ZbiorczaKPO,
                }).ToList();
            }
        }
    }
}
