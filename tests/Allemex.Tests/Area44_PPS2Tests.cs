using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.XtraLayout;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>The PPS 2 transfer protocol's window and lists, over a new database of their own.</summary>
    public class Area44_PPS2Tests : KeepsXpoDefaults
    {
        /// <summary>Acts on the first shown form (other than Okno) whose controls hold a T.</summary>
        internal static Timer GdyZ<T>(Form Okno, Action<Form, T> akcja) where T : Control
        {
            var zegar = new Timer { Interval = 100 };
            zegar.Tick += (s, e) =>
            {
                var f = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o != Okno && o.Visible && All(o).OfType<T>().Any());
                if (f == null) return;
                zegar.Stop();
                akcja(f, All(f).OfType<T>().First());
            };
            zegar.Start();
            return zegar;
        }

        [Fact]
        public void DostosujHidesTheFieldsTheUserUnticksInTheProtocolWindow()
        {
            NaSesji(sesja => OnSta(() =>
            {
                using (var lista = new ProtokolPrzekazania_OF_Lista())
                {
                    LayoutControlItem komentarz = null;
                    using (Gdy<PPS_2_Edytor>(okno =>
                    {
                        var uklad = (LayoutControl)typeof(Allemex.Dokumenty.ZSEiE.PPS_2_Okno).GetField("WygladOkna", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(okno);
                        komentarz = uklad.Items.OfType<LayoutControlItem>().Single(i => i.Text == "Komentarz:");
                        using (GdyZ<CheckedListBox>(okno, (f, pola) => { pola.SetItemChecked(pola.Items.IndexOf("Komentarz:"), false); f.Close(); }))
                            All(okno).OfType<DevExpress.XtraEditors.SimpleButton>().Single(b => b.Text == "Dostosuj").PerformClick();
                        okno.Close();
                    }))
                        Obsluz(lista, "Przycisk_Dodaj_ItemClick");
                    Assert.False(komentarz.Visible);
                }
            }));
        }
    }
}
