using System;

namespace PELNEZA
{
	/// <summary>
	/// Holds information about a sale event on the server.
	/// </summary>
	public class EdwinServerSale : ICanSerialize
	{
		#region private variables

		/// <summary>
		/// Time when this sale ends.
		/// </summary>
		private readonly DateTime _endTime;

		/// <summary>
		/// The key used to store the sale type in a <see cref="StorageDictionary"/>.
		/// </summary>
		private const string SaleTypeKey = "SaleType";

		/// <summary>
		/// The key used to store the end time in a <see cref="StorageDictionary"/>.
		/// </summary>
		private const string EndTimeKey = "EndTime";

		/// <summary>
		/// The StorageDictionary behind this sale.
		/// </summary>
		private StorageDictionary _storage;

		#endregion

		#region public API

		/// <summary>
		/// The type of this sale.
		/// </summary>
		public IAPSaleType SaleType
		{
			get;
			private set;
		}

		/// <summary>
		/// Returns the number of seconds left until this sale expires.
		/// </summary>
		/// <value>The time left.</value>
		public double TimeLeft
		{
			get
			{
				// Negative once the end time has passed, e.g. ending 10 seconds ago gives -10;
				// callers should use HasExpired rather than zero checks.
				return (_endTime - DateTime.UtcNow).TotalSeconds;
			}
		}

		/// <summary>
		/// Returns true iff this sale is not active anymore.
		/// </summary>
		/// <value><c>true</c> if expired; otherwise, <c>false</c>.</value>
		public bool HasExpired
		{
			get
			{
				// Strict comparison: at the exact end instant the sale still counts as active.
				return _endTime < DateTime.UtcNow;
			}
		}

		#endregion

		/// <summary>
		/// Creates a new sale with the information provided by the server.
		/// </summary>
		public EdwinServerSale (IAPSaleType saleType, double durationSeconds)
		{
			SaleType = saleType;
			// End time is fixed at construction in UTC, so TimeLeft counts down from the moment
			// the server data was handled, not when the server sent it.
			_endTime = DateTime.UtcNow.AddSeconds (durationSeconds);
		}

		#region ICanSerialize

		/// <summary>
		/// Restores an EdwinServerSale from a StorageDictionary.
		/// </summary>
		public EdwinServerSale (StorageDictionary storage)
		{
			_storage = storage;
			// A missing type reads as 0, and a missing end time as DateTime.MinValue, which makes
			// the restored sale already expired.
			SaleType = (IAPSaleType)_storage.Get<int> (SaleTypeKey, 0);
			_endTime = _storage.GetDateTime (EndTimeKey, DateTime.MinValue);
		}

		/// <summary>
		/// Converts this object to a StorageDictionary.
		/// </summary>
		public StorageDictionary Serialize ()
		{
			// Reuses the dictionary it was restored from, so keys it does not write are kept on
			// save.
			if (_storage == null)
			{
				_storage = new StorageDictionary ();
			}
			_storage.Set (SaleTypeKey, (int)SaleType);
			_storage.Set (EndTimeKey, _endTime);
			return _storage;
		}

		#endregion
	}
}
