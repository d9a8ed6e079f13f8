/*
 * Wraps one Jet .mdb file behind an OleDbConnection: Utworz creates an empty file through ADOX,
 * Otworz opens a connection and remembers the path, Zamknij closes it, and KompaktujBaze compacts
 * the file in place through the JRO engine. Otworz and Utworz call Zamknij first, so the previous
 * connection is closed before another file is touched. KompaktujBaze depends on this order: it
 * closes before moving the file and reopens in its finally block.
 */
namespace Allemex.BazyDanych
{
    using ADOX;
    using DevExpress.XtraEditors;
    using StacjaDemontazu;
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class BazaMDB
    {
        /// <summary>
        /// ADOX catalog, used only by Utworz to create the file.
        /// </summary>
        private CatalogClass katalog;
        /// <summary>
        /// Path last passed to Otworz, returned by NazwaPliku; Utworz does not change it.
        /// </summary>
        private string nazwa_pliku;
        private OleDbConnection polaczenie;
        /// <summary>
        /// A separate flag, not read from the connection's State: set after Open succeeds, cleared
        /// by Zamknij.
        /// </summary>
        private bool polaczenie_otwarte;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public BazaMDB()
        {
        }

        /// <summary>
        /// The original is renamed to "Tymczasowy_" + tick count + ".mdb", a relative name, so it
        /// lands in the working directory. It is compacted back to the original path and the
        /// temporary copy is then deleted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void KompaktujBaze(string nazwa_pliku)
        {
            string str = null;
            try
            {
                // The file cannot be moved while this class still holds a connection to it.
                this.Zamknij();
                str = DateTime.Now.Ticks + ".mdb";
                File.Move(nazwa_pliku, "Tymczasowy_" + str);
                // Late-bound COM call through dynamic; the JRO.JetEngine ProgID has to be
                // registered on the machine.
                dynamic silnik = Activator.CreateInstance(Type.GetTypeFromProgID("JRO.JetEngine"));
                // Source first, destination second; the destination path is free because the move
                // above emptied it.
                silnik.CompactDatabase(("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + "Tymczasowy_" + str + ";"), ("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + nazwa_pliku + ";"));
                File.Delete("Tymczasowy_" + str);
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(null, "Wystąpił błąd podczas Kompakt/Napraw bazy danych: " + exception.Message, "Krytyczny Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                // The temporary copy is moved back when no file was written at the original path.
                if ((str != null) && File.Exists("Tymczasowy_" + str) && !File.Exists(nazwa_pliku))
                {
                    File.Move("Tymczasowy_" + str, nazwa_pliku);
                }
            }
            finally
            {
                // Runs after success and after failure alike; an exception from Otworz here leaves
                // the method.
                this.Otworz(nazwa_pliku);
            }
        }

        /// <summary>
        /// If Open throws, nazwa_pliku and polaczenie already hold the new values while
        /// polaczenie_otwarte stays false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Otworz(string plik)
        {
            this.Zamknij();
            this.nazwa_pliku = plik;
            this.polaczenie = new OleDbConnection("Data Source=" + plik + "; Provider=Microsoft.Jet.OLEDB.4.0");
            this.polaczenie.Open();
            this.polaczenie_otwarte = true;
        }

        /// <summary>
        /// Leaves no OleDbConnection open: the ADOX connection is closed at once, and Otworz must
        /// be called to use the new file.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Utworz(string plik)
        {
            this.Zamknij();
            this.katalog = new CatalogClass();
            this.katalog.Create("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + plik + ";Jet OLEDB:Engine Type=" + 4);
            this.katalog.ActiveConnection.Close();
        }

        /// <summary>
        /// Can be called repeatedly or before any Otworz; the null and Closed checks make that a
        /// no-op.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Zamknij()
        {
            this.polaczenie_otwarte = false;
            if ((this.polaczenie != null) && (this.polaczenie.State != ConnectionState.Closed))
            {
                this.polaczenie.Close();
            }
        }

        public string NazwaPliku =>
            this.nazwa_pliku;

        /// <summary>
        /// The setter swaps the connection without closing the old one or touching
        /// polaczenie_otwarte.
        /// </summary>
        public OleDbConnection Polaczenie
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.polaczenie;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.polaczenie = value;
            }
        }

        public bool PolaczenieOtwarte =>
            this.polaczenie_otwarte;
    }
}
