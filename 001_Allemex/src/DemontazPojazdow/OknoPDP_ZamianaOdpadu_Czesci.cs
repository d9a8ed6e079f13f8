/*
 * Dialog that turns waste into a part. Picking a product in a BOM window fills NazwaTowaru, and
 * the KodOdpadu, NazwaTowaru and Masa editors are public for the caller.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;
using Allemex.Dodatki.Model;
using DevExpress.XtraEditors;

namespace Allemex.DemontazPojazdow
{
	public partial class OknoPDP_ZamianaOdpadu_Czesci : DevExpress.XtraEditors.XtraForm
	{
		public OknoPDP_ZamianaOdpadu_Czesci()
		{
			InitializeComponent();
		}

		private void Przycisk_Towar_Wybierz_Click(object sender, EventArgs e)
		{
			OknoPDP_Towar_EdycjaBOM w = new OknoPDP_Towar_EdycjaBOM();

			// Both branches break, so the loop runs once; on cancel, NazwaTowaru keeps its
			// previous text.
			while (true)
			{
				if (w.Pokaz(UC.obTowary, false))
				{
					OknoPDP_Towar_EdycjaBOM.TowarWDokumencie Pozycja = (OknoPDP_Towar_EdycjaBOM.TowarWDokumencie)w.Przekazywanie_Z(null);

					this.NazwaTowaru.Text = Pozycja.Nazwa1;
					
					break;
				}
				else break;
			}
		}
	}
}
