// Stands in for the API of the central program and of the waste collection services client that
// UKSOkno calls (Allemex.Central, the KSH/WMS document kinds, Plus.UslugiOdbioruOdpadow). The
// central program's server is not reachable here: what needs it fails as a missing server fails.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Xpo;

namespace Allemex.Central
{
    /// <summary>A print template of the central program: its document kind code and its name.</summary>
    public class Dokument
    {
        public short Druk_Kod { get; set; }
        public string Druk_Nazwa { get; set; }
    }

    /// <summary>A customer of the central program.</summary>
    public class Kontrahent : Allemex.Kontrahenci.xKontrahent
    {
        public Kontrahent() { }
        public Kontrahent(Session session) : base(session) { }
    }

    /// <summary>The central program's settings.</summary>
    public static class Konfiguracja
    {
        /// <summary>New collection lines take the service's prices.</summary>
        public static bool CenaUslugi_WProcesieOdbioru { get; set; }
        /// <summary>The price rule: 1 and 2 recalculate line prices when the customer changes.</summary>
        public static int Cena_Wynika_KSH { get; set; }
    }

    /// <summary>The central program's messages.</summary>
    public static class Wiadomosc
    {
        /// <summary>Asks a yes/no question (No is the default); true on Yes.</summary>
        public static bool Pytanie(string Tresc, string Tytul, Session Sesja)
        {
            return AllemexWindowsForms.OknaWiadomosci.Pytanie(Tytul, Tresc, DialogResult.No) == DialogResult.Yes;
        }
    }

    public static class Program
    {
        /// <summary>The central program's database.</summary>
        public static BazaCentralna Baza { get; } = new BazaCentralna();
    }

    /// <summary>The central program's database; its server is not reachable here.</summary>
    public class BazaCentralna
    {
        /// <summary>The print templates stored on the central server: none reach this program.</summary>
        public List<Dokument> Dokumenty { get; } = new List<Dokument>();

        /// <summary>The customer the user picks in the cash desk's customer picker (null when none).</summary>
        public Allemex.Kontrahenci.xKontrahent Kasa_ObslugaKontrahenta_WybierzKontrahenta(Session Sesja)
        {
            return Allemex.Odpady.SI.WybierzKontrahenta();
        }
    }
}

namespace Allemex.Model
{
    /// <summary>Document kinds of the KSH module (the print templates' Druk_Kod).</summary>
    public enum TypDokumentuKSH : short
    {
        UproszczonyKSH = 1
    }

    /// <summary>Document kinds of the WMS module (the print templates' Druk_Kod).</summary>
    public enum TypDokumentuWMS : short
    {
        UproszczonyWMS = 101
    }
}

namespace Plus.UslugiOdbioruOdpadow.Client.Helpery.Wspolne
{
    public static class Funkcje_KSH
    {
        /// <summary>Deletes a single line from its document.</summary>
        public static void Usun_POjedynczy(Allemex.Odpady.xUKS_Pozycja Pozycja, Session Sesja)
        {
            Pozycja.Delete();
        }
    }
}
