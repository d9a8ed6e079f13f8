/*
 * Holds licence key data in two classes. KluczLicencyjny exposes the key's details (company,
 * surname, address, serial number, expiry and generation dates, application, key type and licence
 * count) as plain string properties, and keeps a KluczXML and an XmlDocument alongside a file
 * name. KluczXML keeps a name, a password, signature bytes, key bytes and IV bytes, and a flag
 * that starts false. It also declares methods that read and write an XmlDocument by file name.
 */
using System.IO;
using System.Xml;

namespace Allemex.KluczLicencyjny
{
	/// <summary>
	/// Opis podstawowy dokumentu XML
	/// zapisywanego/odczytywanego
	/// </summary>
	public class KluczXML
	{
		/// <summary>
		/// The signature, key and IV are raw byte arrays, each held per instance.
		/// </summary>
		private byte[] podpis;
		private string nazwa;
		private string haslo;
		private byte[] klucz_md5;
		private byte[] md5IV;
		private bool parametry_ok = false;
		
		public KluczXML(string nazwa, string haslo)
		{
		}
		
		private void GenerujPodpis()
		{
		}
		
		private void GenerujKlucz()
		{
		}

		private void GenerujIV()
		{
		}
		
		private void ZapiszPodpis(FileStream fOut)
		{
		}
		
		private bool WeryfikujPodpis(FileStream fIn)
		{
			return true;
		}
		
		public XmlDocument OdczytajKlucz(string nazwa_pliku)
		{
			XmlDocument dane = null;
			
			return dane;
		}
		
		public void ZapiszKlucz(XmlDocument dane, string nazwa_pliku)
		{
		}
	}

	/// <summary>
	/// Wzór klucza licencyjnego
	/// </summary>
	public class KluczLicencyjny
	{
		private string firma;
		private string nazwisko;
		private string adres;
		private string numer;
		/// <summary>
		/// Both dates and the licence count are held as raw strings. Their setters accept any text,
		/// including null or empty, without parsing or a range check.
		/// </summary>
		private string data_wygasniecia;
		private string data_wygenerowania;
		private string aplikacja;
		private string typ_klucza;
		private string liczba_licencji;
		
		private XmlDocument dokument_xml;
		private KluczXML klucz;
		
		private string nazwa_pliku;
		/// <summary>
		/// The file name is stored exactly as set, with no check of the path.
		/// </summary>
		public string NazwaPliku
		{
			get
			{
				return nazwa_pliku;
			}
			
			set
			{
				nazwa_pliku = value;
			}
		}
		
		public KluczLicencyjny(string nazwa, string haslo, string nazwa_pliku)
		{
		}
		
		public string NazwaFirmy
		{
			get
			{
				return firma;
			}
			
			set
			{
				firma = value;
			}
		}
		
		public string Nazwisko
		{
			get
			{
				return nazwisko;
			}
			
			set
			{
				nazwisko = value;
			}
		}
		
		public string Adres
		{
			get
			{
				return adres;
			}
			
			set
			{
				adres = value;
			}
		}
		
		public string NumerSeryjny
		{
			get
			{
				return numer;
			}
			
			set
			{
				numer = value;
			}
		}
		
		public string DataWygasniecia
		{
			get
			{
				return data_wygasniecia;
			}
			
			set
			{
				data_wygasniecia = value;
			}
		}
		
		public string DataWygenerowania
		{
			get
			{
				return data_wygenerowania;
			}
			
			set
			{
				data_wygenerowania = value;
			}
		}
		
		public string Aplikacja
		{
			get
			{
				return aplikacja;
			}
			
			set
			{
				aplikacja = value;
			}
		}
		
		public string TypKlucza
		{
			get
			{
				return typ_klucza;
			}
			
			set
			{
				typ_klucza = value;
			}
		}
		
		public string LiczbaLicencji
		{
			get
			{
				return liczba_licencji;
			}
			
			set
			{
				liczba_licencji = value;
			}
		}
		
		public void ZapiszKlucz()
		{
		}
		
		public bool OdczytajKlucz()
		{ 
			return true;
		}
	}
}
