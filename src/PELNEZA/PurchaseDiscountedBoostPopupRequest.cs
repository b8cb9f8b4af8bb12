/*
 * Bundles what a PurchaseDiscountedBoostPopup shows and reports back: localized texts, an icon,
 * old and new Currency prices, a Balance and two callbacks. Each value is assigned once in the
 * constructor and exposed read-only.
 */
using System;
using PELNEZA.Translation;
using UnityEngine;

namespace PELNEZA
{
    // PopupRequest for a popup that asks if you want to buy a discounted boost.
    public class PurchaseDiscountedBoostPopupRequest : PopupRequest
    {
        /// <summary>
        /// Stores every argument unchanged, with no null checks. The base call names the popup type
        /// and passes false where PortPopupRequest passes true for the first flag.
        /// </summary>
        public PurchaseDiscountedBoostPopupRequest
        (
            ILocalizedString title, ILocalizedString body, Sprite icon, Currency oldPrice, 
            Currency newPrice, ILocalizedString multiplier, Action boostBoughtCallback, 
            Action discardedCallback, Balance balance
        ) : base(typeof(PurchaseDiscountedBoostPopup), false, true)
        {
            Title = title;
            Body = body;
            Icon = icon;
            OldPrice = oldPrice;
            NewPrice = newPrice;
            Multiplier = multiplier;
            // This class never invokes either callback; it only stores them.
            BoostBoughtCallback = boostBoughtCallback;
            DiscardedCallback = discardedCallback;
            Balance = balance;
        }

        public ILocalizedString Title { get; private set; }
        public ILocalizedString Body { get; private set; }
        public Sprite Icon { get; private set; }
        public Currency OldPrice { get; private set; }
        public Currency NewPrice { get; private set; }
        public ILocalizedString Multiplier { get; private set; }
        public Action BoostBoughtCallback { get; private set; }
        public Action DiscardedCallback { get; private set; }   // When the popup is discarded
        public Balance Balance { get; private set; }
    }
}
