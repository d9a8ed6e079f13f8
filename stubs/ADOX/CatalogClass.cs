// Stand-in for the ADOX COM class CatalogClass: creating a catalog (an Access database file) fails as when the COM class is not registered.
using System.Runtime.InteropServices;

namespace ADOX
{
    public class CatalogClass
    {
        /// <summary>The connection of the catalog; a VARIANT, so callers use it late-bound.</summary>
        public dynamic ActiveConnection { get; set; }

        public object Create(string ConnectString)
        {
            throw new COMException("Klasa ADOX.Catalog nie jest zarejestrowana.", unchecked((int)0x80040154));
        }
    }
}
