using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace Allemex.Odpady.ZSEiE
{
	/// <summary>Statements run on a database other than the session's own.</summary>
	public static class Miscellaneous
	{
		/// <summary>Runs a script on the database of the given connection string.</summary>
		public static void WykonajSkrypt(string Skrypt, string Polaczenie)
		{
			using (Session Sesja = new Session(XpoDefault.GetDataLayer(Polaczenie, AutoCreateOption.None)))
				Sesja.ExecuteNonQuery(Skrypt);
		}
	}
}
