using System;

namespace Allemex.Faktury
{
	/// <summary>Date arithmetic of purchases and their payment terms.</summary>
	public static class DataSkupu
	{
		/// <summary>
		/// Working days (Monday to Friday) after Od up to and including Do; negative when Do is
		/// before Od (Friday to the next Monday gives 1, Monday to the Friday before gives -1).
		/// </summary>
		public static int DniRoboczych(DateTime Od, DateTime Do)
		{
			DateTime od = Od.Date, @do = Do.Date;
			int znak = 1;
			if (@do < od) { var t = od; od = @do; @do = t; znak = -1; }
			int dni = 0;
			for (DateTime d = od.AddDays(1); d <= @do; d = d.AddDays(1))
				if (d.DayOfWeek != DayOfWeek.Saturday && d.DayOfWeek != DayOfWeek.Sunday)
					dni++;
			return znak * dni;
		}
	}
}
