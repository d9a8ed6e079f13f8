/*
 * Holds a set of search values as plain settable properties with no logic. Each value starts at
 * its type default, so the strings and paginationParameters are null and the ints are 0.
 */
using System;

namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KPOK_ParametryWyszukiwania_Przejmujacy
	{
		/// <summary>
		/// Null until assigned; it sits beside the separate PageSize integer.
		/// </summary>
		public ParametryStronnicowania_ViewModel paginationParameters
		{
			get;
			set;
		}

		public bool IsUsed
		{
			get;
			set;
		}

		public int Year
		{
			get;
			set;
		}

		public string CommuneId
		{
			get;
			set;
		}

		public int PageSize
		{
			get;
			set;
		}

		public string CardNumber
		{
			get;
			set;
		}

		public string SenderNip
		{
			get;
			set;
		}

		public string SenderIdentificationNumber
		{
			get;
			set;
		}

		public string SenderName
		{
			get;
			set;
		}

		/// <summary>
		/// Nullable, so null stands apart from any real time, unlike Year, which reads 0 when
		/// unset.
		/// </summary>
		public DateTime? ReceiveConfirmationTime
		{
			get;
			set;
		}

		public string WasteCodeName
		{
			get;
			set;
		}

		public KPOK_ParametryWyszukiwania_Przejmujacy()
		{
		}
    }
}
