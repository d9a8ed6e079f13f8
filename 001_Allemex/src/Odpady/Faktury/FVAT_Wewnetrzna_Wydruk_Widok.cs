using DevExpress.Xpo;

namespace Allemex.Odpady.Faktury
{
    /// <summary>
    /// The print view that the internal invoice's window opens after its check: the preview of the
    /// invoice's template report for the given model.
    /// </summary>
    public class FVAT_Wewnetrzna_Wydruk_Widok
    {
        public FVAT_Wewnetrzna xModel { get; set; }
        public UnitOfWork Sesja { get; set; }

        public void Show()
        {
            xModel.Drukuj(true);
        }
    }
}
