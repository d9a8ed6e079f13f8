namespace Allemex.Odpady
{
    /// <summary>The kinds of work the progress window is shown for.</summary>
    public enum TypPracy
    {
        Usuwanie,
        Automat
    }
}

namespace Allemex.Odpady.Working
{
    /// <summary>The progress window shown while a list deletes or processes its documents.</summary>
    public class Working : Allemex.Dodatki.OknoLadowanie
    {
        public Working(TypPracy Typ, string Opis)
        {
            typ_operacji.Text = Typ == TypPracy.Usuwanie ? "Usuwanie" : "Przetwarzanie";
            if (Opis != null) Informacja.Text = Opis;
        }
    }
}
