using System.Collections.Generic;
using System.Linq;

namespace PELNEZA
{
	/// <summary>
	/// Amounts kept by currency name. A currency whose amount comes to 0 is no key.
	/// </summary>
	public class Currencies
	{
		private readonly SortedDictionary<string, long> _amounts = new SortedDictionary<string, long> ();

		public Currencies ()
		{
		}

		public Currencies (CurrencyType currencyType, long amount)
		{
			Add (currencyType.ToCurrencyName (), amount);
		}

		public int KeyCount
		{
			get
			{
				return _amounts.Count;
			}
		}

		public string GetKey (int index)
		{
			return _amounts.Keys.ElementAt (index);
		}

		/// <summary>
		/// The amount of this currency; 0 for one that is not kept.
		/// </summary>
		public long GetValue (string currencyName)
		{
			long amount;
			return _amounts.TryGetValue (currencyName, out amount) ? amount : 0L;
		}

		public bool IsEmpty ()
		{
			return _amounts.Count == 0;
		}

		/// <summary>
		/// For each wanted currency, how much of it this lacks.
		/// </summary>
		public Currencies MissingCurrencies (Currencies wanted)
		{
			var missing = new Currencies ();
			foreach (KeyValuePair<string, long> entry in wanted._amounts)
			{
				long lacking = entry.Value - GetValue (entry.Key);
				if (lacking > 0L)
				{
					missing.Add (entry.Key, lacking);
				}
			}
			return missing;
		}

		public static Currencies operator + (Currencies left, Currencies right)
		{
			return Combine (left, right, 1L);
		}

		public static Currencies operator - (Currencies left, Currencies right)
		{
			return Combine (left, right, -1L);
		}

		private static Currencies Combine (Currencies left, Currencies right, long sign)
		{
			var result = new Currencies ();
			result.AddAll (left, 1L);
			result.AddAll (right, sign);
			return result;
		}

		private void AddAll (Currencies currencies, long sign)
		{
			foreach (KeyValuePair<string, long> entry in currencies._amounts)
			{
				Add (entry.Key, sign * entry.Value);
			}
		}

		private void Add (string currencyName, long amount)
		{
			long total = GetValue (currencyName) + amount;
			if (total == 0L)
			{
				_amounts.Remove (currencyName);
			}
			else
			{
				_amounts[currencyName] = total;
			}
		}
	}
}
