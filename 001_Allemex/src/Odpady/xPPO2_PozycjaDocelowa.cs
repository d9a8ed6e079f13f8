/*
 * Holds one produced line of a PPO2 document as an XPO object mapped to table
 * PPO2_PozycjaDocelowa: waste code, goods name, masses, unit, prices, container and batch, plus
 * links to its document and optionally to the processed line it came from. The document reads
 * these fields: Masa, Jednostka and CenaNetto go into stock receipts, and WartoscNetto and
 * SuchaMasa go into its totals. BezMagazynu keeps the line out of stock and out of the produced
 * mass. Its one method answers the stock-release question by delegating to the processed line.
 */
using System;

using DevExpress.Xpo;

using Allemex.Kontrahenci;

namespace Allemex.Odpady
{
    [OptimisticLocking(true)]
    [Persistent("PPO2_PozycjaDocelowa")]
    public class xPPO2_PozycjaDocelowa : XPLiteObject
    {
        public xPPO2_PozycjaDocelowa() : base()
        {
        }

        public xPPO2_PozycjaDocelowa(Session session) : base(session)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Generated on first save; the document's stock receipts use it as the line key, so the
        /// line must be saved before receipts are written.
        /// </summary>
        int fId;
        [Key(true)]
        public int Id
        {
            get
            {
                return fId;
            }
            set
            {
                SetPropertyValue(nameof(Id), ref fId, value);
            }
        }

        /// <summary>
        /// Not stored, so every instance starts as true until code sets it.
        /// </summary>
        [NonPersistent]
        public bool Nowa { get; set; } = true;

        /// <summary>
        /// Stored in column IdDokumentu. Setting it also puts the line into that document's
        /// Wytworzone collection, since both ends share one association name.
        /// </summary>
        xPPO2 fDokument;
        [Association("xPPO2-xPPO2_PozycjaDocelowa")]
        [Persistent("IdDokumentu")]
        public xPPO2 Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue(nameof(Dokument), ref fDokument, value); }
        }

        DateTime fDataWystawienia;
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set
            {
                SetPropertyValue(nameof(DataWystawienia), ref fDataWystawienia, value);
            }
        }

        Magazyn fMagazynDocelowy;
        public Magazyn MagazynDocelowy
        {
            get { return fMagazynDocelowy; }
            set { SetPropertyValue(nameof(MagazynDocelowy), ref fMagazynDocelowy, value); }
        }

        xKEO fKEO;
        /// <summary>
        /// Stored in column IdKEO rather than a column named after the property.
        /// </summary>
        [Persistent("IdKEO")]
        public xKEO KEO
        {
            get { return fKEO; }
            set { SetPropertyValue(nameof(KEO), ref fKEO, value); }
        }

        /// <summary>
        /// Capped at 40 characters, while the document's UUID allows 255.
        /// </summary>
        string fBDO_UUID;
        [DisplayName("BDO_UUID")]
        [Size(40)]
        public string BDO_UUID
        {
            get { return fBDO_UUID; }
            set { SetPropertyValue(nameof(BDO_UUID), ref fBDO_UUID, value); }
        }

        string fNazwaTowaru;
        [Size(255)]
        public string NazwaTowaru
        {
            get { return fNazwaTowaru; }
            set { SetPropertyValue(nameof(NazwaTowaru), ref fNazwaTowaru, value); }
        }

        bool fOdpadyKomunalne;
        public bool OdpadyKomunalne
        {
            get { return fOdpadyKomunalne; }
            set { SetPropertyValue(nameof(OdpadyKomunalne), ref fOdpadyKomunalne, value); }
        }

        int fObszar;
        public int Obszar
        {
            get { return fObszar; }
            set { SetPropertyValue(nameof(Obszar), ref fObszar, value); }
        }

        /// <summary>
        /// Capped at 12 characters; copied into the stock receipt and printed with the line.
        /// </summary>
        string fKodOdpadu;
        [Size(12)]
        public string KodOdpadu
        {
            get { return fKodOdpadu; }
            set { SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value); }
        }

        /// <summary>
        /// Printed with four decimals and copied into the stock receipt; the document's
        /// MasaWytworzona uses SuchaMasa instead.
        /// </summary>
        decimal fMasa;
        public decimal Masa
        {
            get { return fMasa; }
            set
            {
                SetPropertyValue(nameof(Masa), ref fMasa, value);
            }
        }

        /// <summary>
        /// The document's MasaWytworzona sums this value over lines not marked BezMagazynu.
        /// </summary>
        decimal fSuchaMasa;
        [DisplayName("SuchaMasa")]
        public decimal SuchaMasa
        {
            get { return fSuchaMasa; }
            set
            {
                SetPropertyValue(nameof(SuchaMasa), ref fSuchaMasa, value);
            }
        }

        string fJednostka;
        [Size(20)]
        public string Jednostka
        {
            get { return fJednostka; }
            set { SetPropertyValue(nameof(Jednostka), ref fJednostka, value); }
        }

        string fKodTowaru;
        [DisplayName("Kod towaru"), Size(255)]
        public string KodTowaru
        {
            get { return fKodTowaru; }
            set { SetPropertyValue(nameof(KodTowaru), ref fKodTowaru, value); }
        }

        /// <summary>
        /// When true, the line gets no stock receipt and adds 0 to the document's MasaWytworzona.
        /// OdwolajSkutekMagazynowy_Przyjecie still deletes any receipt found for it.
        /// </summary>
        bool fBezMagazynu;
        public bool BezMagazynu
        {
            get { return fBezMagazynu; }
            set
            {
                SetPropertyValue(nameof(BezMagazynu), ref fBezMagazynu, value);
            }
        }

        /// <summary>
        /// Copied into the stock receipt and printed with two decimals.
        /// </summary>
        decimal fCenaNetto;
        [DisplayName("Cena netto")]
        public decimal CenaNetto
        {
            get { return fCenaNetto; }
            set
            {
                SetPropertyValue(nameof(CenaNetto), ref fCenaNetto, value);
            }
        }

        /// <summary>
        /// Summed into the document's Wytworzone_WartoscNetto and printed with two decimals.
        /// </summary>
        decimal fWartoscNetto;
        [DisplayName(@"Wartość netto")]
        public decimal WartoscNetto
        {
            get { return fWartoscNetto; }
            set
            {
                SetPropertyValue(nameof(WartoscNetto), ref fWartoscNetto, value);
            }
        }

        Kontener fKontener;
        [DisplayName("Kontener")]
        public Kontener Kontener
        {
            get { return fKontener; }
            set { SetPropertyValue(nameof(Kontener), ref fKontener, value); }
        }

        string fNumerPartii;
        [DisplayName("Numer partii"), Size(255)]
        public string NumerPartii
        {
            get { return fNumerPartii; }
            set { SetPropertyValue(nameof(NumerPartii), ref fNumerPartii, value); }
        }

        string fPrzyczynaPowstania;
        [DisplayName("Przyczyna powstania"), Size(255)]
        public string PrzyczynaPowstania
        {
            get { return fPrzyczynaPowstania; }
            set { SetPropertyValue(nameof(PrzyczynaPowstania), ref fPrzyczynaPowstania, value); }
        }

        Instalacja fInstalacja;
        public Instalacja Instalacja
        {
            get { return fInstalacja; }
            set { SetPropertyValue(nameof(Instalacja), ref fInstalacja, value); }
        }

        xPPO2_PozycjaZrodlowa fPozycjaZrodlowa;
        /// <summary>The processed line the product was made from; null for a product of the whole document.</summary>
        [Association("xPPO2_PozycjaZrodlowa-xPPO2_PozycjaDocelowa")]
        public xPPO2_PozycjaZrodlowa PozycjaZrodlowa
        {
            get { return fPozycjaZrodlowa; }
            set { SetPropertyValue(nameof(PozycjaZrodlowa), ref fPozycjaZrodlowa, value); }
        }

        /// <summary>
        /// True when the stock release of the processed line the product was made from does not
        /// exist (or the product has no such line); xWyjecie is that release.
        /// </summary>
        public bool NieistniejeOperacjaWyjęcia_MagazynowaOdpadow_Przyjecie(out Allemex.Dodatki.MagazynOdpady_Wydanie xWyjecie)
        {
            // Assigned before the test, so the out value is null whenever PozycjaZrodlowa is null
            // and the call is skipped.
            xWyjecie = null;
            // Otherwise both the result and xWyjecie come from the processed line's own check.
            return PozycjaZrodlowa == null || PozycjaZrodlowa.NieistniejeOperacjaWyjęcia_MagazynowaOdpadow_Przyjecie(out xWyjecie);
        }
    }


}
