/*
 * Helpers for windows built on DevExpress layouts. The Layout_ pairs store and read a bool, int or
 * decimal in the Tag of the LayoutControl named Nazwa + "_Layout" among the window's direct
 * controls. WylaczKontrolki walks the layout items, descending into groups and tab pages through
 * AnalizujKontrolki. It sets each control's Enabled from a bool kept in that control's own Tag.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Allemex.Dodatki.Interfejs
{
    public static class dsLayout
    {
        public static bool Layout_PobierzWartosc_bool(XtraForm Okno, string Nazwa)
        {
            // The reader unboxes to the exact stored type, so a Tag set by Layout_UstawWartosc_Int
            // cannot be read as decimal. A missing control or an unset Tag throws.
            return (bool)((LayoutControl)Okno.Controls[Nazwa + "_Layout"]).Tag;
        }
        public static void Layout_UstawWartosc_bool(XtraForm Okno, string Nazwa, bool Wartosc)
        {
            ((LayoutControl)Okno.Controls[Nazwa + "_Layout"]).Tag = Wartosc;
        }
        public static int Layout_PobierzWartosc_Int(XtraForm Okno, string Nazwa)
        {
            return (int)((LayoutControl)Okno.Controls[Nazwa + "_Layout"]).Tag;
        }
        public static void Layout_UstawWartosc_Int(XtraForm Okno, string Nazwa, int Wartosc)
        {
            ((LayoutControl)Okno.Controls[Nazwa + "_Layout"]).Tag = Wartosc;
        }
        public static decimal Layout_PobierzWartosc_Decimal(XtraForm Okno, string Nazwa)
        {
            return (decimal)((LayoutControl)Okno.Controls[Nazwa + "_Layout"]).Tag;
        }
        public static void Layout_UstawWartosc_Decimal(XtraForm Okno, string Nazwa, decimal Wartosc)
        {
            ((LayoutControl)Okno.Controls[Nazwa + "_Layout"]).Tag = Wartosc;
        }


        /// <summary>
        /// Wyłączanie kontrolek w Layout-cie
        /// </summary>
        /// <param name="Layout"></param>
        /// <param name="Wykluczone">Wyklucza kontrolki nieposiadające pola Tag</param>
        public static  void WylaczKontrolki(this LayoutControl Layout, List<string> Wykluczone= null)
        {
            // ITERACJA PO WSZYSTKICH KONTROLKACH
            foreach (var gp in  Layout.Items)
            {
                AnalizujKontrolki((BaseLayoutItem)gp, Wykluczone);
            }

        }

        private static void AnalizujKontrolki(BaseLayoutItem Element,ICollection<string> Wykluczone = null)
        {
            if (Element is LayoutControlItem co)
            {
                // A Tag of true enables the control and false disables it. A control whose Tag is
                // not a bool, or whose Name exactly matches an entry in Wykluczone, keeps its
                // current state.
                if (co.Control != null && co.Control.Tag is bool && (Wykluczone == null || Wykluczone.Count(p=> p == co.Control.Name)==0))
                {
                    co.Control.Enabled = (bool)co.Control.Tag;
                }
            }
            else
            {
                if (Element is LayoutControlGroup lg)
                {
                    lg.CustomizationFormText = Element.CustomizationFormText; 

                    // A group holds no control of its own, so only its items are visited,
                    // recursively.
                    foreach (var item in ((LayoutControlGroup)Element).Items)
                    {                     
                        AnalizujKontrolki((BaseLayoutItem)item, Wykluczone);
                    }
                }
                // GRUPA Z ZAKŁADKAMI
                if (Element is  TabbedControlGroup tg)
                {                                             
                    // Each tab page is a group, so the recursion above handles its items.
                    foreach (var item in tg.TabPages)
                    {
                        AnalizujKontrolki((BaseLayoutItem)item, Wykluczone);
                    }
                }
            }

        }
    }
}
