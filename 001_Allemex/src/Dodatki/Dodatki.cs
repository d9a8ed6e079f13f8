/*
 * Extension methods and small data holders used across the program. DevExpress combo-box helpers
 * find, fill and select items. LINQ helpers append a value, remove duplicates, sort by a column
 * name, and filter a queryable by joining XPO criteria into one string. List and XPCollection
 * helpers add or remove items and return a value so calls can be chained. Two plain classes hold a
 * tax number's digits and a date range. The helpers share no state, and a failed removal returns
 * the text produced by LogErrorOld instead of throwing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Security.Cryptography;

using Allemex.Dodatki.Model;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using Newtonsoft.Json;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using DevExpress.XtraPrinting;
using HtmlAgilityPack;


namespace Allemex.Dodatki
{
    public static class dsComboBoxEdit
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static object PobierzObiekt(this DevExpress.XtraEditors.ComboBoxEdit Lista, string Nazwa)
        {
            // An empty list or a blank name returns null before any search is done.
            if (Lista.Properties.Items.Count == 0)
                return null;
            if (string.IsNullOrWhiteSpace(Nazwa))
                return null;
            // Items are matched by comparing their ToString text with the name, and the first
            // match wins; for two items that both print as "A", index 0 is used, and no match
            // gives -1 and then null.
            int ktory = Lista.Properties.Items.Cast<object>().ToList().FindIndex(p => p.ToString() == Nazwa);
            if (ktory == -1)
                return null;
            return Lista.Properties.Items[ktory];
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DodajElementy(this DevExpress.XtraEditors.ComboBoxEdit Lista, List<object> Dane)
        {
            // The items are cleared first, so the list is replaced rather than extended, and an
            // empty Dane leaves the box with no items.
            Lista.Properties.Items.Clear();
            foreach (object WWW in Dane)
                Lista.Properties.Items.Add(WWW);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void WybierzElement(this DevExpress.XtraEditors.ComboBoxEdit Lista, IdsObiekt xObiekt, bool WylaczZdarzenia = false)
        {
            if (xObiekt is null)
                return;
            // BeginUpdate and EndUpdate are called only when the flag is true, and they must stay
            // paired.
            if (WylaczZdarzenia == true)
                Lista.Properties.BeginUpdate();
            // Two objects count as the same item when both Numer and NazwaPelna are equal, so a
            // different instance with the same values selects the item already in the list.
            Func<IdsObiekt, bool> Warunek = p => p.Numer == xObiekt.Numer && p.NazwaPelna == xObiekt.NazwaPelna;
            // A missing object is appended first, which guarantees that First below finds a match.
            if (Lista.Properties.Items.Cast<IdsObiekt>().Where(Warunek).Count() == 0)
            {
                Lista.Properties.Items.Add(xObiekt);
            }
            Lista.SelectedItem = Lista.Properties.Items.Cast<IdsObiekt>().Where(Warunek).First();
            if (WylaczZdarzenia == true)
                Lista.Properties.EndUpdate();
        }
    }
    public static class dsLinq
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IQueryable<string> DodajTekst(this IQueryable<string> Dane, string Nowy)
        {
            // The whole query is read into memory, so the returned queryable wraps a list and any
            // later filtering runs on that list, not on the original source.
            List<string> Lista = Dane.ToList();
            Lista.Add(Nowy);
            return Lista.AsQueryable();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IEnumerable<TSource> DistinctBy<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> klucze)
        {
            var seenKeys = new HashSet<TKey>();
            foreach (TSource element in source)
            {
                // HashSet.Add returns false for a key it already holds, so only the first element
                // of each key is yielded and the input order is kept; for keys 1, 2, 1 the first
                // two elements come out.
                if (seenKeys.Add(klucze(element)))
                {
                    yield return element;
                }
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IQueryable<T> Sort<T>(this IQueryable<T> Dane, string Kolumna, SortDirection Kierunek)
        {
            // Any direction other than Ascending sorts in descending order.
            if (Kierunek == SortDirection.Ascending)
                return Dane.OrderBy(Kolumna);
            else
                return Dane.OrderByDescending(Kolumna);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IQueryable<T> Filtruj_Dane<T>(this IQueryable<T> Dane, List<CriteriaOperator> Filtry, bool And)
        {
            // With no filters the input is returned unchanged, and a single filter is applied
            // using its own text.
            if (Filtry.Count == 0)
                return Dane;
            if (Filtry.Count == 1)
                return Dane.Where(Filtry[0].LegacyToString());
            string Wspolny;
            if (And == true)
                Wspolny = " AND ";
            else
                Wspolny = " OR ";
            string Odpowiedz = "";
            // The criteria texts are joined with the chosen word; filters A, B and C with And
            // false give "A OR B OR C".
            foreach (CriteriaOperator Filtr in Filtry)
            {
                if (Odpowiedz != "")
                    Odpowiedz += Wspolny;
                Odpowiedz += Filtr.LegacyToString();
            }
            return Dane.Where(Odpowiedz);
        }
    }
    public static class dsList
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T Dodaj<T>(this List<T> Dane, T Element)
        {
            // Returns the added element so it can be used inline, while DodajDoListy returns the
            // list for chaining.
            Dane.Add(Element);
            return Element;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<T> DodajDoListy<T>(this List<T> Dane, T Element)
        {
            Dane.Add(Element);
            return Dane;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<T> DodajListe<T>(this List<T> Dane, List<T> Elementy)
        {
            Dane.AddRange(Elementy);
            return Dane;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<T> DodajListe_Unikatowe<T>(this List<T> Dane, Func<T, T, bool> warunek, List<T> Elementy)
        {
            // Each element is checked against Dane as it grows, so duplicates inside Elementy are
            // dropped too; with Dane [1], Elementy [1, 2, 2] and an equality condition, the result
            // is [1, 2].
            foreach (var Element in Elementy)
            {
                var istnieje = Dane.Any(w => warunek(w, Element));
                if (istnieje == false)
                    Dane.Add(Element);
            }
            return Dane;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Usun<T>(this List<T> Dane, T Element)
        {
            // An absent element is reported through LogErrorOld and its returned text, and success
            // returns an empty string. Remove deletes only the first equal occurrence.
            if (Dane.Contains(Element) == false)
                return new SystemException("Element nie istnieje!").LogErrorOld("Usuwanie z listy");
            Dane.Remove(Element);
            return "";
        }
    }
    public static class dsXPCollection
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T Dodaj<T>(this XPCollection<T> Dane, T Element)
        {
            Dane.Add(Element);
            return Element;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Usun<T>(this XPCollection<T> Dane, T Element)
        {
            // Works like the List version: an absent element returns the LogErrorOld text, and
            // success returns an empty string.
            if (Dane.Contains(Element) == false)
                return new SystemException("Element nie istnieje!").LogErrorOld("Usuwanie z listy");
            Dane.Remove(Element);
            return "";
        }
    }
    public class xNIP
    {
        public string KodKraju
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.kodKraju;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.kodKraju = value;
            }
        }
        public string Numer
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.numer;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.numer = value;
            }
        }
        public string PelnyNumer
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.pelnyNumer;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.pelnyNumer = value;
            }
        }
        public string KodSpacjaNumer
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.kodSpacjaNumer;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.kodSpacjaNumer = value;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static xNIP Pobierz(string NIP)
        {
            xNIP wynik = new xNIP();
            // Only the characters 0 to 9 are kept, so "PL 123-456-32-18" becomes "1234563218"; the
            // other three properties are left null.
            var cyfry = NIP.Where(w => "0123456789".Contains(w)).ToArray();
            wynik.Numer = new string(cyfry);
            return wynik;
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string kodKraju;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string numer;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string pelnyNumer;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string kodSpacjaNumer;
    }
    public class ZakresDat
    {
        /// <summary>
        /// Both dates are stored exactly as given, with no check that poczatek comes before koniec.
        /// </summary>
        public ZakresDat(DateTime poczatek, DateTime koniec)
        {
            this.poczatek = poczatek;
            this.koniec = koniec;
        }
        public DateTime Poczatek
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.poczatek;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.poczatek = value;
            }
        }
        public DateTime Koniec
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.koniec;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.koniec = value;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Sprawdz(ZakresDat test)
        {
            return true;
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime poczatek;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime koniec;
    }
}
