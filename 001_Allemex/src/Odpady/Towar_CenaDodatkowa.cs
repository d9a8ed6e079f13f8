/*
 * Maps an extra price of a goods card to the definicje_towaru_ceny table with DevExpress XPO, and
 * ties each row to its Towar through the id_definicji column. Properties store their values
 * through SetPropertyValue, so XPO tracks the changes. Nothing here computes with the stored
 * price, threshold mass or factor.
 */
using System;
using DevExpress.Xpo;
using Allemex.Narzedzia;
using Allemex.Dokumenty;
using System.Drawing;
using Allemex.Kontrahenci;
using Allemex.Dodatki;
using System.Xml.Serialization;

namespace Allemex.Odpady
{
    /// <summary>
    /// XPO keeps a lock column for each row and refuses to save a row that another session changed
    /// after this one read it.
    /// </summary>
    [OptimisticLocking(true)]
    [Persistent("definicje_towaru_ceny")]
    public class Towar_CenaDodatkowa : XPLiteObject
    {
        int fId;
        /// <summary>
        /// This is a public field, not a property, so assigning it bypasses SetPropertyValue and
        /// raises no change notification; the Association name ties it to the matching collection
        /// on Towar.
        /// </summary>
        [Persistent("id_definicji"), Association("Towar-Towar_CenaDodatkowa")]
        public Towar Towar;
        decimal fCena;
        string fNazwa;
        DateTime fDataPobrania;
        decimal fMasaGraniczna;
        decimal fWspolczynnik_Max;

        public Towar_CenaDodatkowa()
        {
        }

        public Towar_CenaDodatkowa(DevExpress.Xpo.Session session) : base(session)
        {
        }
        public override void AfterConstruction()
        {
        }
        [Persistent("id"), Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }
        public decimal Cena
        {
            get { return fCena; }
            set { SetPropertyValue(nameof(Cena), ref fCena, value); }
        }
        [Persistent("nazwa"), Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
        }
        [DisplayName("Data pobrania")]
        public DateTime DataPobrania
        {
            get { return fDataPobrania; }
            set { SetPropertyValue(nameof(DataPobrania), ref fDataPobrania, value); }
        }
        [DisplayName("MasaGraniczna")]
        public decimal MasaGraniczna
        {
            get { return fMasaGraniczna; }
            set { SetPropertyValue(nameof(MasaGraniczna), ref fMasaGraniczna, value); }
        }
        [DisplayName("Wspolczynnik_Max")]
        public decimal Wspolczynnik_Max
        {
            get { return fWspolczynnik_Max; }
            set { SetPropertyValue(nameof(Wspolczynnik_Max), ref fWspolczynnik_Max, value); }
        }
    }
}
