/*
 * Holds a ticket line in printable form. The model constructor flattens the line's container,
 * document and goods references into plain values and copies its weighings into a new list. The
 * copy constructor clones an existing view model field by field, including KodKreskowy, but its
 * clone shares the source's Wazenia list.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;

namespace Allemex.Odpady.ViewModel {
    public class KwitWagowy_Pozycja_ViewModel {

        /// <summary>
        /// The model constructor never fills this, so it stays null until set from outside; the
        /// copy constructor carries it over.
        /// </summary>
        public string KodKreskowy { get; set; }

        public string KodTowaru { get; set; }

        public string NazwaTowaru { get; set; }

        public string KodOdpadu { get; set; }

        public string Jednostka { get; set; }

        public decimal MasaBrutto { get; set; }

        public decimal MasaTowaru { get; set; }

        public decimal MasaTara { get; set; }

        public decimal Zanieczyszczenia { get; set; }

        public decimal CenaNetto { get; set; }

        public decimal WartoscNetto { get; set; }

        public string KodKontenera { get; set; }

        public string NrEwidencyjnyKontenera { get; set; }

        public KwitWagowy_Pozycja_ViewModel() {
        }

        /// <summary>Id of the ticket the line belongs to.</summary>
        public int ParentID { get; set; }

        /// <summary>Id of the line.</summary>
        public int Id { get; set; }

        public string TowarUUID { get; set; }

        /// <summary>Which weighing of the line the entry prints, counted from 1.</summary>
        public int MasaBrutto_ALIBI_NumerWazenia { get; set; }

        /// <summary>
        /// The initializer gives the parameterless constructor an empty list instead of null; both
        /// other constructors replace it.
        /// </summary>
        public List<Allemex.Odpady.Wazenie> Wazenia { get; set; } = new List<Allemex.Odpady.Wazenie>();

        /// <summary>The printed form of a ticket line.</summary>
        public KwitWagowy_Pozycja_ViewModel(Allemex.Odpady.KwitWagowy_Pozycja p) {
            KodTowaru = p.KodTowaru;
            NazwaTowaru = p.NazwaTowaru;
            KodOdpadu = p.KodOdpadu;
            Jednostka = p.Jednostka;
            MasaBrutto = p.MasaBrutto;
            MasaTowaru = p.MasaTowaru;
            MasaTara = p.MasaTara;
            Zanieczyszczenia = p.Zanieczyszczenie;
            CenaNetto = p.CenaNetto;
            WartoscNetto = p.WartoscNetto;
            // With no container, this and NrEwidencyjnyKontenera become null instead of throwing.
            KodKontenera = p.Kontener?.Nazwa;
            NrEwidencyjnyKontenera = p.Kontener?.NumerEwidencyjny;
            // A line with no parent document gets ParentID 0.
            ParentID = p.Dokument == null ? 0 : p.Dokument.Id;
            Id = p.Id;
            TowarUUID = p.TowarArt?.UUID;
            MasaBrutto_ALIBI_NumerWazenia = p.MasaBrutto_ALIBI_NumerWazenia;
            // ToList builds a new list, so later additions or removals on the model's weighings do
            // not reach this view model; p.Wazenia must not be null, or ToList throws
            // ArgumentNullException.
            Wazenia = p.Wazenia.ToList();
        }

        /// <summary>A copy of another printed line (one per weighing, see KwitWagowy.KodyKreskowe).</summary>
        public KwitWagowy_Pozycja_ViewModel(KwitWagowy_Pozycja_ViewModel v) {
            KodKreskowy = v.KodKreskowy;
            KodTowaru = v.KodTowaru;
            NazwaTowaru = v.NazwaTowaru;
            KodOdpadu = v.KodOdpadu;
            Jednostka = v.Jednostka;
            MasaBrutto = v.MasaBrutto;
            MasaTowaru = v.MasaTowaru;
            MasaTara = v.MasaTara;
            Zanieczyszczenia = v.Zanieczyszczenia;
            CenaNetto = v.CenaNetto;
            WartoscNetto = v.WartoscNetto;
            KodKontenera = v.KodKontenera;
            NrEwidencyjnyKontenera = v.NrEwidencyjnyKontenera;
            ParentID = v.ParentID;
            Id = v.Id;
            TowarUUID = v.TowarUUID;
            MasaBrutto_ALIBI_NumerWazenia = v.MasaBrutto_ALIBI_NumerWazenia;
            // The same list object is assigned, not a copy, so adding or removing a weighing
            // through any clone changes the source and every other clone too.
            Wazenia = v.Wazenia;
        }
    }
}
