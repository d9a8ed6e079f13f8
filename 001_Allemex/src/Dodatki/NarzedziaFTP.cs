/*
 * Holds the connection settings for an FTP target, namely server, user name, password and
 * destination folder, each a plain get/set property over its own field. The lock, delete, check
 * and clear methods below use neither their arguments nor these settings, and each of the five
 * returns true, so a caller always sees success whatever the server holds.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;

namespace Allemex.Dodatki
{
    public class NarzedziaFTP
    {
        string serwer;
        public string Serwer
        {
            get { return serwer; }
            set { serwer = value; }
        }

        string uzytkownik;
        public string Uzytkownik
        {
            get { return uzytkownik; }
            set { uzytkownik = value; }
        }

        string haslo;
        public string Haslo
        {
            get { return haslo; }
            set { haslo = value; }
        }
        string folder_docelowy;
        public string FolderDocelowy
        {
            get { return folder_docelowy; }
            set { folder_docelowy = value; }
        }
        public bool UtworzLock()
        {
                return true; 
        }
        public bool UsunPlik(string plik)
        {
                return true; 
        }
        public bool UsunLock()
        {
                return true; 
        }
        public bool SprawdzPlik(string plik)
        {
                return true; 
        }
        public bool WyczyscFolder()
        {
                return true; 
        }
    }
}
