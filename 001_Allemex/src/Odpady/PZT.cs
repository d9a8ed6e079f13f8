/*
 * Defines PZT, a persisted XPO document with header fields, a set of positions and a parent/child
 * link to other PZT documents. Its two methods write side records into a caller-supplied Session
 * from the position view models in DoUsuniecia, which the caller fills before calling.
 * ZapiszMagazyn turns those positions into MagazynOdpady_Wydanie stock records, but only for
 * purchase and sale documents that use the warehouse. ZapiszKasa removes existing DokumentKasowy
 * and TowarOperacja records linked to each position, then rebuilds them according to the branch's
 * warehouse booking mode. Neither method commits the session, so the caller decides when the new
 * and deleted objects are saved.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using OprogramowanieElzab;
using Allemex.Kontrahenci;
using Allemex.Odpady;
using Allemex.Odpady.ViewModel;
using Allemex.Kasa;
using Allemex.Dodatki;
namespace Allemex.Odpady
{
    /// <summary>
    /// With optimistic locking enabled, XPO adds a version field and rejects a save when another
    /// session changed the same row since it was loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class PZT : XPLiteObject
    {
        /// <summary>
        /// Ties the object to the given session; every object these methods create or delete goes
        /// through the session passed to them, not this one.
        /// </summary>
        public PZT(DevExpress.Xpo.Session session) : base(session) { }
        /// <summary>
        /// The parameterless constructor lets XPO fall back to its default session.
        /// </summary>
        public PZT() { }
        /// <summary>
        /// XPO calls this only for newly created objects, not ones loaded from the database, so it
        /// sets no default values.
        /// </summary>
        public override void AfterConstruction()
        {
        }
        /// <summary>
        /// Position view models set by the caller and never stored. Both save methods read this
        /// list: ZapiszMagazyn uses it only when the list is non-null, and ZapiszKasa treats null
        /// or empty as a request to clear the records linked to the document itself.
        /// </summary>
        [NonPersistent, Delayed]
        public List<PZT_Pozycja_ViewModel> DoUsuniecia { get; set; } = new List<PZT_Pozycja_ViewModel>();
        #region Metody
        /// <summary>
        /// Creates one MagazynOdpady_Wydanie per qualifying position in DoUsuniecia, in Sesja. It
        /// always returns true, including when the guard below skips all work, so the result cannot
        /// signal failure.
        /// </summary>
        public bool ZapiszMagazyn(Session Sesja)
        {
            #region Wstawiam Stan magazynowy
            // Work happens only for purchase or sale documents whose BezMagazynu flag is false;
            // any other Typ, or a document marked BezMagazynu, creates no stock record.
            if ((DoUsuniecia != null) && ((Typ == (int)EnumTyp.DokumentZakupu) || (Typ == (int)EnumTyp.DokumentSprzedazy))
                && BezMagazynu == false)
            {
                // Purchase documents record incoming stock with Typ 1. Sale documents take the
                // else branch and record an issue with Typ -1 that is linked back to this PZT.
                if (Typ == (int)EnumTyp.DokumentZakupu)
                {
                    // Only positions whose ŹródłoPozycjiDokumentu is 1 become stock records;
                    // others in the list are skipped.
                    foreach (PZT_Pozycja_ViewModel Pozycja in DoUsuniecia.Where(p => p.ŹródłoPozycjiDokumentu ==1))
                    {
                        // GetObjectByKey returns null when no goods row has this key, and the next
                        // lines then dereference it. Towar_Id must point to an existing Towar.
                        Towar ZaDowladowanyTowar = Sesja.GetObjectByKey<Towar>(Pozycja.Towar_Id);
                        // The record joins Sesja as soon as it is constructed, so it is saved with
                        // the caller's next commit even though no variable keeps it.
                        MagazynOdpady_Wydanie StanPoczatkowy = new MagazynOdpady_Wydanie(Sesja);

                        StanPoczatkowy.Towar = ZaDowladowanyTowar;
                        StanPoczatkowy.Obsluga_Opis = ZaDowladowanyTowar.Obsluga_Opis;
                        // Typ_Pochodzenia 0 with Typ 1 marks the incoming side, unlike the sale
                        // branch's Typ -1.
                        StanPoczatkowy.Typ_Pochodzenia = 0;
                        StanPoczatkowy.Typ = 1;
                        StanPoczatkowy.WydanaMasa = Pozycja.Ilosc;
                        StanPoczatkowy.CenaNetto = Pozycja.CenaZaModul;
                        // Data is the moment of saving, while DataDokumentu carries the document's
                        // issue date, so the two can differ.
                        StanPoczatkowy.Data = DateTime.Now;
                        StanPoczatkowy.Numer = Numer;
                        StanPoczatkowy.DataDokumentu = DataWystawienia;
                        StanPoczatkowy.Wydanie_StanKoncowy = Pozycja.WagaZaladunku;
                        // The display name joins the goods name and the document number with a
                        // single space. For example, goods named "Złom" on document "PZT/5" gives
                        // "Złom PZT/5".
                        StanPoczatkowy.NazwaWyswietlana = StanPoczatkowy.Towar.NazwaTowaru + " " + StanPoczatkowy.Numer;
                        // Wystawiajacy_PelnaNazwa is simply Uzytkownik_Nazwa, so the creator name
                        // comes from the stored user name.
                        StanPoczatkowy.Tworca_Nazwa = Wystawiajacy_PelnaNazwa;
                        StanPoczatkowy.Txt = "Stan początkowy";
                        StanPoczatkowy.TypPozycji = Pozycja.TypPozycji;

                        StanPoczatkowy.Wydanie_StanKoncowy = Pozycja.WagaZaladunku;
                    }
                }
                else
                {
                    #region Ustawiam RecSeria
                    // Seria stays an empty string when the warehouse row cannot be found. Reading
                    // this.Magazyn.Id requires the document to have a Magazyn set.
                    string Seria = "";
                    // Reloads the warehouse through Sesja so the series is read in the same
                    // session the new records belong to.
                    Magazyn DM = Sesja.GetObjectByKey<Magazyn>(this.Magazyn.Id);
                    if (DM != null)
                        Seria = DM.Seria;
                    #endregion
                    // Uses the same ŹródłoPozycjiDokumentu == 1 filter as the purchase branch.
                    foreach (PZT_Pozycja_ViewModel Pozycja in DoUsuniecia.Where(p => p.ŹródłoPozycjiDokumentu == 1))
                    {
                        MagazynOdpady_Wydanie Wydanie = new MagazynOdpady_Wydanie(Sesja);
                        // Unlike the purchase branch, each issue is linked to this document
                        // through the PZT property.
                        Wydanie.PZT = this;
                        Wydanie.Towar = Sesja.GetObjectByKey<Towar>(Pozycja.Towar_Id);
                        Wydanie.WydanaMasa = Pozycja.Ilosc;
                        // Typ -1 marks the outgoing direction, the counterpart of Typ 1 in the
                        // purchase branch.
                        Wydanie.Typ = -1;
                        Wydanie.RecSeria = Seria;
                        Wydanie.Numer = this.Numer;
                        Wydanie.Txt = "";
                        Wydanie.TypPozycji = Pozycja.TypPozycji;
                        Wydanie.CenaNetto = Pozycja.CenaZaModul;
                        // RecNrDok and Numer both hold the document number; RecData holds the
                        // issue date.
                        Wydanie.RecNrDok = Numer;
                        Wydanie.RecData = DataWystawienia;
                        // Builds a "name; city; street" text from the contractor, so a sale
                        // document needs Kontrahent set. For example, name "Alfa", city "Gdańsk"
                        // and street "Portowa 1" give "Alfa; Gdańsk; Portowa 1".
                        Wydanie.Kontrahent = Kontrahent.Nazwa + "; " + Kontrahent.Miasto + "; " + Kontrahent.Ulica;
                    }
                }
            }
            return true;
            #endregion
        }
        /// <summary>
        /// Brings cash documents and goods operations in line with the positions in DoUsuniecia. It
        /// returns false as soon as a position fails a check, after showing a warning box. Any
        /// deletes and creations already done for earlier positions stay in Sesja, so a caller that
        /// gets false should roll back rather than commit.
        /// </summary>
        public bool ZapiszKasa(Session Sesja)
        {
            #region Operacja kasowa
            // First pass: for every position, delete the cash document bound to it with
            // RodzajWiazania 1. For purchase documents, also delete the goods operation bound the
            // same way.
            if ((DoUsuniecia != null) && (DoUsuniecia.Count() > 0))
            {
                foreach (var P in DoUsuniecia)
                {
                    // FindObject returns a single match, so only one bound cash document per
                    // position is removed here.
                    DokumentKasowy DK = Sesja.FindObject<DokumentKasowy>(CriteriaOperator.Parse("RodzajWiazania = 1 AND IdWiazania = ?", P.Pozycja_Id));
                    if (DK != null)
                        DK.Delete();
                    #region TO
                    // This first pass removes goods operations only on purchase documents; later
                    // lookups in the second pass remove them regardless of document type.
                    if (this.Typ == (int)Allemex.Odpady.EnumTyp.DokumentZakupu)
                    {
                        TowarOperacja TO = Sesja.FindObject<TowarOperacja>(CriteriaOperator.Parse("RodzajWiazania = 1 AND IdWiazania = ?", P.Pozycja_Id));
                        if (TO != null)
                            TO.Delete();
                    }
                    #endregion
                }
            }
            // Second pass, which runs when the list has at least one element. A null or empty
            // list, or a list whose first element is null, goes to the final else, which clears
            // records bound to the document as a whole.
            if ((DoUsuniecia != null) && (DoUsuniecia.FirstOrDefault() != null))
            {
                foreach (PZT_Pozycja_ViewModel Pozycja in DoUsuniecia)
                {
                    #region Kontrolki
                    // A zero product of KosztMagazynowy and Ilosc stops the whole save. For
                    // example, KosztMagazynowy 0 with Ilosc 5 gives 0, so the method warns and
                    // returns false. Because of this check, every position that gets past it has a
                    // non-zero Ilosc.
                    if (Pozycja.KosztMagazynowy * Pozycja.Ilosc == 0)
                    {
                        OprogramowanieElzab.UniversalMsgBox.Show(Pozycja.Towar_Nazwa + " - Brak kosztu magazynowego", "Majster", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    #endregion
                    #region Dla pozycji z dokumentow PZT
                    // Pozycja.Typ 1 positions are handled only when the branch's booking mode has
                    // Id 3; Typ 2 positions need mode 5 and equipment goods. Other Typ values are
                    // skipped.
                    if (Pozycja.Typ == 1)
                    {
                        // Oddzial must be set, because it is dereferenced here. The result of
                        // Pobierz must also expose a booking mode.
                        if (Oddzial.Pobierz().SposobKsiegowaniaMagazynu.Id == 3)
                        {
                            // New records are created only when the document uses the warehouse
                            // and the branch is connected to it. The delete steps after this block
                            // run either way.
                            if (BezMagazynu == false && Oddzial.PodlaczonyDoMagazynu)
                            {
                                // A cash document is created only for purchase documents flagged
                                // BezKasy.
                                if (BezKasy == true && Typ == (int)Allemex.Odpady.EnumTyp.DokumentZakupu)
                                {
                                    DokumentKasowy DK = new DokumentKasowy(Sesja);
                                    #region RodzajKontrahenta
                                    // CelDokumentu is the fixed text "<<RodzajKontrahenta>>"
                                    // followed by the current local time in yyyy-MM-dd HH:mm:ss
                                    // format.
                                    DK.CelDokumentu = "<<RodzajKontrahenta>>";
                                    DK.CelDokumentu += DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                    #endregion
                                    // A zero gross price leaves the new cash document with only
                                    // CelDokumentu filled, but it still stays in Sesja.
                                    if (DK != null && Pozycja.CenaBrutto != 0)
                                    {
                                        DK.DataWystawienia = this.DataWystawienia;
                                        DK.Oddzial_Id = this.Oddzial_Id;
                                        DK.Oddzial_Nazwa = this.Oddzial_Nazwa;
                                        // The cash document is of type RW and bound to the
                                        // position through RodzajWiazania and IdWiazania, which is
                                        // how the delete lookups find it again.
                                        DK.Typ = (int)EnumTypDokumentuKasowego.RW;
                                        DK.Waluta = Pozycja.Waluta;
                                        DK.Kasa = this.Kasa;
                                        DK.Tytulem = Pozycja.Towar_Nazwa;
                                        DK.NumerRecepty = Numer;
                                        DK.Seria = "";
                                        DK.Typ_PowiazaniaOperModulu = (int)Allemex.Kasa.EnumRodzajPracownika.Kontrahent;
                                        // A missing contractor aborts the save with a warning. The
                                        // cash document created just above stays in Sesja.
                                        if (Kontrahent != null)
                                        {
                                            DK.Kontrahent = Kontrahent;
                                            DK.Typ_PowiazaniaOperModulu = (int)EnumRodzajPracownika.Kontrahent;
                                        }
                                        else
                                        {
                                            OprogramowanieElzab.UniversalMsgBox.Show("Kontrahent nie został wskazany lub nie istnieje", "Majster", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            return false;
                                        }
                                        // The amount is the gross unit price times the quantity.
                                        // For example, CenaBrutto 12.30 and Ilosc 4 give
                                        // KwotaWaluta 49.20.
                                        DK.KwotaWaluta = (Pozycja.CenaBrutto * Pozycja.Ilosc);
                                        DK.CzyPorownywacPrzyRW = true;
                                        DK.RodzajWiazania = SluDokRodzajWiazania.WSD_MZ_SED_MW;
                                        DK.IdWiazania = Pozycja.Pozycja_Id;
                                        DK.IdWiazaniaCzesc = "";
                                        DK.KursWaluty = Pozycja.KursWaluty;
                                        // Kasa must be set, because its Id selects the financial
                                        // account together with the branch id and name.
                                        DK.Konto = KontoFinansowe.Pobierz((int)Allemex.Odpady.EnumTyp.DokumentKasowy, this.Kasa.Id, this.Oddzial_Id, this.Oddzial_Nazwa);
                                    }
                                }
                                #region Wstawiam do TowaryOperacje
                                // The goods operation is constructed before the quantity test, so
                                // it joins Sesja even if the test below were to fail.
                                TowarOperacja TO = new TowarOperacja(Sesja);
                                // Given the earlier cost check, a position that reaches this point
                                // always has a non-zero quantity, so this branch always runs.
                                if (Math.Abs(Pozycja.Ilosc) > 0)
                                {
                                    TO.Cena = Pozycja.Cena;
                                    // The type defaults to Sprzedaz and is switched to Zakup only
                                    // for purchase documents.
                                    TO.Typ = (int)TowarOperacja.EnumTypOperacji.Sprzedaz;
                                    if (Typ == (int)Allemex.Odpady.EnumTyp.DokumentZakupu)
                                        TO.Typ = (int)TowarOperacja.EnumTypOperacji.Zakup;
                                    TO.Towar = Sesja.GetObjectByKey<Towar>(Pozycja.Towar_Id);
                                    // The quantity is stored as an absolute value, while
                                    // KwotaWaluta below keeps the sign of the original quantity.
                                    TO.Ilosc = Math.Abs(Pozycja.Ilosc);
                                    TO.CenaBrutto = Pozycja.CenaBrutto;
                                    // Marza is a per-unit figure: gross price minus warehouse
                                    // cost, without multiplying by quantity. For example,
                                    // CenaBrutto 10 and KosztMagazynowy 7 give 3.
                                    TO.Marza = TO.CenaBrutto - Pozycja.KosztMagazynowy;
                                    if (Kontrahent != null)
                                    {
                                        TO.Kontrahent = Kontrahent;
                                    }
                                    else
                                    {
                                        OprogramowanieElzab.UniversalMsgBox.Show("Kontrahent nie został wskazany lub nie istnieje", "Majster", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        return false;
                                    }
                                    // Reloads the document's warehouse to copy its series into
                                    // RecMID. The document's Magazyn must exist in Sesja, or the
                                    // next line fails.
                                    Magazyn DefinicjaMagazynu = Sesja.GetObjectByKey<Magazyn>(Magazyn.Id);
                                    TO.RecMID = DefinicjaMagazynu.Seria;
                                    TO.Data = DataWystawienia; ;
                                    TO.DataDokumentu = this.DataWystawienia;
                                    TO.NumerDokumentu = this.Numer;
                                    // NumerForm takes the invoice number, while NumerDokumentu
                                    // takes the document's own number.
                                    TO.NumerForm = this.NumerFVAT;
                                    // Sale documents measure the margin against the purchase
                                    // price, and other types measure it against warehouse cost.
                                    // For example, a sale with CenaBrutto 10, CenaZakupu 6 and
                                    // Ilosc 3 gives 12. A purchase with CenaBrutto 10,
                                    // KosztMagazynowy 7 and Ilosc -2 gives -6.
                                    if (Typ == (int)Allemex.Odpady.EnumTyp.DokumentSprzedazy)
                                    {
                                        TO.KwotaWaluta = (Pozycja.CenaBrutto - Pozycja.CenaZakupu) * Pozycja.Ilosc;
                                    }
                                    else
                                    {
                                        TO.KwotaWaluta = (Pozycja.CenaBrutto - Pozycja.KosztMagazynowy) * Pozycja.Ilosc;
                                    }
                                    TO.CzyPorownywacPrzyRW = true;
                                    TO.RodzajWiazania = SluDokRodzajWiazania.WSD_MZ_SED_MW;
                                    TO.IdWiazania = Pozycja.Pozycja_Id;
                                    // IdWiazaniaCzesc holds the position's barcode here; on the
                                    // cash document it is an empty string.
                                    TO.IdWiazaniaCzesc = Pozycja.KodKreskowy;
                                    TO.KursWaluty = Pozycja.KursWaluty;
                                    // The goods operation is booked to the account for
                                    // DokumentHandlowy, while the cash document uses the account
                                    // for DokumentKasowy.
                                    TO.Konto = KontoFinansowe.Pobierz((int)Allemex.Odpady.EnumTyp.DokumentHandlowy, this.Kasa.Id, this.Oddzial_Id, this.Oddzial_Nazwa);
                                }
                                #endregion
                            }
                            #region Usuwanie dokumentu kasowego
                            // Runs for every position in booking mode 3, even when nothing was
                            // created above. It removes one cash document found with
                            // RodzajWiazania 1 for this position.
                            DokumentKasowy DK_Usuwany = Sesja.FindObject<DokumentKasowy>(
                                CriteriaOperator.Parse("RodzajWiazania = 1 AND IdWiazania = ?", Pozycja.Pozycja_Id)
                            );
                            if (DK_Usuwany != null)
                                DK_Usuwany.Delete();
                            #endregion
                            #region Usuwanie TO
                            // Likewise removes one goods operation found with RodzajWiazania 1 for
                            // this position, whatever the document type.
                            TowarOperacja TO_Usuwany = Sesja.FindObject<TowarOperacja>(
                                CriteriaOperator.Parse("RodzajWiazania = 1 AND IdWiazania = ?", Pozycja.Pozycja_Id)
                            );
                            if (TO_Usuwany != null)
                                TO_Usuwany.Delete();
                            #endregion
                        }
                    }
                    #endregion
                    #region Dla pozycji z dokumentow PZTS
                    else if (Pozycja.Typ == 2)
                    {
                        // This branch takes the goods from the view model's Towar object, while
                        // the goods operation below still loads them by Towar_Id.
                        Towar xk = Pozycja.Towar;
                        // Typ 2 positions are handled only under booking mode 5, and only when the
                        // goods are a TowarSprzet. Any other goods, or any other mode, skip the
                        // position entirely, including the delete steps.
                        if (Oddzial.Pobierz().SposobKsiegowaniaMagazynu.Id == 5 && xk is TowarSprzet)
                        {
                            if (BezMagazynu == false && Oddzial.PodlaczonyDoMagazynu)
                            {
                                // The same steps as the Typ 1 branch follow: an optional RW cash
                                // document for BezKasy purchases, then a goods operation, then the
                                // two delete lookups.
                                if (BezKasy == true && Typ == (int)Allemex.Odpady.EnumTyp.DokumentZakupu)
                                {
                                    DokumentKasowy DK = new DokumentKasowy(Sesja);
                                    #region RodzajKontrahenta
                                    DK.CelDokumentu = "<<RodzajKontrahenta>>";
                                    DK.CelDokumentu += DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                    #endregion
                                    if (DK != null && Pozycja.CenaBrutto != 0)
                                    {
                                        DK.DataWystawienia = this.DataWystawienia;
                                        DK.Oddzial_Id = this.Oddzial_Id;
                                        DK.Oddzial_Nazwa = this.Oddzial_Nazwa;
                                        DK.Typ = (int)EnumTypDokumentuKasowego.RW;
                                        DK.Waluta = Pozycja.Waluta;
                                        DK.Kasa = this.Kasa;
                                        DK.Tytulem = Pozycja.Towar_Nazwa;
                                        DK.NumerRecepty = Numer;
                                        DK.Seria = "";
                                        DK.Typ_PowiazaniaOperModulu = (int)Allemex.Kasa.EnumRodzajPracownika.Kontrahent;
                                        if (Kontrahent != null)
                                        {
                                            DK.Kontrahent = Kontrahent;
                                            DK.Typ_PowiazaniaOperModulu = (int)EnumRodzajPracownika.Kontrahent;
                                        }
                                        else
                                        {
                                            OprogramowanieElzab.UniversalMsgBox.Show("Kontrahent nie został wskazany lub nie istnieje", "Majster", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            return false;
                                        }
                                        DK.KwotaWaluta = (Pozycja.CenaBrutto * Pozycja.Ilosc);
                                        DK.CzyPorownywacPrzyRW = true;
                                        DK.RodzajWiazania = SluDokRodzajWiazania.WSD_MZ_SED_MW;
                                        DK.IdWiazania = Pozycja.Pozycja_Id;
                                        DK.IdWiazaniaCzesc = "";
                                        DK.KursWaluty = Pozycja.KursWaluty;
                                        DK.Konto = KontoFinansowe.Pobierz((int)Allemex.Odpady.EnumTyp.DokumentKasowy, this.Kasa.Id, this.Oddzial_Id, this.Oddzial_Nazwa);
                                    }
                                }
                                #region Wstawiam do TowaryOperacje
                                // Created and filled exactly as in the Typ 1 branch, so any change
                                // to one branch needs the same change in the other.
                                TowarOperacja TO = new TowarOperacja(Sesja);
                                if (Math.Abs(Pozycja.Ilosc) > 0)
                                {
                                    TO.Cena = Pozycja.Cena;
                                    TO.Typ = (int)TowarOperacja.EnumTypOperacji.Sprzedaz;
                                    if (Typ == (int)Allemex.Odpady.EnumTyp.DokumentZakupu)
                                        TO.Typ = (int)TowarOperacja.EnumTypOperacji.Zakup;
                                    TO.Towar = Sesja.GetObjectByKey<Towar>(Pozycja.Towar_Id);
                                    TO.Ilosc = Math.Abs(Pozycja.Ilosc);
                                    TO.CenaBrutto = Pozycja.CenaBrutto;
                                    TO.Marza = TO.CenaBrutto - Pozycja.KosztMagazynowy;
                                    if (Kontrahent != null)
                                    {
                                        TO.Kontrahent = Kontrahent;
                                    }
                                    else
                                    {
                                        OprogramowanieElzab.UniversalMsgBox.Show("Kontrahent nie został wskazany lub nie istnieje", "Majster", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        return false;
                                    }
                                    Magazyn DefinicjaMagazynu = Sesja.GetObjectByKey<Magazyn>(Magazyn.Id);
                                    TO.RecMID = DefinicjaMagazynu.Seria;
                                    TO.Data = DataWystawienia; ;
                                    TO.DataDokumentu = this.DataWystawienia;
                                    TO.NumerDokumentu = this.Numer;
                                    TO.NumerForm = this.NumerFVAT;
                                    if (Typ == (int)Allemex.Odpady.EnumTyp.DokumentSprzedazy)
                                    {
                                        // Sale margin is measured against the purchase price;
                                        // otherwise against warehouse cost, as in the Typ 1
                                        // branch.
                                        TO.KwotaWaluta = (Pozycja.CenaBrutto - Pozycja.CenaZakupu) * Pozycja.Ilosc;
                                    }
                                    else
                                    {
                                        TO.KwotaWaluta = (Pozycja.CenaBrutto - Pozycja.KosztMagazynowy) * Pozycja.Ilosc;
                                    }
                                    TO.CzyPorownywacPrzyRW = true;
                                    TO.RodzajWiazania = SluDokRodzajWiazania.WSD_MZ_SED_MW;
                                    TO.IdWiazania = Pozycja.Pozycja_Id;
                                    TO.IdWiazaniaCzesc = Pozycja.KodKreskowy;
                                    TO.KursWaluty = Pozycja.KursWaluty;
                                    TO.Konto = KontoFinansowe.Pobierz((int)Allemex.Odpady.EnumTyp.DokumentHandlowy, this.Kasa.Id, this.Oddzial_Id, this.Oddzial_Nazwa);
                                }
                                #endregion
                            }
                            #region Usuwanie dokumentu kasowego
                            // This lookup uses the same binding kind 1 and position id as the Typ
                            // 1 branch.
                            DokumentKasowy DK_Usuwany = Sesja.FindObject<DokumentKasowy>(
                                CriteriaOperator.Parse("RodzajWiazania = 1 AND IdWiazania = ?", Pozycja.Pozycja_Id)
                            );
                            if (DK_Usuwany != null)
                                DK_Usuwany.Delete();
                            #endregion
                            #region Usuwanie TO
                            TowarOperacja TO_Usuwany = Sesja.FindObject<TowarOperacja>(
                                CriteriaOperator.Parse("RodzajWiazania = 1 AND IdWiazania = ?", Pozycja.Pozycja_Id)
                            );
                            if (TO_Usuwany != null)
                                TO_Usuwany.Delete();
                            #endregion
                        }
                    }
                    #endregion
                }
            }
            else
            {
                #region Usuwanie dokumentu kasowego
                // With no positions to process, records bound to the whole document use
                // RodzajWiazania 3 and this document's Id. FindObject removes one of each kind at
                // most.
                DokumentKasowy DK_Usuwany = Sesja.FindObject<DokumentKasowy>(
                    CriteriaOperator.Parse("RodzajWiazania = 3 AND IdWiazania = ?", this.Id)
                );
                if (DK_Usuwany != null)
                    DK_Usuwany.Delete();
                #endregion
                #region Usuwanie TO
                TowarOperacja TO_Usuwany = Sesja.FindObject<TowarOperacja>(
                    CriteriaOperator.Parse("RodzajWiazania = 3 AND IdWiazania = ?", this.Id)
                );
                if (TO_Usuwany != null)
                    TO_Usuwany.Delete();
                #endregion
            }
            // Reached only when no check returned false. The changes are still pending in Sesja.
            return true;
            #endregion
        }
        #endregion
        #region Właściwości niepersystetnowane
        /// <summary>
        /// Enum.GetName returns null when FormaPlatnosci matches no TypPlatnosci value.
        /// </summary>
        [NonPersistent, Delayed]
        public string FormaPlatnosci_Opis
        {
            get
            {
                return Enum.GetName(typeof(TypPlatnosci), FormaPlatnosci);
            }
        }
        [NonPersistent]
        public string Status_Opis
        {
            get
            {
                // The status list is chosen by document type: EnumStatus for purchases and
                // EnumStatusSprzedaz for sales.
                List<string> Lista = new List<string>();
                if (Typ == (int)Allemex.Odpady.EnumTyp.DokumentZakupu)
                    Lista = Allemex.Odpady.EnumStatus.Lista;
                if (Typ == (int)Allemex.Odpady.EnumTyp.DokumentSprzedazy)
                    Lista = Allemex.Odpady.EnumStatusSprzedaz.Lista;
                // A Status of 0 or below returns "błąd". A positive value indexes the chosen list
                // directly; for example, Status 2 on a sale document returns
                // EnumStatusSprzedaz.Lista[2].
                if (Status > 0)
                    return Lista[Status];
                return "błąd";
            }
        }
        [NonPersistent]
        public string Wystawiajacy_PelnaNazwa
        {
            get
            {
                // Returns the stored user name unchanged; ZapiszMagazyn copies it into
                // Tworca_Nazwa.
                return Uzytkownik_Nazwa;
            }
        }
        [NonPersistent]
        public string Rozwazajacy_PelnaNazwa
        {
            get
            {
                // Returns the stored name unchanged.
                return Rozwazajacy_Nazwa;
            }
        }
        #endregion
        #region Drukowanie PCC
        public void DrukujPCC(bool Korekta)
        {
        }
        #endregion
        #region Trwałe

        #region ID
        /// <summary>
        /// With Key(true), the database generates this key when the object is first saved.
        /// </summary>
        private int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }
        #endregion
        #region fNumerFVAT
        /// <summary>
        /// ZapiszKasa copies this value into the goods operation's NumerForm.
        /// </summary>
        private string fNumerFVAT;
        [Size(255)]
        public string NumerFVAT
        {
            get { return fNumerFVAT; }
            set { SetPropertyValue("NumerFVAT", ref fNumerFVAT, value); }
        }
        #endregion
        #region Rabat
        private bool fRabat;
        public bool Rabat
        {
            get { return fRabat; }
            set { SetPropertyValue("Rabat", ref fRabat, value); }
        }
        #endregion
        #region Typ
        /// <summary>
        /// Compared against EnumTyp values; both save methods and Status_Opis branch on purchase or
        /// sale.
        /// </summary>
        private int fTyp;
        public int Typ
        {
            get { return fTyp; }
            set { SetPropertyValue("Typ", ref fTyp, value); }
        }
        #endregion
        #region WyslanoDeklaracjePCC
        private bool fWyslanoDeklaracjePCC;
        public bool WyslanoDeklaracjePCC
        {
            get { return fWyslanoDeklaracjePCC; }
            set { SetPropertyValue("WyslanoDeklaracjePCC", ref fWyslanoDeklaracjePCC, value); }
        }
        #endregion
        #region fZaksiegowano
        private bool fZaksiegowano;
        public bool Zaksiegowano
        {
            get { return fZaksiegowano; }
            set { SetPropertyValue("Zaksiegowano", ref fZaksiegowano, value); }
        }
        #endregion
        #region fKPO
        private bool fKPO;
        public bool KPO
        {
            get { return fKPO; }
            set { SetPropertyValue("KPO", ref fKPO, value); }
        }
        #endregion
        #region fKPO_Numer
        private string fKPO_Numer;
        [Size(255)]
        public string KPO_Numer
        {
            get { return fKPO_Numer; }
            set { SetPropertyValue("KPO_Numer", ref fKPO_Numer, value); }
        }
        #endregion
        #region fBlad
        /// <summary>
        /// Not stored: the value lives only while this object is in memory.
        /// </summary>
        [NonPersistent]
        public string Blad
        {
            get;
            set;
        }
        #endregion
        #region Typ_Opis
        [NonPersistent]
        public string Typ_Opis
        {
            get
            {
                // Returns null when Typ matches no EnumTyp value.
                return (Enum.GetName(typeof(Allemex.Odpady.EnumTyp), Typ));
            }
        }
        #endregion
        #region fUUID_KW
        private string fUUID_KW;
        [Size(255)]
        public string UUID_KW
        {
            get { return fUUID_KW; }
            set { SetPropertyValue("UUID_KW", ref fUUID_KW, value); }
        }
        #endregion
        #region fNumer
        private string fNumer;
        /// <summary>
        /// The document number is copied into stock records, cash documents (as NumerRecepty) and
        /// goods operations.
        /// </summary>
        [Size(255)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue("Numer", ref fNumer, value); }
        }
        #endregion
        #region NumerLokalny
        private string fNumerLokalny;
        [Size(255)]
        public string NumerLokalny
        {
            get { return fNumerLokalny; }
            set { SetPropertyValue("NumerLokalny", ref fNumerLokalny, value); }
        }
        #endregion
        #region DataWystawienia
        private DateTime fDataWystawienia;
        /// <summary>
        /// Used as the document date on stock records, cash documents and goods operations.
        /// </summary>
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue("DataWystawienia", ref fDataWystawienia, value); }
        }
        #endregion
        #region FormaPłatności
        private int fFormaPlatnosci;
        public int FormaPlatnosci
        {
            get { return fFormaPlatnosci; }
            set { SetPropertyValue("FormaPlatnosci", ref fFormaPlatnosci, value); }
        }
        #endregion
        #region fPrzelew_IloscDni
        private int fPrzelew_IloscDni;
        public int Przelew_IloscDni
        {
            get { return fPrzelew_IloscDni; }
            set { SetPropertyValue("Przelew_IloscDni", ref fPrzelew_IloscDni, value); }
        }
        #endregion
        #region fNumerRejestracyjny
        private string fNumerRejestracyjny;
        [Size(255)]
        public string NumerRejestracyjny
        {
            get { return fNumerRejestracyjny; }
            set { SetPropertyValue("NumerRejestracyjny", ref fNumerRejestracyjny, value); }
        }
        #endregion
        #region Typ_Kontrahenta
        private int fTyp_Kontrahenta;
        public int Typ_Kontrahenta
        {
            get { return fTyp_Kontrahenta; }
            set { SetPropertyValue("Typ_Kontrahenta", ref fTyp_Kontrahenta, value); }
        }
        #endregion
        #region Typ_Kontrahenta_Opis
        [NonPersistent]
        public string Typ_Kontrahenta_Opis
        {
            get
            {
                // Returns null when Typ_Kontrahenta matches no Kontrahent_Rodzaj value.
                return (Enum.GetName(typeof(Kontrahent_Rodzaj), Typ_Kontrahenta));
            }
        }
        #endregion
        #region fKontrahent
        private xKontrahent fKontrahent;
        /// <summary>
        /// ZapiszKasa aborts with a warning when this is null at the point it is needed.
        /// ZapiszMagazyn reads its name, city and street for sale documents.
        /// </summary>
        public xKontrahent Kontrahent
        {
            get { return fKontrahent; }
            set { SetPropertyValue("Kontrahent", ref fKontrahent, value); }
        }
        #endregion
        #region fMasaCalkowitaPojazdu PierwszeWazenie
        private decimal fMasaCalkowitaPojazdu_PierwszeWazenie;
        /// <summary>
        /// A stored decimal with no logic here; nothing in this class reads it.
        /// </summary>
        public decimal MasaCalkowitaPojazdu_PierwszeWazenie
        {
            get { return fMasaCalkowitaPojazdu_PierwszeWazenie; }
            set { SetPropertyValue("MasaCalkowitaPojazdu_PierwszeWazenie", ref fMasaCalkowitaPojazdu_PierwszeWazenie, value); }
        }
        #endregion
        #region fMasaCalkowitaPojazdu DrugieWazenie
        private decimal fMasaCalkowitaPojazdu_DrugieWazenie;
        public decimal MasaCalkowitaPojazdu_DrugieWazenie
        {
            get { return fMasaCalkowitaPojazdu_DrugieWazenie; }
            set { SetPropertyValue("MasaCalkowitaPojazdu_DrugieWazenie", ref fMasaCalkowitaPojazdu_DrugieWazenie, value); }
        }
        #endregion
        #region Uzytkownik_Nazwa
        private string fUzytkownik_Nazwa;
        [Size(255)]
        public string Uzytkownik_Nazwa
        {
            get { return fUzytkownik_Nazwa; }
            set { SetPropertyValue("Uzytkownik_Nazwa", ref fUzytkownik_Nazwa, value); }
        }
        #endregion
        #region fUzytkownik_Id
        private int fUzytkownik_Id;
        public int Uzytkownik_Id
        {
            get { return fUzytkownik_Id; }
            set { SetPropertyValue("Uzytkownik_Id", ref fUzytkownik_Id, value); }
        }
        #endregion
        #region Rozwazajacy_Nazwa
        private string fRozwazajacy_Nazwa;
        [Size(255)]
        public string Rozwazajacy_Nazwa
        {
            get { return fRozwazajacy_Nazwa; }
            set { SetPropertyValue("Rozwazajacy_Nazwa", ref fRozwazajacy_Nazwa, value); }
        }
        #endregion
        #region Rozwazajacy_Id
        private int fRozwazajacy_Id;
        public int Rozwazajacy_Id
        {
            get { return fRozwazajacy_Id; }
            set { SetPropertyValue("Rozwazajacy_Id", ref fRozwazajacy_Id, value); }
        }
        #endregion
        #region Oddzial_Nazwa
        private string fOddzial_Nazwa;
        [Size(255)]
        public string Oddzial_Nazwa
        {
            get { return fOddzial_Nazwa; }
            set { SetPropertyValue("Oddzial_Nazwa", ref fOddzial_Nazwa, value); }
        }
        #endregion
        #region Oddzial_Id
        private int fOddzial_Id;
        public int Oddzial_Id
        {
            get { return fOddzial_Id; }
            set { SetPropertyValue("Oddzial_Id", ref fOddzial_Id, value); }
        }
        #endregion
        #region fZatwierdzony
        private bool fZatwierdzony;
        public bool Zatwierdzony
        {
            get { return fZatwierdzony; }
            set { SetPropertyValue("Zatwierdzony", ref fZatwierdzony, value); }
        }
        #endregion
        #region fWartoscNetto
        private decimal fWartoscNetto;
        public decimal WartoscNetto
        {
            get { return fWartoscNetto; }
            set { SetPropertyValue("WartoscNetto", ref fWartoscNetto, value); }
        }
        #endregion
        #region fBezMagazynu
        private bool fBezMagazynu;
        /// <summary>
        /// When true, ZapiszMagazyn creates nothing and ZapiszKasa skips creating records, though
        /// its delete steps still run.
        /// </summary>
        public bool BezMagazynu
        {
            get { return fBezMagazynu; }
            set { SetPropertyValue("BezMagazynu", ref fBezMagazynu, value); }
        }
        #endregion
        #region fBezKasy
        private bool fBezKasy;
        /// <summary>
        /// Together with a purchase Typ, this makes ZapiszKasa create an RW cash document per
        /// position.
        /// </summary>
        public bool BezKasy
        {
            get { return fBezKasy; }
            set { SetPropertyValue("BezKasy", ref fBezKasy, value); }
        }
        #endregion
        #region fSeria
        private PZT_SeriaNumeracji fSeria;
        public PZT_SeriaNumeracji Seria
        {
            get { return fSeria; }
            set { SetPropertyValue("Seria", ref fSeria, value); }
        }
        #endregion
        #region fSeriaWydan
        private PZT_SeriaNumeracjiWydan fSeriaWydan;
        public PZT_SeriaNumeracjiWydan SeriaWydan
        {
            get { return fSeriaWydan; }
            set { SetPropertyValue("SeriaWydan", ref fSeriaWydan, value); }
        }
        #endregion
        #region fMagazyn
        private Magazyn fMagazyn;
        /// <summary>
        /// Must be set before either save method runs on a document that reaches the warehouse
        /// steps, because its Id is dereferenced there.
        /// </summary>
        public Magazyn Magazyn
        {
            get { return fMagazyn; }
            set { SetPropertyValue("Magazyn", ref fMagazyn, value); }
        }
        #endregion
        #region fKasa
        private xRejestrKasowy fKasa;
        /// <summary>
        /// Its Id selects the financial account in ZapiszKasa, and it is assigned as the cash
        /// register of new cash documents.
        /// </summary>
        public xRejestrKasowy Kasa
        {
            get { return fKasa; }
            set { SetPropertyValue("Kasa", ref fKasa, value); }
        }
        #endregion
        #region fOddzial
        private DefinicjaOddzialu fOddzial;
        /// <summary>
        /// Provides the booking mode and the warehouse connection flag that gate record creation in
        /// ZapiszKasa.
        /// </summary>
        public DefinicjaOddzialu Oddzial
        {
            get { return fOddzial; }
            set { SetPropertyValue("Oddzial", ref fOddzial, value); }
        }
        #endregion
        #region fStatus
        private int fStatus;
        /// <summary>
        /// Read by Status_Opis as an index into the status list for this document's type.
        /// </summary>
        public int Status
        {
            get { return fStatus; }
            set { SetPropertyValue("Status", ref fStatus, value); }
        }
        #endregion
        #region fWartoscVAT
        private decimal fWartoscVAT;
        public decimal WartoscVAT
        {
            get { return fWartoscVAT; }
            set { SetPropertyValue("WartoscVAT", ref fWartoscVAT, value); }
        }
        #endregion
        #region fWartoscBrutto
        private decimal fWartoscBrutto;
        public decimal WartoscBrutto
        {
            get { return fWartoscBrutto; }
            set { SetPropertyValue("WartoscBrutto", ref fWartoscBrutto, value); }
        }
        #endregion
        #region fId_DokumentuZrodlowego
        private int fId_DokumentuZrodlowego;
        public int Id_DokumentuZrodlowego
        {
            get { return fId_DokumentuZrodlowego; }
            set { SetPropertyValue("Id_DokumentuZrodlowego", ref fId_DokumentuZrodlowego, value); }
        }
        #endregion
        #region fKosztMagazynowy
        private decimal fKosztMagazynowy;
        /// <summary>
        /// Document-level value; the save methods use each position's own KosztMagazynowy instead.
        /// </summary>
        public decimal KosztMagazynowy
        {
            get { return fKosztMagazynowy; }
            set { SetPropertyValue("KosztMagazynowy", ref fKosztMagazynowy, value); }
        }
        #endregion
        #region Nowy
        /// <summary>
        /// Not stored, so it resets to false whenever the object is loaded again.
        /// </summary>
        [NonPersistent]
        public bool Nowy
        {
            get;
            set;
        }
        #endregion
        #region fNumerNaczepy
        private string fNumerNaczepy;
        [Size(255)]
        public string NumerNaczepy
        {
            get { return fNumerNaczepy; }
            set { SetPropertyValue("NumerNaczepy", ref fNumerNaczepy, value); }
        }
        #endregion
        #region NumerKontenera
        private string fNumerKontenera;
        [Size(255)]
        public string NumerKontenera
        {
            get { return fNumerKontenera; }
            set { SetPropertyValue("NumerKontenera", ref fNumerKontenera, value); }
        }
        #endregion
        #region NumerPlomby
        private string fNumerPlomby;
        [Size(255)]
        public string NumerPlomby
        {
            get { return fNumerPlomby; }
            set { SetPropertyValue("NumerPlomby", ref fNumerPlomby, value); }
        }
        #endregion
        #region Kierowca_Nazwa
        private string fKierowca_Nazwa;
        [Size(255)]
        public string Kierowca_Nazwa
        {
            get { return fKierowca_Nazwa; }
            set { SetPropertyValue("Kierowca_Nazwa", ref fKierowca_Nazwa, value); }
        }
        #endregion
        #region Kierowca_DokumentTozsamosci
        private string fKierowca_DokumentTozsamosci;
        [Size(255)]
        public string Kierowca_DokumentTozsamosci
        {
            get { return fKierowca_DokumentTozsamosci; }
            set { SetPropertyValue("Kierowca_DokumentTozsamosci", ref fKierowca_DokumentTozsamosci, value); }
        }
        #endregion
        #region fUUID
        private string fUUID;
        [Size(255)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue("UUID", ref fUUID, value); }
        }
        #endregion
        #region fWartoscPCC
        private decimal fWartoscPCC;
        public decimal WartoscPCC
        {
            get { return fWartoscPCC; }
            set { SetPropertyValue("WartoscPCC", ref fWartoscPCC, value); }
        }
        #endregion
        #region ZrodloPochodzenia
        private string fZrodloPochodzenia;
        [Size(255)]
        public string ZrodloPochodzenia
        {
            get { return fZrodloPochodzenia; }
            set { SetPropertyValue("ZrodloPochodzenia", ref fZrodloPochodzenia, value); }
        }
        #endregion
        #region Data_Rozwazenia_Start
        private DateTime fData_Rozwazenia_Start;
        public DateTime Data_Rozwazenia_Start
        {
            get { return fData_Rozwazenia_Start; }
            set { SetPropertyValue("Data_Rozwazenia_Start", ref fData_Rozwazenia_Start, value); }
        }
        #endregion
        #region Data_Rozwazenia_Koniec
        private DateTime fData_Rozwazenia_Koniec;
        public DateTime Data_Rozwazenia_Koniec
        {
            get { return fData_Rozwazenia_Koniec; }
            set { SetPropertyValue("Data_Rozwazenia_Koniec", ref fData_Rozwazenia_Koniec, value); }
        }
        #endregion
        #region fPozycje
        /// <summary>
        /// Aggregated means XPO deletes the positions together with this document, and the
        /// association pairs this collection with a reference on PZT_Pozycja.
        /// </summary>
        [Association("PZT-PZT_Pozycja"),Aggregated]
        public XPCollection<PZT_Pozycja> Pozycje
        {
            get
            {
                return GetCollection<PZT_Pozycja>("Pozycje");
            }
        }
        #endregion
        #region Zbiorczy
        private bool fZbiorczy;
        public bool Zbiorczy
        {
            get { return fZbiorczy; }
            set { SetPropertyValue("Zbiorczy", ref fZbiorczy, value); }
        }
        #endregion
        #region Nadrzedny
        /// <summary>
        /// One end of the PZT-PZT self-association: setting Nadrzedny adds this document to the
        /// parent's Dokumenti collection.
        /// </summary>
        private PZT fNadrzedny;
        [Association("PZT-PZT")]
        public PZT Nadrzedny
        {
            get { return fNadrzedny; }
            set { SetPropertyValue("Nadrzedny", ref fNadrzedny, value); }
        }
        #endregion
        #region fIlosc
        private decimal fIlosc;
        public decimal Ilosc
        {
            get { return fIlosc; }
            set { SetPropertyValue("Ilosc", ref fIlosc, value); }
        }
        #endregion
        #region fTransport
        private bool fTransport;
        public bool Transport
        {
            get { return fTransport; }
            set { SetPropertyValue("Transport", ref fTransport, value); }
        }
        #endregion
        #region fFlaga
        private int fFlaga;
        public int Flaga
        {
            get { return fFlaga; }
            set { SetPropertyValue("Flaga", ref fFlaga, value); }
        }
        #endregion
        #region fZmienionoFlage
        private bool fZmienionoFlage;
        public bool ZmienionoFlage
        {
            get { return fZmienionoFlage; }
            set { SetPropertyValue("ZmienionoFlage", ref fZmienionoFlage, value); }
        }
        #endregion
        #region fRodzajTransportu
        private int fRodzajTransportu;
        public int RodzajTransportu
        {
            get { return fRodzajTransportu; }
            set { SetPropertyValue("RodzajTransportu", ref fRodzajTransportu, value); }
        }
        #endregion
        #region fZakupHandlowca
        private bool fZakupHandlowca;
        public bool ZakupHandlowca
        {
            get { return fZakupHandlowca; }
            set { SetPropertyValue("ZakupHandlowca", ref fZakupHandlowca, value); }
        }
        #endregion
        #region fKomentarz
        private string fKomentarz;
        /// <summary>
        /// Longer than the 255-character text fields elsewhere in this class, sized for free-form
        /// comments.
        /// </summary>
        [Size(1000)]
        public string Komentarz
        {
            get { return fKomentarz; }
            set { SetPropertyValue("Komentarz", ref fKomentarz, value); }
        }
        #endregion
        #region fPrzedstawiciel
        private string fPrzedstawiciel;
        [Size(255)]
        public string Przedstawiciel
        {
            get { return fPrzedstawiciel; }
            set { SetPropertyValue("Przedstawiciel", ref fPrzedstawiciel, value); }
        }
        #endregion
        #region fDokumenty
        /// <summary>
        /// The other end of the PZT-PZT association: it holds every document whose Nadrzedny is
        /// this one.
        /// </summary>
        [Association("PZT-PZT")]
        public XPCollection<PZT> Dokumenty
        {
            get
            {
                return GetCollection<PZT>("Dokumenty");
            }
        }
        #endregion
        #region fWystawionoFakture
        private bool fWystawionoFakture;
        public bool WystawionoFakture
        {
            get { return fWystawionoFakture; }
            set { SetPropertyValue("WystawionoFakture", ref fWystawionoFakture, value); }
        }
        #endregion
        #region fBrakNumeruRejestracyjnego
        private bool fBrakNumeruRejestracyjnego;
        public bool BrakNumeruRejestracyjnego
        {
            get { return fBrakNumeruRejestracyjnego; }
            set { SetPropertyValue("BrakNumeruRejestracyjnego", ref fBrakNumeruRejestracyjnego, value); }
        }
        #endregion
        #region fWystawionoKW
        private bool fWystawionoKW;
        public bool WystawionoKW
        {
            get { return fWystawionoKW; }
            set { SetPropertyValue("WystawionoKW", ref fWystawionoKW, value); }
        }
        #endregion
        #region fWystawionoKPO
        private bool fWystawionoKPO;
        public bool WystawionoKPO
        {
            get { return fWystawionoKPO; }
            set { SetPropertyValue("WystawionoKPO", ref fWystawionoKPO, value); }
        }
        #endregion
        #region fNumerKPO
        private string fNumerKPO;
        [Size(255)]
        public string NumerKPO
        {
            get { return fNumerKPO; }
            set { SetPropertyValue("NumerKPO", ref fNumerKPO, value); }
        }
        #endregion
        #region ObnizonoCene
        private bool fObnizonoCene;
        public bool ObnizonoCene
        {
            get { return fObnizonoCene; }
            set { SetPropertyValue("ObnizonoCene", ref fObnizonoCene, value); }
        }
        #endregion
        #region Kontrahent_MPD
        private xKontrahent_MiejsceDzialalnosci fKontrahent_MPD;
        /// <summary>
        /// The display name only changes how the field is labelled; the stored value is a reference
        /// to the contractor's place of business.
        /// </summary>
        [DisplayName("Kontrahent (miejsce prowadzenia działalności)")]
        public xKontrahent_MiejsceDzialalnosci Kontrahent_MPD
        {
            get { return fKontrahent_MPD; }
            set { SetPropertyValue("Kontrahent_MPD", ref fKontrahent_MPD, value); }
        }
        #endregion
        #region Wewnetrzny
        private bool fWewnetrzny;
        [DisplayName("Wewnętrzny")]
        public bool Wewnetrzny
        {
            get { return fWewnetrzny; }
            set { SetPropertyValue("Wewnetrzny", ref fWewnetrzny, value); }
        }
        #endregion
        #region WartoscNettoPlusPcc
        private decimal fWartoscNettoPlusPCC;
        /// <summary>
        /// Stored as its own value; nothing in this class computes it from WartoscNetto and
        /// WartoscPCC.
        /// </summary>
        [DisplayName("Wartość (netto + PCC)")]
        public decimal WartoscNettoPlusPCC
        {
            get { return fWartoscNettoPlusPCC; }
            set { SetPropertyValue("WartoscNettoPlusPCC", ref fWartoscNettoPlusPCC, value); }
        }
        #endregion
        #endregion
    }
}
