/*
 * Models one page of a plant list. The outer class wraps the page in the
 * equipmentReprocessingPlants field. The page holds size, number, totals, previous/next flags and
 * the items. Nothing here computes or checks these values, so totals, flags and the item count
 * agree only when whoever fills them keeps them in step.
 */
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
	public class SprawozdanieOdpadowe_Dzial_IX_ListaMPD_Odpowiedz
	{
		/// <summary>
		/// A public field, not a property, so it is null until assigned.
		/// </summary>
		public SprawozdanieOdpadowe_Dzial_IX_ListaMPD_ViewModel equipmentReprocessingPlants;
	}

	public class SprawozdanieOdpadowe_Dzial_IX_ListaMPD_ViewModel
	{
		private int pageSizeValue { get; set; }
		public int pageSize { get => pageSizeValue; set => pageSizeValue = value; }
		private int pageNumberValue { get; set; }
		public int pageNumber { get => pageNumberValue; set => pageNumberValue = value; }
		private int totalPagesNumberValue { get; set; }
		public int totalPagesNumber { get => totalPagesNumberValue; set => totalPagesNumberValue = value; }
		private int totalResultNumberValue { get; set; }
		public int totalResultNumber { get => totalResultNumberValue; set => totalResultNumberValue = value; }
		private bool hasPreviousPageValue { get; set; }
		public bool hasPreviousPage { get => hasPreviousPageValue; set => hasPreviousPageValue = value; }
		private bool hasNextPageValue { get; set; }
		public bool hasNextPage { get => hasNextPageValue; set => hasNextPageValue = value; }
		/// <summary>
		/// The list stays null until items is set; an empty page needs an explicitly assigned empty
		/// list.
		/// </summary>
		private List<SprawozdanieOdpadowe_Dzial_IX_Instalacja> itemsValue { get; set; }
		public List<SprawozdanieOdpadowe_Dzial_IX_Instalacja> items { get => itemsValue; set => itemsValue = value; }
	}	
}
