using System.Collections.Generic;

namespace Allemex.Dodatki {
    // ------------------------------------------------------------------------
    // MagazynWydrukow_ViewModel - zestaw danych dla pojedyńczego wydruku
    // ------------------------------------------------------------------------
    public class MagazynWydrukow_ViewModel {
        /// <summary>
        /// Null until a caller assigns it; nothing in this class reads it.
        /// </summary>
        string fUUID;
        /// <summary>
        /// Both flags default to true, so a new printout is shown on screen and saved to a file
        /// unless a caller turns either off.
        /// </summary>
        bool fPodglad = true;
        bool fZapisz = true;
        string fNazwa;
        TypDokumentu fTyp;
        /// <summary>
        /// Never created here; Dodaj needs a dictionary assigned through Parametry first.
        /// </summary>
        Dictionary<string, string> fParametry;

        /// <summary>
        /// UUID - identyfikator dokumentu
        /// </summary>
        public string UUID {
            get => fUUID;
            set => fUUID = value;
        }
        /// <summary>
        /// Podglad - czy wydruk ma być wyświetlany na ekranie
        /// </summary>
        public bool Podglad {
            get =>fPodglad;
            set => fPodglad = value;
        }
        /// <summary>
        /// Zapisz - czy wydruk ma być zapisywany do pliku
        /// </summary>
        public bool Zapisz {
            get =>fZapisz;
            set=>fZapisz = value;
        }
        /// <summary>
        /// Nazwa - nazwa dokumentu
        /// v13.0924 4.08.2020 - dodaj nowy pozycję
        /// v13.0930 16.08.2020 - zmiany właściowości
        /// </summary>
        public string Nazwa {
            get => fNazwa;
            set => fNazwa = value;
        }
        /// <summary>
        /// v13.0930 16.08.2020 - zmiany właściowości
        /// </summary>
        public TypDokumentu Typ {
            get => fTyp;
            set => fTyp = value;
        }
        /// <summary>
        /// v13.0930 16.08.2020 - zmiany właściowości
        /// </summary>
        public Dictionary<string, string> Parametry {
            get => fParametry;
            set => fParametry = value;
        }

        /// <summary>
        /// v13.0930 16.08.2020 - dodawanie parametrów
        /// </summary>
        /// <param name="Nazwa"></param>
        /// <param name="Wartosc"></param>
        public void Dodaj(string Nazwa, string Wartosc) {
            // Dictionary.Add throws on a duplicate name, so each parameter name can be added only
            // once per printout.
            Parametry.Add(Nazwa, Wartosc.ToStr());
        }

        /// <summary>
        /// Przesłonięcie procedury ToString dla potrzeb działania kontroli ComboBox
        /// </summary>
        /// <returns></returns>
        public override string ToString() {
            // The ComboBox shows this text, so an item with no Nazwa appears blank.
            return Nazwa;
        }
    }
}
