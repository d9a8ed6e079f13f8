using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraReports.UI;

namespace Allemex.Dodatki.Raporty
{
    /// <summary>Printing a document's report from its header table and its lists.</summary>
    public static class xReports
    {
        /// <summary>
        /// Gives the report its data: the header table of the set, each list written as XML by its
        /// serializer and read into the set as tables of its own, and the relations between them;
        /// then previews or prints it (through the print dialog when asked), with the standard
        /// report settings (the document's date) when asked, and closes the window when asked.
        /// </summary>
        public static void Drukuj(Form Okno, XtraReport Raport, bool Podglad, DataSet Zbior, List<DataRelation> Relacje, List<IEnumerable> Listy,
            List<XmlSerializer> Serializatory, bool UstawieniaStandardowe, bool OknoDrukowania, bool ZamknijOkno)
        {
            for (int i = 0; i < Listy.Count; i++)
            {
                StringWriter xml = new StringWriter();
                Serializatory[i].Serialize(xml, Listy[i]);
                Zbior.ReadXml(new StringReader(xml.ToString()), XmlReadMode.InferSchema);
            }
            foreach (DataRelation relacja in Relacje)
            {
                Zbior.Relations.Add(relacja);
            }

            Raport.DataSource = Zbior;
            Raport.DataMember = Zbior.Tables.Count > 0 ? Zbior.Tables[0].TableName : "";
            if (UstawieniaStandardowe)
            {
                Allemex.Raporty.RaportyUstawieniaStandardowe_Formatka.UstawDziendokumentuRaport(ref Raport);
            }

            if (Podglad)
            {
                Raport.ShowPreviewDialog(Okno);
            }
            else if (OknoDrukowania)
            {
                Raport.PrintDialog();
            }
            else
            {
                Raport.Print();
            }

            if (ZamknijOkno)
            {
                Okno.Close();
            }
        }
    }
}
