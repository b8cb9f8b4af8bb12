/*
 * Copies every entry of one dictionary into another, key by key.
 */
using System.Collections.Generic;

namespace PELNEZA.Extensions
{
	public static class DictionaryExtensions
	{
		public static void AddRange<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, Dictionary<TKey, TValue> items)
		{
			foreach (KeyValuePair<TKey, TValue> item in items)
			{
				// Add throws on a key already present, leaving the entries before it already
				// copied.
				dictionary.Add(item.Key, item.Value);
			}
		}
	}
}
