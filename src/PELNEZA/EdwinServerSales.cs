using UnityEngine;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace PELNEZA
{
	/// <summary>
	/// Reads and evaluates sale information from the server.
	/// </summary>
	public class EdwinServerSales : ICanSerialize
	{
		#region public API

		/// <summary>
		/// Called when a new sale started.
		/// </summary>
		public event SaleStartedEventHandler SaleStartedEvent;

		/// <summary>
		/// Called when a new sale started.
		/// </summary>
		public delegate void SaleStartedEventHandler (
			EdwinServerSale edwinServerSale
		);

		#endregion

		#region private functions

		/// <summary>
		/// The key used to store the sale type in a <see cref="StorageDictionary"/>.
		/// </summary>
		private const string SaleTypeKey = "saletype";

		/// <summary>
		/// The key used to store the sale seconds in a <see cref="StorageDictionary"/>.
		/// </summary>
		private const string SaleSecondsKey = "saleseconds";

		private void FireSaleStartedEvent (EdwinServerSale edwinServerSale)
		{
			if (SaleStartedEvent != null)
			{
				SaleStartedEvent (edwinServerSale);
			}
		}

		/// <summary>
		/// The key used to store the current sale in a <see cref="StorageDictionary"/>.
		/// </summary>
		private const string ActiveSaleKey = "ActiveSale";

		/// <summary>
		/// The StorageDictionary behind this sale.
		/// </summary>
		private StorageDictionary _storage;

		#endregion

		#region Sale API

		/// <summary>
		/// Creates a new EdwinServerSales without an active sale.
		/// </summary>
		public EdwinServerSales ()
		{
		}

		/// <summary>
		/// Handles new sale information from the server.
		/// </summary>
		public void UpdateSale (Dictionary<string, string> props)
		{
			string saleTypestring;
			IAPSaleType saleType;
			if (props.TryGetValue (SaleTypeKey, out saleTypestring) &&
			    TryParseEnum (saleTypestring, out saleType))
			{
				// A new sale only replaces the current one when the type changes or the old one
				// has ended; repeating the same announcement keeps the original end time and fires
				// no event.
				if ((ActiveSale == null) ||
				    (ActiveSale.SaleType != saleType) ||
				    ActiveSale.HasExpired)
				{
					string saleSeconds;
					double saleSecondsNum;
					// Without a parsable duration the current sale is left in place, even if it
					// has expired or differs in type.
					if (props.TryGetValue (SaleSecondsKey, out saleSeconds) &&
					    double.TryParse (saleSeconds, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out saleSecondsNum))
					{
						// A zero or negative duration still starts a sale, but it is already
						// expired and will be replaced on the next update.
						ActiveSale = new EdwinServerSale (saleType, saleSecondsNum);
						FireSaleStartedEvent (ActiveSale);
					}
				}
			}
		}

		/// <summary>
		/// Tries to get the IAPSaleType from a string and returns false on error.
		/// </summary>
		private static bool TryParseEnum (string saleTypeString, out IAPSaleType saleType)
		{
			try
			{
				// Case-insensitive; numeric strings are also accepted by Enum.Parse, even values
				// with no named member.
				saleType = (IAPSaleType)Enum.Parse (typeof(IAPSaleType), saleTypeString, true);
				return true;
			} catch (Exception)
			{
				// Any parse failure, including null input, ends here, so callers must check the
				// return value before using saleType.
				saleType = IAPSaleType.None;
				return false;
			}
		}

		/// <summary>
		/// The currently active sale.
		/// </summary>
		public EdwinServerSale ActiveSale 
		{
			get;
			private set;
		}

		#endregion

		#region ICanSerialize

		/// <summary>
		/// Restores an EdwinServerSales from a <see cref="StorageDictionary"/>.
		/// </summary>
		public EdwinServerSales (StorageDictionary storage)
		{
			_storage = storage;
			// Without a stored sale, ActiveSale stays null, matching a fresh instance.
			if (_storage.Contains (ActiveSaleKey))
			{
				ActiveSale = new EdwinServerSale (_storage.GetStorageDict (ActiveSaleKey));
			}
		}

		/// <summary>
		/// Converts this object to a StorageDictionary.
		/// </summary>
		public StorageDictionary Serialize ()
		{
			if (_storage == null)
			{
				_storage = new StorageDictionary ();
			}
			// When there is no active sale the key is removed, so a restore will not bring back an
			// ended-and-cleared sale.
			_storage.SetOrRemove (ActiveSaleKey, ActiveSale);
			return _storage;
		}

		#endregion
	}
}
