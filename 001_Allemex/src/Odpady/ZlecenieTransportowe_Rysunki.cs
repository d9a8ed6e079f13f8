using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady
{
    /// <summary>
    /// The printouts of transport orders: layouts <c>Szablony\ZlecenieTransportowe*.repx</c> of the
    /// program's folder; <see cref="Raport"/> names the one to print.
    /// </summary>
    public class ZlecenieTransportowe_Rysunki
    {
        readonly Session Sesja;

        public ZlecenieTransportowe_Rysunki(Session sesja)
        {
            Sesja = sesja;
        }

        public string Raport { get; set; }

        /// <summary>The names of the transport order layouts found in the program's folder.</summary>
        public List<string> Lista_ZlecenTransportowych()
        {
            string Folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Szablony");
            if (!Directory.Exists(Folder))
                return new List<string>();
            return Directory.GetFiles(Folder, "ZlecenieTransportowe*.repx").Select(Path.GetFileNameWithoutExtension).ToList();
        }

        /// <summary>Prints the chosen orders on the layout named by Raport, or previews them when Tryb is "Podgląd".</summary>
        public void Wydruk(OrderOfSelectionResolveManager Wybor, string Tryb)
        {
            XtraReport Wydruk = new XtraReport();
            string Plik = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Szablony", Raport + ".repx");
            if (File.Exists(Plik))
                Wydruk.LoadLayout(Plik);
            Wydruk.DataSource = Wybor.Zlecenia;
            ReportPrintTool Narzedzie = new ReportPrintTool(Wydruk);
            if (Tryb == "Podgląd")
                Narzedzie.ShowPreview();
            else
                Narzedzie.Print();
        }
    }

    /// <summary>The orders a printout of transport orders covers, in the order they were chosen.</summary>
    public class OrderOfSelectionResolveManager
    {
        public OrderOfSelectionResolveManager(params ZlecenieTransportowe[] zlecenia)
        {
            Zlecenia = zlecenia.ToList();
        }

        public List<ZlecenieTransportowe> Zlecenia { get; }
    }
}
