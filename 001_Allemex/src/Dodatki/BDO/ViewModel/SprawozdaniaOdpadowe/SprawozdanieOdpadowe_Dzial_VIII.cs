/*
 * Defines the data shapes for section VIII of a waste report. These cover a reply holding a list
 * of dismantling stations, single stations, and vehicles accepted by a station. They also cover
 * the mass of parts meant for reuse and the list of recovering, recycling or neutralising
 * companies, with the setting used to add to it. The station element joins the service's fields
 * with lists filled from other data, and a copy constructor carries those lists over to a new
 * element.
 */
using System;
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
	/// <summary>
	/// Reply for a report's station list: the report id and the stations under it.
	/// </summary>
	public class SprawozdanieOdpadowe_Dzial_VIII_SDP_Odpowiedz
	{
		public string woReportId { get; set; }
		public SprawozdanieOdpadowe_Dzial_VIII_StacjeDemontazu dismantlingStations { get; set; }
	}

	/// <summary>
	/// Stations as a list: items holds each station, and any further list fields come from
	/// BDO_Lista_BaseViewModel.
	/// </summary>
	public class SprawozdanieOdpadowe_Dzial_VIII_StacjeDemontazu : BDO_Lista_BaseViewModel
	{
		public List<SprawozdanieOdpadowe_Dzial_VIII_StacjeDemontazu_Element> items { get; set; }
	}

	public class SprawozdanieOdpadowe_Dzial_VIII_StacjeDemontazu_Element
	{
		public bool isCompleted { get; set; }
		public string woSection8T1DismantlingStationInformationId { get; set; }
		public string woSection1T1AssignedEupId { get; set; }
		public string eupName { get; set; }
		public string eupIdentificationNumber { get; set; }
		public string eupAddress { get; set; }
		public DateTime createdAt { get; set; }

		/// <summary>
		/// The station with its vehicles, parts, companies, recyclers, levels and the waste it handed
		/// on, as the report's import reads them.
		/// </summary>
		public SprawozdanieOdpadowe_Identyfikator Stacja { get; set; }
		/// <summary>
		/// Each list starts empty, not null, so code can add to it or loop over it on a new element
		/// without creating it first.
		/// </summary>
		public List<SprawozdanieOdpadowe_Dzial_VIII_Pojazd_Dane> Pojazdy { get; set; } = new List<SprawozdanieOdpadowe_Dzial_VIII_Pojazd_Dane>();
		public List<SprawozdanieOdpadowe_Dzial_VIII_Pojazd_Dane> Czesci { get; set; } = new List<SprawozdanieOdpadowe_Dzial_VIII_Pojazd_Dane>();
		public List<SprawozdanieOdpadowe_Dzial_VIII_Pojazd_Dane> Przedsiebiorcy { get; set; } = new List<SprawozdanieOdpadowe_Dzial_VIII_Pojazd_Dane>();
		public List<SprawozdanieOdpadowe_Dzial_VIII_Pojazd_Dane> Recykler { get; set; } = new List<SprawozdanieOdpadowe_Dzial_VIII_Pojazd_Dane>();
		public List<SprawozdanieOdpadowe_Dzial_VIII_Pojazd_Dane> Poziomy { get; set; } = new List<SprawozdanieOdpadowe_Dzial_VIII_Pojazd_Dane>();
		public List<SprawozdanieOdpadowe_Dzial_VIII_Przekazanie> OdpadyPrzekazane_Kraj { get; set; } = new List<SprawozdanieOdpadowe_Dzial_VIII_Przekazanie>();
		public List<SprawozdanieOdpadowe_Dzial_VIII_Przekazanie> OdpadyPrzekazane_Zagranica { get; set; } = new List<SprawozdanieOdpadowe_Dzial_VIII_Przekazanie>();

		public SprawozdanieOdpadowe_Dzial_VIII_StacjeDemontazu_Element() { }

		/// <summary>
		/// Copies only Stacja and the seven lists; isCompleted, the ids, names, address and
		/// createdAt keep their defaults. The lists are assigned by reference, so the new element
		/// shares them with Dane: adding to Pojazdy on one shows on the other. A null Dane throws
		/// NullReferenceException.
		/// </summary>
		public SprawozdanieOdpadowe_Dzial_VIII_StacjeDemontazu_Element(SprawozdanieOdpadowe_Dzial_VIII_StacjeDemontazu_Element Dane)
		{
		    Stacja = Dane.Stacja;
		    Pojazdy = Dane.Pojazdy;
		    Czesci = Dane.Czesci;
		    Przedsiebiorcy = Dane.Przedsiebiorcy;
		    Recykler = Dane.Recykler;
		    Poziomy = Dane.Poziomy;
		    OdpadyPrzekazane_Kraj = Dane.OdpadyPrzekazane_Kraj;
		    OdpadyPrzekazane_Zagranica = Dane.OdpadyPrzekazane_Zagranica;
		}
	}

	public class SprawozdanieOdpadowe_Dzial_VIII_StacjaDemontazu
	{
		public string woSection8T1DismantlingStationId { get; set; }
		public string woSection1T1AssignedEupId { get; set; }
		public string eupName { get; set; }
		public string eupIdentificationNumber { get; set; }
		public string eupAddress { get; set; }
	}

	public class SprawozdanieOdpadowe_Dzial_VIII_SDP_Pojazd
	{
		public string woSection8T1VehicleAcceptedToDismantlingStationId { get; set; }
		public string woSection8T1DismantlingStationInformationId { get; set; }
		public string vehicleName { get; set; }
		public int productionYear { get; set; }
		public decimal curbMass { get; set; }
		public decimal endOfLifeVehicleMass { get; set; }
		public bool isCompleted { get; set; }
		public DateTime createdAt { get; set; }
	}

	public class SprawozdanieOdpadowe_Dzial_VIII_SDP_Pojazd_Id
	{
		public string woSection8T1VehicleAcceptedToDismantlingStationId { get; set; }
	}

	public class SprawozdanieOdpadowe_Dzial_VIII_SDP_MasaCzesci
	{
		public string woSection8T1DismantlingStationInformationId { get; set; }
		/// <summary>
		/// Nullable, so a mass not given stays null rather than reading as 0.
		/// </summary>
		public decimal? massOfPartsAndEquipmentIntendedForReuse { get; set; }
	}

	public class SprawozdanieOdpadowe_Dzial_VIII_SDP_ListaRecyklerow_Ustawienie
	{
		public string woSection8T1DismantlingStationInformationId { get; set; }
		/// <summary>
		/// Defaults to true, so a new setting adds items unless addItems is set to false.
		/// </summary>
		public bool addItems { get; set; } = true;
		public string woSection8T1CompaniesWhichRecoveryRecycleNeutralizeId { get; set; }
	}

	/// <summary>
	/// Reply with the companies list and its id, the same kind of id the setting above sends.
	/// </summary>
	public class SprawozdanieOdpadowe_Dzial_VIII_Recyklerzy_Odpowiedz
	{
		public string woSection8T1CompaniesWhichRecoveryRecycleNeutralizeId { get; set; }
		public SprawozdanieOdpadowe_Dzial_VIII_Recyklerzy companies { get; set; }
	}
}
