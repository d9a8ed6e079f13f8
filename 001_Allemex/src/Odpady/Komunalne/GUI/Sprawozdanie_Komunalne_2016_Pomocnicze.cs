using System;
using System.Drawing;
using DevExpress.Xpo;

namespace Allemex.Odpady.Komunalne.GUI
{
    /// <summary>The session the municipal report reads the program's data in.</summary>
    public static class Baza
    {
        public static Session PobierzSesje() => Program.Session;
    }

    /// <summary>Notes of the municipal report's calculation, written to the program's trace.</summary>
    public static class Logger
    {
        public static void Log(string Tresc) => System.Diagnostics.Trace.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + Tresc);
    }

    /// <summary>The images of the municipal report window's menu: blank placeholders.</summary>
    public static class Sprawozdanie_Komunalne_2016_Zasoby
    {
        public static Image printpreview_16x16 => new Bitmap(16, 16);
        public static Image Edit_16x16 => new Bitmap(16, 16);
    }
}
