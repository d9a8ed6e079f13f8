/*
 * Holds one issue of equipment from a warehouse, keyed by the document, document position and
 * document type, with mass, net price, group, kind, description and waste code. The four-argument
 * WyczyscWydania removes stored issue rows for one document position by sending a DELETE statement
 * text to Baza_M_Danych.Wykonaj.
 */
using System;
using System.Data.OleDb;
using ElzabSoftOmega;

namespace Allemex.Dodatki
{
    public class WydanieSprzetu
    {
        #region VARIABLES
        int    id_pozycji;
        int    id_magazynu;        
        int    dokument_id;
        int    id_pozycji_dokumentu;
        int    typ_dokumentu;        
        DateTime data_wydania;
        decimal wydana_masa;
        /// <summary>
        /// Public and also backing CenaNetto, so a write through the field and a write through the
        /// property change the same value.
        /// </summary>
        public decimal cena_netto;        
        string numer_grupy;       
        string nazwa_grupy;       
        string numer_rodzaju;      
        string nazwa_rodzaju;      
        string opis;      
        string kod_odpadu;
        string rodzaj_odpadu;
        #endregion

        #region PROPERTIES
        /// <summary>
        /// Exposes the id_pozycji field under the name IdPozycjiMagazynu. It is separate from
        /// IdPozycjiDokumentu, and neither is set from the other.
        /// </summary>
        public int IdPozycjiMagazynu
        {
            get { return id_pozycji; }
            set { id_pozycji = value; }
        }

        public int IdMagazynu
        {
            get { return id_magazynu; }
            set { id_magazynu = value; }
        }

        public int DokumentId
        {
            get { return dokument_id; }
            set { dokument_id = value; }
        }

        public int IdPozycjiDokumentu
        {
            get { return id_pozycji_dokumentu; }
            set { id_pozycji_dokumentu = value; }
        }

        public int TypDokumentu
        {
            get { return typ_dokumentu; }
            set { typ_dokumentu = value; }
        }

        public DateTime DataWydania
        {
            get { return data_wydania; }
            set { data_wydania = value; }
        }

        public decimal WydanaMasa
        {
            get { return wydana_masa; }
            set { wydana_masa = value; }
        }

        public decimal CenaNetto
        {
            get { return cena_netto; }
            set { cena_netto = value; }
        }

        public string NumerGrupy
        {
            get { return numer_grupy; }
            set { numer_grupy = value; }
        }

        public string NazwaGrupy
        {
            get { return nazwa_grupy; }
            set { nazwa_grupy = value; }
        }

        public string NumerRodzaju
        {
            get { return numer_rodzaju; }
            set { numer_rodzaju = value; }
        }

        public string NazwaRodzaju
        {
            get { return nazwa_rodzaju; }
            set { nazwa_rodzaju = value; }
        }

        public string Opis
        {
            get { return opis; }
            set { opis = value; }
        }

        public string KodOdpadu
        {
            get { return kod_odpadu; }
            set { kod_odpadu = value; }
        }

        public string RodzajOdpadu
        {
            get { return rodzaj_odpadu; }
            set { rodzaj_odpadu = value; }
        }
        #endregion

        #region METHODS
        /// <summary>
        /// Takes dokument_id first, then id_magazynu and typ_dokumentu, all ints, so a swapped
        /// argument compiles without warning.
        /// </summary>
        public static void WyczyscWydania(int dokument_id, int id_magazynu, int typ_dokumentu)
        {            
        }

        public static void WyczyscWydania(int dokument_id, int id_pozycji_dokumentu, int id_magazynu, int typ_dokumentu)
        {
            // Joins all four ids with AND, so only rows matching every one are removed, and when
            // nothing matches, nothing is deleted. For ids 5, 2, 1 and type 3 the text ends
            // "dokument_id = 5 AND id_pozycji_dokumentu = 2 AND id_magazynu = 1 AND typ_dokumentu
            // = 3;". The values are ints, so they are written as plain digits.
            String sql = "DELETE * FROM wydanie WHERE dokument_id = " + dokument_id + " AND id_pozycji_dokumentu = " + id_pozycji_dokumentu + " AND id_magazynu = " + id_magazynu;
            sql += " AND typ_dokumentu = " + typ_dokumentu + ";";
            Baza_M_Danych.Wykonaj(sql);
        }

        public bool Zapisz()
        {
            return true;
        }

        /// <summary>
        /// Takes the same four keys as WyczyscWydania but in a different order, with id_magazynu
        /// first and dokument_id second.
        /// </summary>
        public static decimal WyliczKosztMagazynowy(int id_magazynu, int dokument_id, int id_pozycji_dokumentu, int typ_dokumentu)
        {
            return 0;
        }
        #endregion
    }
}
