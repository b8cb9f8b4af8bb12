using System;
using System.Collections.Generic;

namespace PELNEZA
{
	/// <summary>
	/// Save data: values by key, with nested dictionaries for the objects that serialize themselves.
	/// </summary>
	public class StorageDictionary
	{
		private readonly Dictionary<string, object> _values = new Dictionary<string, object> ();

		public void Set (string key, int value)
		{
			_values[key] = value;
		}

		/// <summary>
		/// Kept as its binary form, a long, so the save data holds plain values only.
		/// </summary>
		public void Set (string key, DateTime value)
		{
			_values[key] = value.ToBinary ();
		}

		public T Get<T> (string key, T defaultValue)
		{
			object value;
			return _values.TryGetValue (key, out value) ? (T)value : defaultValue;
		}

		public DateTime GetDateTime (string key, DateTime defaultValue)
		{
			return Contains (key) ? DateTime.FromBinary (Get<long> (key, 0L)) : defaultValue;
		}

		public bool Contains (string key)
		{
			return _values.ContainsKey (key);
		}

		public StorageDictionary GetStorageDict (string key)
		{
			return Get<StorageDictionary> (key, null);
		}

		/// <summary>
		/// Keeps the object's serialized form under the key, or removes the key for null.
		/// </summary>
		public void SetOrRemove (string key, ICanSerialize value)
		{
			if (value == null)
			{
				_values.Remove (key);
			}
			else
			{
				_values[key] = value.Serialize ();
			}
		}
	}
}
