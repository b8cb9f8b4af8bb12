using System;

namespace PELNEZA
{
	/// <summary>
	/// The transaction info of a completed purchase.
	/// </summary>
	public class Purchase <T> where T : StoreProduct
	{
		/// <summary>
		/// The product of this purchase.
		/// </summary>
		public T Product
		{
			get;
			private set;
		}

		/// <summary>
		/// The transactionID given to us by the store.
		/// </summary>
		public string TransactionID
		{
			get;
			private set;
		}

		/// <summary>
		/// Creates a new Purchase.
		/// </summary>
		public Purchase (T product, string transactionID)
		{
			// Both values are fixed once built; the private setters leave no way to change them
			// afterwards.
			Product = product;
			TransactionID = transactionID;
		}

		/// Returns a <see cref="System.String"/> that represents the current <see cref="PELNEZA.Purchase{T}"/>.
		public override string ToString ()
		{
			// Product is formatted through its own ToString, so a null product shows as empty text
			// rather than throwing.
			return "[Purchase: TransactionID=" + TransactionID + ", Product=" + Product + "]";
		}
	}
}
