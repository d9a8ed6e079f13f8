/*
 * Holds two fixed catalogues of waste-handling codes: recovery codes R1 to R13 and disposal codes
 * D1 to D15. Each entry is an object with the code in Nazwa and two Polish descriptions. The two
 * static factories build a fresh list on every call from the literal initializers below, and
 * ToString joins the three strings with pipes. Nothing is read from a database or file, so
 * changing an entry means editing the text here.
 */
using System.Collections.Generic;

namespace Allemex.Dodatki.Slowniki
{
    /// <summary>
    /// All three properties are public and settable, so a caller may change entries in the list it
    /// received; the next factory call still returns the original texts.
    /// </summary>
    public class MetodaPrzetwarzania
    {
        /// <summary>
        /// Arguments map by position: the second string becomes PelnyOpis and the third
        /// SkroconyOpis. For D11 that gives PelnyOpis "Spalanie na morzu" and an empty
        /// SkroconyOpis.
        /// </summary>
        public MetodaPrzetwarzania(string _nazwa, string _pelny_opis, string _skrocony_opis)
        {
            Nazwa = _nazwa;
            PelnyOpis = _pelny_opis;
            SkroconyOpis = _skrocony_opis;
        }
        /// <summary>
        /// The code, such as R1 or D15. Across both lists each code appears only once, so it is the
        /// one short value that tells entries apart.
        /// </summary>
        public string Nazwa { get; set; }
        public string PelnyOpis { get; set; }
        public string SkroconyOpis { get; set; }
        /// <summary>
        /// Orders the parts as code, SkroconyOpis, PelnyOpis, which differs from the constructor
        /// order, so D11 yields "D11||Spalanie na morzu". A pipe inside a description would make
        /// splitting the result back into three parts ambiguous.
        /// </summary>
        public override string ToString()
        {
            return Nazwa + "|" + SkroconyOpis + "|" + PelnyOpis;
        }

        /// <summary>
        /// Returns 13 new recovery entries, R1 to R13, in code order.
        /// </summary>
        public static List<MetodaPrzetwarzania> Generuj_MetodyOdzysku() 
        {
            // The second texts of R7, R12 and R13 end in a space, and the third text of R3
            // contains a CRLF, so it shows on two lines wherever line breaks are honoured.
            return new List<MetodaPrzetwarzania>()
            {
                new MetodaPrzetwarzania("R1", "Wykorzystywanie głównie jako paliwa lub innego środka wytwarzania energii",
                              "Użytkowanie odpadów głównie jako paliwa lub innego środka wytwarzania energii"),
                new MetodaPrzetwarzania("R2", "Recykling lub regeneracja rozpuszczalników",
                "Działania obejmujące oczyszczanie odpadowych rozpuszczalników w celu ich ponownego użytku" ),
                new MetodaPrzetwarzania("R3", "Recykling lub regeneracja związków organicznych nie będących rozpuszczalnikami",
                "Recykling lub regeneracja składników organicznych, które nie są stosowane jako rozpuszczalniki (w tym biodegradowanie oraz inne biologiczne przemiany\r\nskładników)"),
                new MetodaPrzetwarzania("R4", "Recykling lub regeneracja metali i ich związków", 
                "Recykling lub regeneracja metali lub ich związków" ),
                new MetodaPrzetwarzania("R5", "Recykling lub regeneracja innych nieorganicznych surowców nieorganicznych",
                "Recykling lub regeneracja innych nieorganicznych surowców nieorganicznych"),
                new MetodaPrzetwarzania("R6", "Regeneracja kwasów lub zasad", 
                "Odzysk kwasów lub zasad w tym ich regeneracja"),
                new MetodaPrzetwarzania("R7", "Recykling środków wiążących/ sorbentów (wykorzystywanych do usuwania zanieczyszczeń) ",
                "Recykling komponentów wykorzystywanych do redukcji zanieczyszczeń"),
                new MetodaPrzetwarzania("R8", "Recykling katalizatorów", 
                "Recykling komponentów wykorzystywanych jako katalizatory"),
                new MetodaPrzetwarzania("R9", "Regeneracja lub rafinacja olejów",
                "Regeneracja lub rafinacja olejów eksploatacyjnych"),
                new MetodaPrzetwarzania("R10", "Polepszanie stanu środowiska gruntowego, co ma zastosowanie jako nawozy, w przypadku ich skuteczności dla stanu środowiska gruntowego",
                "Rozprowadzanie przebadanych komponentów na gruncie rolnym w celu wspomagania wzrostu roślin oraz) poprawienia stanu gleby - dopuszczalne nie w ramach REACH"),
                new MetodaPrzetwarzania("R11", "Odzysk komponentów (R1-R10 )", "Odzyskiwanie komponentów (R1-R10 )"),
                new MetodaPrzetwarzania("R12", "Odzysk z wykorzystaniem metod wymienionych w pozycjach R 1-R11 ", "Wymiana odpadów na samego operatora w celu przygotowania do spełnienia charakterystyki wymienionej w pozycjach R1 - R11"),
                new MetodaPrzetwarzania("R13", "Składowanie odpadów przed poddaniem ich działaniom w ramach metod wymienionych w pozycjach R 1-R12 ", "Czasowe przechowywanie materiałów przed poddaniem ich jednej ze stosowanych metod odzysku w ramach pozycji R 1-R12 (wyłącznie odpady odbiorcy).")
            };
        }
        /// <summary>
        /// Returns 15 new disposal entries, D1 to D15, in code order.
        /// </summary>
        public static List<MetodaPrzetwarzania> Generuj_MetodyUnieszkodliwiania()
        {
            // D11 has an empty third text. The third text of D14 is two literals joined at compile
            // time into one string.
            return new List<MetodaPrzetwarzania>()
            {
                new MetodaPrzetwarzania("D1", "Składowane na składowiskach odpadów", "Rozmieszczanie w podziemnych wyrobiskach poeksploatacyjnych, w pustostanach i zrobach kopalń, w naturalnych obniżeniach terenu oraz przez ukształtowanie powierzchni przy zastosowaniu innych rozwiązań technicznych, z pominięciem metod unieszkodliwiania określonych w pkt D2-D3"),
                new MetodaPrzetwarzania("D2", "Działania na odpadach ziemnych", "Przygotowanie do unieszkodliwiania metodami określonymi w pkt D3-D8"),

                new MetodaPrzetwarzania("D3", "Wtryskiwanie w głąb ziemi", "Suchemetody zakopywania odpadów, z pominięciem metod unieszkodliwiania określonych w pkt D4-D6"),
                new MetodaPrzetwarzania("D4", "Działania w środowisku ziemnym", "Zastosowanie na powierzchowni ziemi, w szczególności tworów przyrodniczych w rodzaju osadników i stawów do oczyszczania ścieków, lagun lib innych zbiorników, do przechowywania plynnychodpadów lub osadów, z pomnięciem metod unieszkodliwiania określonych w pkt D3 i D5"),
                new MetodaPrzetwarzania("D5", "Składowanie na specjalnie urządzonych składowiskach odpadów", "Pogrzebanie w specjalnie opracowanym zakładzie na przyzalegających wodonieprzepuszczalnych pokładach skalnych budowlych odpadow w pojemnikach mogących ulec rozszczelnieniu, z pominięciem metod unieszkodliwiania określonych w pkt D3 i D4 oraz definitywnym odseparowaniu od środowiska"),

                new MetodaPrzetwarzania("D6", "Zrzucanie do wód", "Z wyjątkiem przypadków określonych w pkt D3 - D5"),
                new MetodaPrzetwarzania("D7", "Magazynowanie", "Magazynowanie w sensie powstrzymania od wywozu do ostatecznego unieszkodliwiania na miejscu produkcji lub innym wybranym miejscu"),
                new MetodaPrzetwarzania("D8", "Biologiczne przekształcenia", "Działania zakończone w części końcowej za pomocą organizmów biologicznych, prowadzące do powstania zwiazków lub mieszanin ostatecznie usuwanych jedną z metod przedzienionych iod D1 do DI2"),
                new MetodaPrzetwarzania("D9", "Przekształcanie fizyczno','-chemiczne", "Połączenie, mieszanie lub inne przeróżnicowanie fizyczno-chemiczne w wyniku których powsatają komponenty i mieszanki, które ostatecznie zostają poddana poddane jednej z metod określonych zpkt D1 do D12"),
                new MetodaPrzetwarzania("D10", "Spalanie na lądzie (odzysk energii)", "Unieszkodliwianie poprzez spalanie światle dnia lub inne procesy oksydacyjne. spalanie nieselektywne"),
                new MetodaPrzetwarzania("D11", "Spalanie na morzu", ""),
                new MetodaPrzetwarzania("D12", "Składowanie w sposób permanentny", "Składowanie w sposób permanentny polegający np. na: osadzaniu w nieprzepuszczalnych grubych warstwach dennych, osadzaniu w kapsułach odpowiednich do umieszczania na morskich bądź oceanicznych złożach, osadzaniu w głębokich wykopach lub podziemnych szybach."),
                new MetodaPrzetwarzania("D13", "Mieszanie", "Połączenie lub mieszanie odpadów przeznczonych do co najmniej jednej z metod określonych w pkt od D1do D12.W odróżnieniu od R13. D13 dotyczy czasowego gromadzenia odpadów przed ich unieszkodliwieniem przez odzysk"),
                new MetodaPrzetwarzania("D14", "Mieszanki odpadów w ramach odpadów niebezpiecznych", "Przeprowadzanie operacji odpadów niezgodnie z D1do D13 lub nie wymienionych oznacza nie tym samym, że nie były one przedmiotem recyliku,odzysku lub unieszkodliwienia. Przeznaczenie wymienione w klasyfikacjiodnosi się do odpadów niebezpiecznych," +
                "które nie zostały oczekiwane od D1 do D13"),
                new MetodaPrzetwarzania("D15", "Gromadzenie odpadów w miejscu wytwarzania", "Gromadzenie odpadów w miejscu wytarzania do co najmniej jednej z metod określonychw pkt D1 do DI4 (wyłącznie odpady producenta)")
            };
        }
    }
}
