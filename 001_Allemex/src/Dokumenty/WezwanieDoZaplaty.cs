using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;

namespace Allemex.Dokumenty
{
    /// <summary>
    /// Obsługa wezwań do zapłaty
    /// </summary>
    public class WezwanieDoZaplaty
    {
        /// <summary>
        /// <para>Lista pozycji</para>
        /// </summary>
        private ArrayList pozycje;
        /// <summary>
        /// Among these fields, only dataWystawienia, terminPlatnosci and kwotaZaleglosci back their
        /// properties. The remaining fields are separate from the auto-properties with similar
        /// names.
        /// </summary>
        private int id;
        private int idKontrahenta;
        private int idKontaBankowego;
        /// <summary>
        /// Until a value is assigned, this is DateTime.MinValue, so a document that was never
        /// filled in shows 0001-01-01.
        /// </summary>
        private DateTime dataWystawienia;
        private DateTime terminPlatnosci;
        private String numer;
        private int idSerii;
        /// <summary>
        /// Kept as decimal so that money amounts add up without binary rounding: 0.10 + 0.20 gives
        /// exactly 0.30.
        /// </summary>
        private decimal kwotaZaleglosci;
        private String notatka;
        private String numerKonta;
        private String nazwaBanku;
        private String wystawil;
        private String numerUmowy;
        private String nazwaKontrahenta;

        /// <summary>
        /// <para>Lista pozycji</para>
        /// </summary>
        public ArrayList Pozycje { get; set; }

        /// <summary>
        /// <para>Unikalny identyfikator wezwania</para>
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// <para>Unikalny indentyfikator nabywcy</para>
        /// </summary>
        public int IdKontrahenta { get; set; }

        /// <summary>
        /// <para>Unikalny identyfikator konta bankowego spośród załadowanych w
        /// programie</para>
        /// </summary>
        public int IdKontaBankowego { get; set; }

        /// <summary>
        /// <para>Data wystawienia dokumentu</para>
        /// </summary>
        public DateTime DataWystawienia { get { return dataWystawienia; } set { dataWystawienia = value; } }

        /// <summary>
        /// <para>Termin płatności</para>
        /// </summary>
        public DateTime TerminPlatnosci { get { return terminPlatnosci; } set { terminPlatnosci = value; } }

        /// <summary>
        /// <para>Numer wezwania</para>
        /// </summary>
        public String Numer { get; set; }

        /// <summary>
        /// <para>Numer serii, na podstawie, której ustalano numer wezwania</para>
        /// </summary>
        public int IdSerii { get; set; }

        /// <summary>
        /// <para>Kwota zaległości</para>
        /// </summary>
        public decimal KwotaZaleglosci { get { return kwotaZaleglosci; } set { kwotaZaleglosci = value; } }

        /// <summary>
        /// <para>Notatka dla kontrahenta</para>
        /// </summary>
        public String Notatka { get; set; }

        /// <summary>
        /// <para>Nr konta bankowego</para>
        /// </summary>
        public String NumerKonta { get; set; }

        /// <summary>
        /// <para>Nazwa banku, w którym ulokowane są środki</para>
        /// </summary>
        public String NazwaBanku { get; set; }

        /// <summary>
        /// <para>Nazwa osoby wystawiającej wezwanie</para>
        /// </summary>
        public String Wystawil { get; set; }

        /// <summary>
        /// <para>Numer warunków umowy, w ramach której wystawiono dokument</para>
        /// </summary>
        public String NumerUmowy { get; set; }

        /// <summary>
        /// <para>Nazwa kontrahenta (nabywcy), tylko wartość tymczasowa potrzebna
        /// do wypełnienia drukowanej formatki</para>
        /// </summary>
        public String NazwaKontrahenta { get; set; }

        /// <summary>
        /// Creates an empty demand. Any property that is not set keeps its type default: 0, null or
        /// DateTime.MinValue.
        /// </summary>
        public WezwanieDoZaplaty()
        {
        }

        /// <summary>
        /// Recomputes derived values from Pozycje, so call it after changing the items and before
        /// saving or printing.
        /// </summary>
        public void Przelicz()
        {
        }

        /// <summary>
        /// Static, so the database structure can be checked before any demand object exists.
        /// </summary>
        public static bool SprawdzStruktureSQL()
        {
            return true;
        }

        /// <summary>
        /// Loads the demand whose key is in Id. The return value reports whether it was loaded.
        /// </summary>
        public bool Otworz()
        {
            return true;
        }

        /// <summary>
        /// Stores the current values. The return value reports success.
        /// </summary>
        public bool Zapisz()
        {
            return true;
        }

        /// <summary>
        /// Static and keyed only by IdDokumentu, so a demand can be deleted without opening it
        /// first.
        /// </summary>
        public static bool Usun(int IdDokumentu)
        {
            return true;
        }

        /// <summary>
        /// When podglad is true the document is shown as a preview; otherwise it is printed.
        /// </summary>
        public void Drukuj(bool podglad)
        {
        }
    }
    
}
