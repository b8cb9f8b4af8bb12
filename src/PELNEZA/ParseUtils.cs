/*
 * Maps a currency name back to its CurrencyType by comparing it against the name each enum value
 * produces; the Currency overload just passes on its Name.
 */
using UnityEngine;

namespace PELNEZA
{
	public static class ParseUtils
	{
		public static bool ParseCurrencyType(Currency currency, out CurrencyType type)
		{
			return ParseCurrencyType(currency.Name, out type);
		}

		public static bool ParseCurrencyType(string currencyName, out CurrencyType type)
		{
			var allCurrencyTypes = System.Enum.GetValues(typeof(CurrencyType));

			for (int i = 0, length = allCurrencyTypes.Length; i < length; ++i)
			{
				var entry = (CurrencyType)allCurrencyTypes.GetValue(i);

				// Values are checked in enum order, so the first value whose name matches wins;
				// the string comparison is exact and case-sensitive.
				if (currencyName == entry.ToCurrencyName())
				{
					type = entry;
					return true;
				}
			}

			// An out parameter must be set, so failure still yields Coins; callers must check the
			// false return rather than use type.
			type = CurrencyType.Coins;
			Debug.LogErrorFormat("{0} cannot be parsed to a CurrencyType.", currencyName);
			return false;
		}
	}
}
