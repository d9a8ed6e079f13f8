/*
 * Ten shared enumerations, all int-backed and none marked [Flags], so each value is a single
 * choice. Casting an integer that matches no member still succeeds and keeps the number. Most
 * members carry a Polish display label in System.ComponentModel.DescriptionAttribute; members
 * without one expose no label to reflection. Several types skip numbers, start below zero or
 * declare members out of numeric order. That decides what an unset field holds, what ToString
 * prints for unnamed numbers and the order in which Enum.GetValues returns members.
 */
namespace Allemex.Dodatki
{
    /// <summary>
    /// Values run 0 to 4 and then jump to 8 and 9. Casting 5, 6 or 7 gives a value that
    /// Enum.IsDefined rejects and that ToString prints as the bare digit. The default is Krajowa
    /// (0).
    /// </summary>
    public enum RodzajTransakcji_Zakup
    {
        /// <summary>
        /// The Description attribute holds the Polish display text, while the value itself carries
        /// only its number. The text is read by reflection through GetCustomAttribute on the
        /// member's field, which returns null for members without one.
        /// </summary>
        [System.ComponentModel.Description("Krajowa")]
        Krajowa = 0,
        [System.ComponentModel.Description("Nabycie wewnątrzunijne")]
        NabycieWewnatrzunijne = 1,
        [System.ComponentModel.Description("Nabycie wewnątrzunijne trójstronne")]
        NabycieWewnatrzunijneTrojstronne = 2,
        [System.ComponentModel.Description("Import")]
        Import = 3,
        [System.ComponentModel.Description("Krajowa - podatnikiem jest nabywca")]
        KrajowaPodatnikiemJestNabywca = 4,
        /// <summary>
        /// With seven members but a top value of 9, an array indexed by value needs ten slots, not
        /// seven.
        /// </summary>
        [System.ComponentModel.Description("Wewnątrzunijny - podatnikiem jest nabywca")]
        WewnatrzunijnyPodatnikiemJestNabywca = 8,
        [System.ComponentModel.Description("Pozaunijny - podatnikiem jest nabywca")]
        PozaunijnyPodatnikiemJestNabywca = 9
    }

    /// <summary>
    /// The default is Wlasny (0).
    /// </summary>
    public enum RodzajTransportu
    {
        [System.ComponentModel.Description("Własny")]
        Wlasny = 0,
        [System.ComponentModel.Description("Zewnętrzny")]
        Zewnetrzny = 1,
        /// <summary>
        /// Klienta has no Description, so a label lookup finds none for it, while Wlasny and
        /// Zewnetrzny return their text.
        /// </summary>
        Klienta = 2
    };

    /// <summary>
    /// Two unlabelled members; the default is Procentowe (0).
    /// </summary>
    public enum RodzajZanieczyszczen
    {
        Procentowe = 0,
        Ilosciowe = 1
    }

    /// <summary>
    /// Nieznany is -1 and Brak is 0, so an unset field of this type holds Brak, not Nieznany.
    /// Members are not declared in numeric order: WZOdpady (25) follows PZOdpady (26), and some
    /// later values sit among earlier ones. Only the number, never the position, decides a member's
    /// value.
    /// </summary>
    public enum TypDokumentu
    {
        Nieznany = -1,
        Brak = 0,
        [System.ComponentModel.Description("Karta przekazania odpadu")]
        KPO = 1,
        [System.ComponentModel.Description("Przetwarzanie ZSEiE")]
        PDS = 2,
        [System.ComponentModel.Description("Przesunięcie międzymagazynowe (towary i odpady")]
        PMMOdpady = 3,
        /// <summary>
        /// KPOEXP is one of many members with no Description, so displaying it needs another source
        /// of text, such as the member name.
        /// </summary>
        KPOEXP = 4,
        [System.ComponentModel.Description("Formularz przyjęcia odpadów metali")]
        FPOM = 5,
        [System.ComponentModel.Description("Bilans otwarcia (odpady)")]
        BOOdpady = 6,
        [System.ComponentModel.Description("Wytwarzanie odpadów")]
        PWO = 7,
        BOSprzet = 6,
        PNS = 8,
        UKS = 10,
        PPO = 15,
        /// <summary>
        /// Named values leave unnamed gaps, for example 9, 11 to 14, 16 to 20 and 22 to 24; a
        /// number cast from a gap is not a member.
        /// </summary>
        [System.ComponentModel.Description("Faktura")]
        FVAT = 21,
        [System.ComponentModel.Description("PZ (towary i odpady)")]
        PZOdpady = 26,
        [System.ComponentModel.Description("WZ (towary i odpady)")]
        WZOdpady = 25,
        WZSprzet = 28,
        WKPO = 36,
        [System.ComponentModel.Description("RW (towary i odpady)")]
        RWOdpady = 45,
        [System.ComponentModel.Description("PW (towary i odpady)")]
        PWOdpady = 46,
        [System.ComponentModel.Description("Przyjęcie pojazdu")]
        PrzyjeciePojazdu = 52,
        [System.ComponentModel.Description("Dowód wewnętrzny")]
        DWOdpady = 54,
        [System.ComponentModel.Description("Demontaż pojazdów")]
        PDPPojazdy = 55,
        PPO2 = 79,
        PWSprzet = 81,
        PZSprzet = 109,
        RWSprzet = 115,
        RaportKasowy = 134,
        FVAT_Wewnetrzna = 135,
        [System.ComponentModel.Description("Faktura WE")]
        FakturaWE = 136,
        [System.ComponentModel.Description("Złomowanie części")]
        ZlomowanieCzesci = 137,
        PrzyjecieDepozytowe = 139,
        PPS_2 = 150,
        /// <summary>
        /// PPS_2 at 150 has no label, while its variants at 151 and 152 do.
        /// </summary>
        [System.ComponentModel.Description("Protokół przyjęcia (protokół dla magazyniera)")]
        PPS_2_Magazynier = 151,
        [System.ComponentModel.Description("Protokół przyjęcia (załącznik do faktury)")]
        PPS_2_Zalacznik = 152,
        [System.ComponentModel.Description("Załącznik VII")]
        Zalacznik7 = 160,
        FVAT_Zakup = 201,
        Inwentaryzacja = 202,
        [System.ComponentModel.Description("Umowa kupna-sprzedaży (ZSEiE)")]
        UKS_Sprzet = 203,
        [System.ComponentModel.Description("Przyjęcie odpadów i ZSEiE")]
        PrzyjecieOdpadu = 204,
        /// <summary>
        /// FakturaWE_ProForma (215) and PPOF (216) have no label, unlike FakturaWE at 136.
        /// </summary>
        FakturaWE_ProForma = 215,
        PPOF = 216,
        [System.ComponentModel.Description("Paragon fiskalny (części pojazdów)")]
        PF_Czesci = 217,
        [System.ComponentModel.Description("Protokół przyjęcia sprzętu i odpadów (v3)")]
        PPS_3 = 218,
        /// <summary>
        /// 2181 is the highest value in the type. Enum.GetValues sorts by unsigned value, so it
        /// returns 2181 after every value up to 736 and before Nieznany, whose -1 sorts last as
        /// 0xFFFFFFFF.
        /// </summary>
        [System.ComponentModel.Description("Protokół przyjęcia sprzętu i odpadów - Kwit wagowy (v3)")]
        PPS_3_KwitWagowy = 2181,
        [System.ComponentModel.Description("Paragon fiskalny (towary i odpady)")]
        PF_Odpady = 219,
        [System.ComponentModel.Description("WZ (części pojazdów)")]
        WZCzesci = 220,
        ZlecenieOdbioru = 221,
        KwitWagowy = 222,
        [System.ComponentModel.Description("Przyjęcie pojazdu (Kwit wagowy)")]
        PrzyjeciePojazdu_KwitWagowy = 223,
        /// <summary>
        /// Declared among the 220s yet valued 672, which places it inside the block that starts at
        /// 669.
        /// </summary>
        [System.ComponentModel.Description("Przyjęcie pojazdu (Wniosek o wyrejestrowanie)")]
        PrzyjeciePojazdu_Wniosek = 672,
        [System.ComponentModel.Description("Zamówienie")]
        Zamowienie = 224,
        [System.ComponentModel.Description("Etykieta części")]
        EtykietaCzesci = 225,
        /// <summary>
        /// Every integer from 669 to 736 has at least one member, with 672 declared further up.
        /// </summary>
        [System.ComponentModel.Description("Przyjęcie odpadów i ZSEiE")]
        PZT = 669,
        [System.ComponentModel.Description("Dokument kasowy (KW)")]
        DokumentKasowy_KW = 670,
        [System.ComponentModel.Description("Dokument kasowy (KP)")]
        DokumentKasowy_KP = 671,
        [System.ComponentModel.Description("Raport inwentaryzacji")]
        RaportInwentaryzacji = 673,
        /// <summary>
        /// EDPO (674) and EDPR (675) carry no Description.
        /// </summary>
        EDPO = 674,
        EDPR = 675,
        [System.ComponentModel.Description("Przyjęcie pojazdu niekompletnego")]
        PrzyjeciePojazdu_Niekompletny = 676,
        [System.ComponentModel.Description("Przyjęcie pojazdu do demontażu")]
        PrzyjeciePojazdu_Kompletny = 677,
        [System.ComponentModel.Description("Przesunięcie międzymagazynowe (zużyty sprzęt")]
        PMMSprzet = 678,
        [System.ComponentModel.Description("Przyjęcie z zewnątrz (części)")]
        PZCzesci = 679,
        [System.ComponentModel.Description("Karta ewidencji odpadu")]
        KEO = 680,
        [System.ComponentModel.Description("Faktura WE (korekta)")]
        FakturaWE_Korekta = 681,
        [System.ComponentModel.Description("KPO (wydanie na zewnątrz)")]
        KPO_WZ = 682,
        [System.ComponentModel.Description("KPO (przyjęcie z zewnątrz)")]
        KPO_PZ = 683,
        [System.ComponentModel.Description("Zlecenie transportowe")]
        ZlecenieTransportowe = 684,
        [System.ComponentModel.Description("Paragon fiskalny (części pojazdów) - protokół anulowania")]
        PF_Czesci_Anulowanie = 685,
        [System.ComponentModel.Description("Przyjęcie pojazdu (dowód zakupu)")]
        PrzyjeciePojazdu_DZ = 686,
        [System.ComponentModel.Description("Protokół sprzedaży")]
        ProtokolSprzedazy = 687,
        [System.ComponentModel.Description("Nota księgowa")]
        NotaKsiegowa = 688,
        [System.ComponentModel.Description("Faktura sprzedaży (PZ towary i odpady)")]
        PZOdpady_Faktura = 689,
        [System.ComponentModel.Description("Faktura korygująca (dla faktur krajowych / eksportowych)")]
        FVAT_Korekta = 690,
        [System.ComponentModel.Description("Wniosek o wydanie dokumentów DPO/DPR")]
        WniosekDPO_DPR = 691,
        [System.ComponentModel.Description("Przekazanie wewnętrzne na składowisko")]
        PWSkladowisko = 692,
        Trasa = 693,
        [System.ComponentModel.Description("Protokół sprzedaży (korekta)")]
        ProtokolSprzedazyBS_Korekta = 694,
        [System.ComponentModel.Description("Wezwanie do zapłaty")]
        WezwanieDoZaplaty = 695,
        [System.ComponentModel.Description("Stan magazynu (towary i odpady)")]
        StanMagazynu_Towary = 696,
        [System.ComponentModel.Description("Stan magazynu (ZSEiE)")]
        StanMagazynu_ZSEiE = 697,
        /// <summary>
        /// Kontener, Towar and Trasa have no label, while Towar_Lista and Kontener_Lista do.
        /// </summary>
        Kontener = 698,
        Towar = 699,
        [System.ComponentModel.Description("Lista towarów")]
        Towar_Lista = 700,
        [System.ComponentModel.Description("Lista kontenerów")]
        Kontener_Lista = 701,
        [System.ComponentModel.Description("Etykieta części (lista)")]
        EtykietaCzesci_Lista = 702,
        [System.ComponentModel.Description("Dokument dostawy wyrobów węglowych")]
        DokumentDostawy = 703,
        [System.ComponentModel.Description("Etykieta półki")]
        Etykieta_Polka = 704,
        [System.ComponentModel.Description("Lista części do demontażu")]
        ListaDemontazu = 705,
        [System.ComponentModel.Description("Potwierdzenie wystawienia kontenera")]
        PWK = 706,
        [System.ComponentModel.Description("Przyjęcie odpadów i ZSEiE (FPOM)")]
        PZT_FPOM = 707,
        [System.ComponentModel.Description("Przyjęcie odpadów i ZSEiE (UKS)")]
        PZT_UKS = 708,
        [System.ComponentModel.Description("Przyjęcie odpadów i ZSEiE (PZ)")]
        PZT_PZ = 709,
        [System.ComponentModel.Description("Dzienny raport dla PZ/WZ")]
        DziennyRaportPZWZ = 710,
        [System.ComponentModel.Description("Dokument magazynowy")]
        DokumentMagazynowy = 711,
        [System.ComponentModel.Description("Protokół przerobu")]
        ProtokolPrzerobu = 712,
        [System.ComponentModel.Description("Protokół produkcji")]
        ProtokolProdukcji = 713,
        [System.ComponentModel.Description("DPO")]
        DPO = 714,
        [System.ComponentModel.Description("DPR")]
        DPR = 715,
        [System.ComponentModel.Description("Świadectwo jakości paliw stałych")]
        SwiadectwoJakosciPaliw = 716,
        [System.ComponentModel.Description("Cennik dla kontrahenta")]
        CennikaKontrahenta = 717,
        [System.ComponentModel.Description("Awizacja")]
        Awizo = 718,
        [System.ComponentModel.Description("Oferta")]
        Oferta = 719,
        [System.ComponentModel.Description("Kontrakt")]
        Kontrakt = 720,
        [System.ComponentModel.Description("Protokół ważenia")]
        ProtokolWazenia = 721,
        [System.ComponentModel.Description("Przetwarzanie odpadów")]
        PrzetwarzanieOdpadow = 722,
        [System.ComponentModel.Description("Karta przekazania odpadów komunalnych")]
        KPOK = 723,
        [System.ComponentModel.Description("Sortowanie odpadów")]
        SortowanieOdpadow = 724,
        [System.ComponentModel.Description("Partia towaru")]
        PartiaTowaru = 725,
        [System.ComponentModel.Description("Rozliczenie dostaw")]
        RozliczenieDostaw = 726,
        [System.ComponentModel.Description("Przyjęcie towarowe")]
        PrzyjecieTowarowe = 727,
        [System.ComponentModel.Description("Sekcja magazynu")]
        SekcjaMagazynu = 728,
        [System.ComponentModel.Description("Bela")]
        Bela = 729,
        [System.ComponentModel.Description("Przetwarzanie towaru")]
        PrzetwarzanieTowaru = 730,
        [System.ComponentModel.Description("Wydanie towarowe")]
        WydanieTowarowe = 731,
        [System.ComponentModel.Description("Przesunięcie towaru")]
        PrzesuniecieTowaru = 732,
        [System.ComponentModel.Description("Partia towaru (PMM)")]
        PartiaTowaru_PMM = 731,
        [System.ComponentModel.Description("Kontrola jakości")]
        KontrolaJakosci = 732,
        [System.ComponentModel.Description("Wystawianie koszy")]
        WystawianieKoszy = 733,
        /// <summary>Opening stock of a waste warehouse, entered as a warehouse invoice.</summary>
        [System.ComponentModel.Description("Faktura magazynowa")]
        MagazynowaFaktura = 734,
        [System.ComponentModel.Description("Wezwanie do zapłaty")]
        Odpady_WezwanieDoZaplaty = 735,
        /// <summary>
        /// The last declared member holds 736, the top of the contiguous block, and has no
        /// Description.
        /// </summary>
        Odpady_WezwanieDoZaplaty_Pozycja = 736
    }

    /// <summary>
    /// Values are 0, 1, 2 and 4, with 3 unnamed. Without [Flags], PrzyjecieWytworca |
    /// PrzyjecieZbierajacy gives 3, which ToString prints as "3" and which matches no member. The
    /// default is Przekazanie.
    /// </summary>
    public enum TypKPO
    {
        Przekazanie = 0,
        PrzyjecieWytworca = 1,
        PrzyjecieZbierajacy = 2,
        Transport = 4
    };

    /// <summary>
    /// Values run 0 to 3, then 10 to 39, and 4 to 9 have no member. Dzienna, Roczna, Automatyczny,
    /// Miesiac, Miesieczny and Rok have no Description.
    /// </summary>
    public enum TypNumeracji
    {
        [System.ComponentModel.Description("Użytkownika")]
        Uzytkownika = 0,
        Dzienna = 1,
        [System.ComponentModel.Description("Miesięczna")]
        Miesieczna = 2,
        Roczna = 3,
        // The kinds below are the series kinds of the document types that number their own way;
        // each has its own value, so a switch may name any of them beside the four above.
        [System.ComponentModel.Description("Ręczna")]
        Reczna = 10,
        [System.ComponentModel.Description("Automatyczna")]
        Automatyczna = 11,
        Automatyczny = 12,
        [System.ComponentModel.Description("Automatyczna w miesiącu")]
        AutomatycznaWMiesiacu = 13,
        [System.ComponentModel.Description("Automatyczna w roku")]
        AutomatycznaWRoku = 14,
        [System.ComponentModel.Description("Automatyczna mieszana")]
        AutomatycznaMieszana = 15,
        [System.ComponentModel.Description("Ciągła")]
        Ciagla = 16,
        Miesiac = 17,
        Miesieczny = 18,
        Rok = 19,
        [System.ComponentModel.Description("Roczna z miesiącem")]
        Numeracja_Roczna_Z_Miesiacem = 20,
        [System.ComponentModel.Description("Od zera")]
        Od_Zera = 21,
        [System.ComponentModel.Description("Przedział")]
        Przedzial = 22,
        [System.ComponentModel.Description("Krzyżowa")]
        Krzyzowa = 23,
        [System.ComponentModel.Description("Domyślna")]
        Domyslna = 24,
        [System.ComponentModel.Description("Systemowa")]
        Systemowa = 25,
        [System.ComponentModel.Description("Historia numeracji")]
        HistoriaNumeracji = 26,
        [System.ComponentModel.Description("Progresywna (4 cyfry)")]
        Progresywna4cyfrowa = 27,
        [System.ComponentModel.Description("Progresywna (4 cyfry, z zerami)")]
        Progresywna4cyfrowaze0 = 28,
        [System.ComponentModel.Description("DPO")]
        DPO = 29,
        [System.ComponentModel.Description("Załącznik 7")]
        Zalacznik7 = 30,
        /// <summary>
        /// The nine DoT members, 31 to 39, have no Description. Each _Doradztwo member sits five
        /// above its namesake, for example DoTMiesiac 32 and DoTMiesiac_Doradztwo 37.
        /// </summary>
        DoTNiezdefiniowany = 31,
        DoTMiesiac = 32,
        DoTRok = 33,
        DoTRokMiesiac = 34,
        DoTRokMcSki = 35,
        DoTNiezdefiniowany_Doradztwo = 36,
        DoTMiesiac_Doradztwo = 37,
        DoTRok_Doradztwo = 38,
        DoTRokMiesiac_Doradztwo = 39
    }

    /// <summary>
    /// The default is Gotowka (0).
    /// </summary>
    public enum TypPlatnosci
    {
        [System.ComponentModel.Description("Gotówka")]
        Gotowka = 0,
        [System.ComponentModel.Description("Przelew")]
        Przelew = 1
    }

    /// <summary>
    /// Brak is -1 and Recykling is 0, so a default or unset value is Recykling, not Brak; to mean
    /// none, Brak must be set explicitly. Brak has no label, and Enum.GetValues lists it last.
    /// </summary>
    public enum TypPrzekazania
    {
        Brak = -1,
        [System.ComponentModel.Description("Recykling")]
        Recykling = 0,
        [System.ComponentModel.Description("Odzysk inny niż recykling")]
        OdzyskInnyNizRecykling = 1,
        [System.ComponentModel.Description("Unieszkodliwianie")]
        Unieszkodliwianie = 2,
        [System.ComponentModel.Description("Przekazanie os. fizycznej")]
        PrzekazanieFizycznej = 3,
        [System.ComponentModel.Description("Kompostowanie")]
        Kompostowanie = 4,
        [System.ComponentModel.Description("Przetwarzanie mechaniczno-biologiczne")]
        PrzetwarzanieMechanicznoBiologiczne = 5,
        /// <summary>
        /// Fermentacja has its own Description text, distinct from Kompostowanie.
        /// </summary>
        [System.ComponentModel.Description("Fermentacja")]
        Fermentacja = 6,
        [System.ComponentModel.Description("Inne biologiczne procesy przekształcania")]
        InneBilogiczneProcesyProcesy = 7,
        [System.ComponentModel.Description("Przekształcanie termiczne")]
        PrzeksztalcenieTermiczne = 8,
        [System.ComponentModel.Description("Recykling materiałowy")]
        RecyklingMaterialowy = 9,
        [System.ComponentModel.Description("Odzysk energii")]
        OdzyskEnergii = 10,
        /// <summary>
        /// Values -1 to 11 are contiguous, so every int in that range names exactly one member.
        /// </summary>
        [System.ComponentModel.Description("Rozdrobnienie w strzępiarce")]
        Strzepiarka = 11
    }

    /// <summary>
    /// Two unlabelled members; the default is Odzysk (0).
    /// </summary>
    public enum TypWnioskuDPR
    {
        Odzysk = 0,
        Recykling = 1
    }

    /// <summary>
    /// Two unlabelled members; the default is GospodarstwoDomowe (0).
    /// </summary>
    public enum ZrodloPochodzenia_ZSEiE
    {
        GospodarstwoDomowe = 0,
        InneZrodlo = 1
    }
}
