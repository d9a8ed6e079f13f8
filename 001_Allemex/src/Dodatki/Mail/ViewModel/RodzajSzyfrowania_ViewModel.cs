namespace Allemex.Dodatki.Mail.ViewModel
{
	using System.Net.Mail;
	using System.Security.Cryptography.X509Certificates;
	using System.ComponentModel;

	/// <summary>
	/// Wartość określająca sposób szyfrowania danych z serwerem podczas wysyłania wiadomości.
	/// </summary>
	public enum RodzajSzyfrowania_ViewModel
	{
		/// <summary>
		/// The Description text is what the user sees; the numeric values are what gets stored, so
		/// existing values must not be renumbered.
		/// </summary>
		[Description("Brak")]
		/// <summary>
		/// Dane nie będą szyfrowane.
		/// </summary>
		None = 0,
		[Description("Automatycznie")]
		/// <summary>
		/// Klient i serwer automatycznie wybiorą sposób szyfrowania.
		/// </summary>
		Auto = 1,
		[Description("SSL lub TLS po nawiązaniu połączenia")]
		/// <summary>
		/// Szyfrowane dane za pomocą SSL lub TLS po nawiązaniu połączenia.
		/// </summary>
		SslOnConnect = 2,
		[Description("TLS po nawiązaniu połączenia")]
		/// <summary>
		/// Dane szyfrowane za pomocą TLS po nawiązaniu połączenia.
		/// </summary>
		StartTls = 3,
		/// <summary>
		/// Its description differs from StartTls, so a list built from descriptions shows distinct
		/// entries.
		/// </summary>
		[Description("TLS po nawiązaniu połączenia, jeżeli serwer umożliwia to")]
		/// <summary>
		/// Dane szyfrowane za pomocą TLS po nawiązaniu połączenia, jeżeli serwer umożliwia to.
		/// </summary>
		StartTlsWhenAvailable = 4 
	}
}
