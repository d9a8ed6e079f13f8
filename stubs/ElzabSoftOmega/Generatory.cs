// Stand-in for ElzabSoftOmega.FMetody_Generatory and ElzabSoftOmega.ClassesBindingHelper: the maker's
// document generator working on the sales database; with no printer and no sales database
// connected, generating fails.
namespace ElzabSoftOmega
{
    /// <summary>Ties the generator to the session it works in.</summary>
    public class ClassesBindingHelper
    {
        public ClassesBindingHelper(object Sesja) { this.Sesja = Sesja; }
        public object Sesja { get; private set; }
    }

    public class FMetody_Generatory
    {
        public ClassesBindingHelper owner;

        /// <summary>Makes the invoice of the source document; reached through the printer, so with none connected this fails.</summary>
        public bool TelepszaMetod_GenerujFaktureZDokumentowZrodl_Ver2(int IdDokumentu, bool Zapisz)
        {
            throw new BrakUrzadzeniaException();
        }
    }
}
