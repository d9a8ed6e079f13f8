using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;
using DevExpress.XtraEditors;

namespace Allemex.Importer.GUI
{
    /// <summary>
    /// The import of a dictionary's entries from another database of the program: the entries of
    /// the window's list type there are copied into the window's list (their plain values; the key
    /// and references to other records are not carried over).
    /// </summary>
    public class ListaTransferow
    {
        public void PokazImportDanych(Form Okno)
        {
            XPCollection lista = Allemex.DaneWspolne.StaleMetody.ListaDanych(Okno);
            string polaczenie = XtraInputBox.Show("Parametry połączenia z bazą, z której importować:", "Import danych", "");
            if (lista == null || string.IsNullOrWhiteSpace(polaczenie)) return;

            int liczba = Importuj(lista, polaczenie);
            XtraMessageBox.Show("Zaimportowano pozycji: " + liczba, "Import danych");
        }

        /// <summary>Copies the entries of the list's type of the database of the connection into the list; returns their count.</summary>
        public int Importuj(XPCollection Lista, string Polaczenie)
        {
            var zrodlo = new Session(XpoDefault.GetDataLayer(Polaczenie, AutoCreateOption.None));
            XPClassInfo klasa = Lista.Session.GetClassInfo(Lista.ObjectType);
            var pola = klasa.PersistentProperties.Where(p => !p.IsKey && p.ReferenceType == null).ToList();
            int liczba = 0;
            foreach (object wzor in new XPCollection(zrodlo, Lista.ObjectType))
            {
                var kopia = (XPBaseObject)klasa.CreateNewObject(Lista.Session);
                foreach (XPMemberInfo pole in pola)
                    pole.SetValue(kopia, pole.GetValue(wzor));
                kopia.Save();
                Lista.Add(kopia);
                liczba++;
            }
            if (Lista.Session is UnitOfWork uow) uow.CommitChanges();
            return liczba;
        }

        /// <summary>The list of all exchanges of data: the import into the window's list.</summary>
        public void PokazListaWszystkichWymian(Form Okno)
        {
            PokazImportDanych(Okno);
        }
    }
}
