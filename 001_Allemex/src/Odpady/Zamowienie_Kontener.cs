/*
 * Persistent XPO record of one container placed for an order. It links to its parent Zamowienie
 * through the "Zamowienie-Zamowienie_Kontener" association. It also keeps the chosen container's
 * key and name as text, the place as GPS text and a street address, the placement and pickup
 * dates, and a net price. Every setter goes through SetPropertyValue, so XPO tracks each change
 * for the next save. OptimisticLocking(true) makes XPO refuse a save when another session changed
 * the same row after it was loaded.
 */
namespace Allemex.Odpady
{
	using DevExpress.Xpo;
	using System;

	[OptimisticLocking(true)]
	public class Zamowienie_Kontener : XPLiteObject
	{
		int fId;
		string fUUID;
		Zamowienie fDokument;
		string fKontener_UUID;
		string fKontener_Nazwa;
		DateTime fDataWstawienia;
		DateTime fDataOdebrania;
		string fGPS_Lon;
		string fGPS_Lat;
		string fAdres_Ulica;
		string fAdres_NrDomu;
		string fAdres_KodPocztowy;
		string fAdres_Miasto;
		decimal fCenaNetto;

		public Zamowienie_Kontener(Session session) : base(session) { }

		public Zamowienie_Kontener() : base() { }

		public override void AfterConstruction() { base.AfterConstruction(); }

		/// <summary>
		/// Key(true) has the database generate the Id, so a new record holds 0 until its first
		/// save.
		/// </summary>
		[Key(true)]
		public int Id
		{
			get { return fId; }
			set { SetPropertyValue("Id", ref fId, value); }
		}

		[Size(100)]
		public string UUID
		{
			get { return fUUID; }
			set { SetPropertyValue("UUID", ref fUUID, value); }
		}

		/// <summary>
		/// The association name must match the one on the Zamowienie side for XPO to pair the two
		/// ends.
		/// </summary>
		[Association("Zamowienie-Zamowienie_Kontener")]
		public Zamowienie Dokument
		{
			get { return fDokument; }
			set { SetPropertyValue("Dokument", ref fDokument, value); }
		}

		/// <summary>
		/// The window stores the lookup's EditValue.ToString() here, so this is a plain string copy
		/// of the container's key, not a reference to the container object.
		/// </summary>
		[Size(255)]
		public string Kontener_UUID
		{
			get { return fKontener_UUID; }
			set { SetPropertyValue("Kontener_UUID", ref fKontener_UUID, value); }
		}

		[Size(255), DisplayName("Nazwa kontenera")]
		public string Kontener_Nazwa
		{
			get { return fKontener_Nazwa; }
			set { SetPropertyValue("Kontener_Nazwa", ref fKontener_Nazwa, value); }
		}

		/// <summary>
		/// DateTime is not nullable, so a date that was never set stays DateTime.MinValue.
		/// </summary>
		[DisplayName("Data wstawienia")]
		public DateTime DataWstawienia
		{
			get { return fDataWstawienia; }
			set { SetPropertyValue("DataWstawienia", ref fDataWstawienia, value); }
		}

		[DisplayName("Data odebrania")]
		public DateTime DataOdebrania
		{
			get { return fDataOdebrania; }
			set { SetPropertyValue("DataOdebrania", ref fDataOdebrania, value); }
		}

		/// <summary>
		/// Coordinates are kept as free text and are never parsed as numbers here.
		/// </summary>
		[Size(255)]
		public string GPS_Lon
		{
			get { return fGPS_Lon; }
			set { SetPropertyValue("GPS_Lon", ref fGPS_Lon, value); }
		}

		[Size(255)]
		public string GPS_Lat
		{
			get { return fGPS_Lat; }
			set { SetPropertyValue("GPS_Lat", ref fGPS_Lat, value); }
		}

		[Size(255)]
		public string Adres_Ulica
		{
			get { return fAdres_Ulica; }
			set { SetPropertyValue("Adres_Ulica", ref fAdres_Ulica, value); }
		}

		[Size(20)]
		public string Adres_NrDomu
		{
			get { return fAdres_NrDomu; }
			set { SetPropertyValue("Adres_NrDomu", ref fAdres_NrDomu, value); }
		}

		[Size(30)]
		public string Adres_KodPocztowy
		{
			get { return fAdres_KodPocztowy; }
			set { SetPropertyValue("Adres_KodPocztowy", ref fAdres_KodPocztowy, value); }
		}

		[Size(255)]
		public string Adres_Miasto
		{
			get { return fAdres_Miasto; }
			set { SetPropertyValue("Adres_Miasto", ref fAdres_Miasto, value); }
		}

		/// <summary>
		/// The only check on this value is in the window, which rejects anything below zero; zero
		/// itself is accepted.
		/// </summary>
		public decimal CenaNetto
		{
			get { return fCenaNetto; }
			set { SetPropertyValue("CenaNetto", ref fCenaNetto, value); }
		}
	}
}
