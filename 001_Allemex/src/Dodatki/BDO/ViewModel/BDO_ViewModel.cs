/*
 * Nine int-backed enumerations without [Flags] for BDO documents, KPO cards and municipal reports.
 * Most members carry a Polish display label in a System.ComponentModel Description attribute,
 * which is read through reflection. Explicit numbers fix each member's integer, so where a type
 * skips numbers or starts below zero, its default value and its Enum.GetValues order change with
 * it.
 */
using System.ComponentModel;

namespace Allemex.Dodatki.BDO.ViewModel
{
    #region Dokument BDO
    /// <summary>
    /// Unlabelled; the default value is Zaswiadczenie (0).
    /// </summary>
    public enum BDO_TypDokumentu
    {
        Zaswiadczenie = 0,
        KPO = 1
    }
    #endregion

    #region KPOK
    public enum KPOK_PodTyp
    {
        [Description("Odbiór")]
        Odbior = 0,
        [Description("Przekazanie")]
        Przekazanie = 1
    }
    #endregion

    #region Zlecenie transportu
    public enum RodzajTransportu_ViewModel
    {
        [Description("Drogowy")]
        Drogowy = 0,
        [Description("Kolejowy")]
        Kolejowy = 1,
        [Description("Morski")]
        Morski = 2,
        [Description("Powietrzny")]
        Powietrzny = 3,
        [Description("Wodny-śródlądowy")]
        WodnySrodLadowy = 4
    }
    #endregion

    #region KPO (karty przekazania odpadów)
    public enum CelMagazynowania_ViewModel
    {
        Odzysk = 0,
        Unieszkodliwianie = 1
    }
    /// <summary>
    /// NEW is -1 and no member has 0, so default(StatusKPO) is an unnamed 0 that ToString prints as
    /// "0". Enum.GetValues lists PLANNED through RECEIVE_CONFIRMATION first and NEW last, because
    /// -1 sorts as unsigned 0xFFFFFFFF.
    /// </summary>
    public enum StatusKPO
    {
        [Description("Utworzona")]
        NEW = -1,
        [Description("Planowana")]
        PLANNED = 1,
        [Description("Zatwierdzona")]
        APPROVED = 2,
        [Description("Wycofana")]
        WITHDRAWN = 3,
        [Description("Potwierdzenie transportu")]
        TRANSPORT_CONFIRMATION = 4,
        [Description("Potwierdzenie wygenerowane")]
        CONFIRMATION_GENERATED = 5,
        [Description("Odrzucona")]
        REJECTED = 6,
        [Description("Zrealizowane przejęcie")]
        RECEIVE_CONFIRMATION = 7
    }
    /// <summary>
    /// No explicit numbers are given, so members take 0, 1, 2 in declaration order: Przekazujacy 0,
    /// Przejmujacy 1, Transportujacy 2. Reordering them changes their integers.
    /// </summary>
    public enum Kontekst_ViewModel
    {
        /// <summary>
        /// Identyfikuje podmiot wytwarzający odpady lub zbierający odpady przekazujący te odpady do transportu. 
        /// </summary>
        [Description("Przekazujący")]
        Przekazujacy,
        /// <summary>
        /// Identyfikuje podmiot przyjmujący odpady do transportu lub podmiot przejmujący odpady od transportującego. 
        /// </summary>
        [Description("Przejmujący")]
        Przejmujacy,
        /// <summary>
        /// Identyfikuje podmiot transportujący odpady w kilku etapach na podstawie jednego kompletu dokumentów
        /// </summary>
        [Description("Transportujący")]
        Transportujacy
    };
    #endregion

    #region Sprawozdania komunalne
    /// <summary>
    /// KEKOS is 6 and 5 is unnamed, so casting 5 yields a value that Enum.IsDefined rejects; the
    /// default is Brak.
    /// </summary>
    public enum TypEwidencji_ViewModel
    {
        [Description("Bez ewidencji")]
        Brak = 0,
        [Description("Karta ewidencji odpadu")]
        KEO = 1,
        [Description("Karta ewidencji ZSEiE")]
        KEZSEiE = 2,
        [Description("Karta ewidencji odpadów komunalnych")]
        KEOK = 3,
        [Description("Karta ewidencji pojazdów")]
        KEP = 4,
        [Description("Karta ewidencji odpadów ściekowych")]
        KEKOS = 6
    }
    /// <summary>
    /// Wszystkie (2) and WszystkieDokumenty (4) are separate members with different labels; the
    /// default is DataPotwierdzenia.
    /// </summary>
    public enum OkresWyszukiwania_ViewModel
    {
        [Description("Data wygenerowania potwierdzenia")]
        DataPotwierdzenia = 0,
        [Description("Data rozpoczęcia transportu")]
        DataRozpoczeciaTransportu = 1,
        [Description("Data wygenerowania i rozpoczęcia transportu")]
        Wszystkie = 2,
        [Description("Data modyfikacji")]
        DataModyfikacji = 3,
        [Description("Wszystkie dokumenty")]
        WszystkieDokumenty = 4
    }
    /// <summary>
    /// Values 0 to 8 are contiguous, so every int in that range names a status; the default is
    /// Draft.
    /// </summary>
    public enum Sprawozdanie_Status_ViewModel
    {
        [Description("Robocze")]
        Draft = 0,
        [Description("W przetwarzaniu")]
        InProgress = 1,
        [Description("Złożone")]
        Submitted = 2,
        [Description("Potwierdzone")]
        Confirmed = 3,
        [Description("Odrzucone")]
        Rejected = 4,
        [Description("Do korekty")]
        ForCorrection = 5,
        [Description("Skorygowane")]
        Corrected = 6,
        [Description("Pozostawione bez rozpoznania")]
        WithoutRecognition = 7,
        [Description("Wycofane")]
        Withdrawn = 8
    }
    #endregion
}
