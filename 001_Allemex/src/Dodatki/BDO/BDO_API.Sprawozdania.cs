using System;
using System.Collections.Generic;
using Allemex.Dodatki.BDO.Model;
using Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe;
using Allemex.Dodatki.ViewModel;

namespace Allemex.Dodatki.BDO
{
    /// <summary>
    /// The register calls of the annual waste report (BDO_Sprawozdanie_Odpady): the access token
    /// and, per section, reading the report's data from the register and sending it back.
    /// BDO_Klient holds no call of the report service, so each call, once the register is found
    /// to answer, answers ZSinBDO_NoBDO2; a register that can't be reached answers ZSinBDO_Blad3
    /// (see SprawdzRejestr). No data is made up.
    /// </summary>
    public static partial class BDO_API
    {
        /// <summary>
        /// Message of a report the register has not taken in yet, whose data can't be read.
        /// </summary>
        public const string Komunikat_Pobierz_020_NaliczonyKod = "Sprawozdanie nie zostało jeszcze przyjęte w BDO: nie można pobrać jego danych.";

        /// <summary>The report's status and access token (by its number and voivodeship).</summary>
        public static Blad_ViewModel<SprawozdanieOdpadowe_Dostep_Odpowiedz> Sprawozdanie_PobierzToken(string Numer, string Wojewodztwo) => Sprawozdanie_Zapytanie<SprawozdanieOdpadowe_Dostep_Odpowiedz>();

        /// <summary>Section I: the places of business; null when nothing was read.</summary>
        public static SprawozdanieOdpadowe_Dzial_I_Odpowiedz Sprawozdanie_Dzial_I(string Wojewodztwo, string Token) => Sprawozdanie_Zapytanie<SprawozdanieOdpadowe_Dzial_I_Odpowiedz>().Value;

        public static Blad_ViewModel<SprawozdanieOdpadowe_Dzial_II_Import_Odpowiedz> Sprawozdanie_Dzial_II_Import(string Wojewodztwo, string UUID, string Token) => Sprawozdanie_Zapytanie<SprawozdanieOdpadowe_Dzial_II_Import_Odpowiedz>();

        public static Blad_ViewModel<SprawozdanieOdpadowe_Dzial_III_Odpowiedz> Sprawozdanie_Dzial_III_Przetworzony(string Wojewodztwo, string UUID, string Token) => Sprawozdanie_Zapytanie<SprawozdanieOdpadowe_Dzial_III_Odpowiedz>();

        public static Blad_ViewModel<SprawozdanieOdpadowe_Dzial_VIII_Odpowiedz> Sprawozdanie_Dzial_VIII(string UUID, string Token) => Sprawozdanie_Zapytanie<SprawozdanieOdpadowe_Dzial_VIII_Odpowiedz>();

        public static Blad_ViewModel<SprawozdanieOdpadowe_Dzial_IX_Odpowiedz> Sprawozdanie_Dzial_IX_Przetworzony(string UUID, string Token) => Sprawozdanie_Zapytanie<SprawozdanieOdpadowe_Dzial_IX_Odpowiedz>();

        public static Blad_ViewModel<SprawozdanieOdpadowe_ProgramyOchrony_Odpowiedz<SprawozdanieOdpadowe_Dzial_XI>> Sprawozdanie_Dzial_XI(string UUID, string Token) => Sprawozdanie_Zapytanie<SprawozdanieOdpadowe_ProgramyOchrony_Odpowiedz<SprawozdanieOdpadowe_Dzial_XI>>();

        public static Blad_ViewModel<SprawozdanieOdpadowe_ProgramyOchrony_Odpowiedz<SprawozdanieOdpadowe_Dzial_XII_MPD_Info>> Sprawozdanie_Dzial_XII(string UUID, string Token) => Sprawozdanie_Zapytanie<SprawozdanieOdpadowe_ProgramyOchrony_Odpowiedz<SprawozdanieOdpadowe_Dzial_XII_MPD_Info>>();

        public static Blad_ViewModel<SprawozdanieOdpadowe_ProgramyOchrony_Odpowiedz<SprawozdanieOdpadowe_Dzial_XIII_Instalacje_Recykling_MPD>> Sprawozdanie_Dzial_XIII_PonowneUzycie(string UUID, string Token) => Sprawozdanie_Zapytanie<SprawozdanieOdpadowe_ProgramyOchrony_Odpowiedz<SprawozdanieOdpadowe_Dzial_XIII_Instalacje_Recykling_MPD>>();

        public static Blad_ViewModel<SprawozdanieOdpadowe_ProgramyOchrony_Odpowiedz<SprawozdanieOdpadowe_Dzial_XIII_StanMagazynu_MPD>> Sprawozdanie_Dzial_XIII_StanMagazynu(string UUID, string Token) => Sprawozdanie_Zapytanie<SprawozdanieOdpadowe_ProgramyOchrony_Odpowiedz<SprawozdanieOdpadowe_Dzial_XIII_StanMagazynu_MPD>>();

        public static Blad_ViewModel<SprawozdanieOdpadowe_ProgramyOchrony_Odpowiedz<SprawozdanieOdpadowe_Dzial_XIII_Unieszkodliwianie_MPD>> Sprawozdanie_Dzial_XIII_Unieszkodliwianie(string UUID, string Token) => Sprawozdanie_Zapytanie<SprawozdanieOdpadowe_ProgramyOchrony_Odpowiedz<SprawozdanieOdpadowe_Dzial_XIII_Unieszkodliwianie_MPD>>();

        public static Blad_ViewModel<SprawozdanieOdpadowe_ProgramyOchrony_Odpowiedz<SprawozdanieOdpadowe_Dzial_XIII_OsobyFizyczne_MPD>> Sprawozdanie_Dzial_XIII_Osoby(string UUID, string Token) => Sprawozdanie_Zapytanie<SprawozdanieOdpadowe_ProgramyOchrony_Odpowiedz<SprawozdanieOdpadowe_Dzial_XIII_OsobyFizyczne_MPD>>();

        /// <summary>Sending the approved rows of a section (their register form, ToBDO).</summary>
        public static Blad_ViewModel Sprawozdanie_Dzial_II_Wyslij(string UUID, string Token, List<SprawozdanieOdpadowe_Dzial_II_Przywiezione_Odpad> Dane) => Sprawozdanie_Zapytanie<object>();

        public static Blad_ViewModel Sprawozdanie_Dzial_III_Wyslij(string UUID, string Token, List<SprawozdanieOdpadowe_Dzial_III_Instalacja> Dane) => Sprawozdanie_Zapytanie<object>();

        public static Blad_ViewModel Sprawozdanie_Dzial_VI_Wyslij(string UUID, string Token, List<string> Instalacje, List<SprawozdanieOdpadowe_Dzial_VI_OdpadWytworzony> Dane) => Sprawozdanie_Zapytanie<object>();

        public static Blad_ViewModel Sprawozdanie_Dzial_IX_Wyslij(string UUID, string Token, List<SprawozdanieOdpadowe_Dzial_IX_Instalacja> Dane) => Sprawozdanie_Zapytanie<object>();

        public static Blad_ViewModel Sprawozdanie_Dzial_XII_Wyslij(string UUID, string Token, List<SprawozdanieOdpadowe_Dzial_XII_MPD_Info> Dane) => Sprawozdanie_Zapytanie<object>();

        public static Blad_ViewModel Sprawozdanie_Dzial_XIII_Wyslij(string UUID, string Token,
            List<BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD_Instalacja> PonowneUzycie,
            List<BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacje_Recykling_MPD_Instalacja> Recykling,
            List<BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_MPD_Instalacja> Odzysk,
            List<BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_MPD_Instalacja> Unieszkodliwianie,
            List<BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobyFizyczne_MPD_Instalacja> OsobyFizyczne,
            List<BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_MPD_Instalacja> StanMagazynu) => Sprawozdanie_Zapytanie<object>();

        /// <summary>
        /// One call of the report service: the register's answer, or the error telling why there
        /// is none (ZSinBDO_Blad3 when the register can't be reached, else ZSinBDO_NoBDO2, as the
        /// client has no call of the report service).
        /// </summary>
        /// <summary>
        /// Sending a parts scrapping (its number and waste lines) to the register, or withdrawing
        /// what was sent under its number; the register answers as for the reports' sections.
        /// </summary>
        public static Blad_ViewModel ZlomowanieCzesci_Wyslij(string Numer, int LiczbaOdpadow) => Sprawozdanie_Zapytanie<object>();

        public static Blad_ViewModel ZlomowanieCzesci_Wycofaj(string Numer) => Sprawozdanie_Zapytanie<object>();

        /// <summary>Withdrawing a waste opening balance sent under its number.</summary>
        public static Blad_ViewModel BOOdpady_Wycofaj(string Numer) => Sprawozdanie_Zapytanie<object>();

        private static Blad_ViewModel<T> Sprawozdanie_Zapytanie<T>()
        {
            Blad_ViewModel status = SprawdzRejestr(DateTime.Now);
            Blad_ViewModel<T> odp = new Blad_ViewModel<T>(false, status != null ? status.Komunikat : LokalizacjaString.ZSinBDO_NoBDO2);
            if (status != null) odp.Szczegoly.AddRange(status.Szczegoly);
            return odp;
        }
    }
}
