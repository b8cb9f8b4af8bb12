/*
 * Turns the key/value data of incoming push messages into stored gifts and sales, which are handed
 * out later. OnMessage lowercases each key and matches it against four alias lists. It parses the
 * value as a long and adds the result to UndeliveredCurrencies or UndeliveredSales, then raises
 * GiftChangedEvent if anything was added. Listeners then call ConsumeCurrencies to take what is
 * held, which logs each currency to Analytics. They call ConsumeSaleRequests to drop the stored
 * sales.
 */
using System.Collections.Generic;
using UnityEngine;
using PELNEZA.FirebaseStub;
using System;

namespace PELNEZA
{
    public class FirebaseMessageGifts
    {
        #region // 引数の取得
        /// <summary>
        /// Keys are compared after ToLowerInvariant, so each entry must stay lowercase to ever
        /// match. Each list maps to one currency type or sale type.
        /// </summary>
        List<string> GemsGiftKeys = new List<string>() {
            "gemgift", "gemsgift", "giftgems", "giftgem"
        };
        List<string> CoinsGiftKeys = new List<string>() {
            "coingift", "coinsgift", "giftcoins", "giftcoin"
        };
        List<string> GemsSaleKeys = new List<string>() {
            "gemsale", "gemssale", "salegems", "salegem"
        };
        List<string> CoinsSaleKeys = new List<string>() {
            "coinsale", "coinssale", "salecoins", "salecoin"
        };
        #endregion

        public delegate void GiftChangedEventHandler();
        public event GiftChangedEventHandler GiftChangedEvent;
        /// <summary>
        /// Only OnMessage calls this, after it stored at least one gift or sale. The null check
        /// skips the call when nobody has subscribed.
        /// </summary>
        void FireGiftChangedEvent()
        {
            if (this.GiftChangedEvent != null)
            {
                GiftChangedEvent();
            }
        }

        // 獲得したのに受取りができていない通貨
        public Currencies UndeliveredCurrencies { get; private set; }

        // 獲得したのに受取りができていないセール
        public List<IAPSaleRequest> UndeliveredSales { get; private set; }

        public FirebaseMessageGifts()
        {
            this.UndeliveredCurrencies = new Currencies();
            this.UndeliveredSales = new List<IAPSaleRequest>();
        }

        /**
        * 保有するギフト通貨を消費する
        * @ wantToConsume 欲しい通貨を指定する
        * @ return 受け取ることができた通貨を指定する
        * \ note <例> 本来欲しい量を15コインとし、保有数が10コインの場合は、10コインが返却される
        */
        public Currencies ConsumeCurrencies(Currencies wantToConsume)
        {
            // Subtracting the shortfall caps each currency at what is held. Wanting 15 coins while
            // holding 10 gives a shortfall of 5, so 15 - 5 = 10 are delivered.
            Currencies deliveryCurrencies = wantToConsume - this.UndeliveredCurrencies.MissingCurrencies(wantToConsume);
            // The held amount drops by exactly what was delivered, so a repeat call gets only what
            // remains.
            this.UndeliveredCurrencies -= deliveryCurrencies;
            for (int i = 0, iEnd = deliveryCurrencies.KeyCount; i < iEnd; ++i)
            {
                var currencyName = deliveryCurrencies.GetKey(i);
                // Logs one analytics event for each currency key in the delivered result, tagged
                // with the message-gift source.
                Analytics.EarnVirtualCurrency(currencyName, "cloud_message_gift", deliveryCurrencies.GetValue(currencyName));
            }
            return deliveryCurrencies;
        }

        /**
        * 保有するセール情報を消費する
        */
        public void ConsumeSaleRequests() {
            this.UndeliveredSales.Clear();
        }

        /// <summary>
        /// Nothing happens when Data is null. Results are gathered in local collections first, so
        /// the stored state and the event change at most once per message.
        /// </summary>
        public void OnMessage(FirebaseMessageStub message)
        {
            if (message.Data != null)
            {
                var deltaGifts = new Currencies();
                var iapSaleRequests = new List<IAPSaleRequest>();

                // ギフトパラメータの有無をチェック
                foreach (KeyValuePair<string, string> param in message.Data)
                {
                    // Only the key is lowercased, so a key like GemGift matches while the value
                    // keeps its original text.
                    string key = param.Key.ToLowerInvariant();
                    string val = param.Value;

                    // 付与対象の特定
                    if (GemsGiftKeys.Contains(key))
                    {
                        // Several matching keys in one message each add to the total: gemgift=5
                        // and giftgem=3 give 8 gems.
                        deltaGifts += ParseToCurrencies(CurrencyType.Gems, val);
                    }
                    else if(CoinsGiftKeys.Contains(key))
                    {
                        deltaGifts += ParseToCurrencies(CurrencyType.Coins, val);
                    }
                    else if (GemsSaleKeys.Contains(key))
                    {
                        IAPSaleRequest request;
                        // A sale entry whose value is not a whole number is skipped instead of
                        // stored.
                        if (TryParseSaleRequest(IAPSaleType.Gems, val, out request))
                        {
                            iapSaleRequests.Add(request);
                        }
                    }
                    else if (CoinsSaleKeys.Contains(key))
                    {
                        IAPSaleRequest request;
                        if (TryParseSaleRequest(IAPSaleType.Coins, val, out request))
                        {
                            iapSaleRequests.Add(request);
                        }
                    }
                }

                // ギフトパラメータがあった
                if (!deltaGifts.IsEmpty() || iapSaleRequests.Count > 0)
                {
                    if (!deltaGifts.IsEmpty())
                    {
                        this.UndeliveredCurrencies += deltaGifts;
                    }
                    if (iapSaleRequests.Count > 0)
                    {
                        this.UndeliveredSales.AddRange(iapSaleRequests);
                    }
                    FireGiftChangedEvent();
                }
            }
        }

        /** 
        * 獲得した文字列パラメータをCurrenciesクラスに変換する
        */
        private Currencies ParseToCurrencies(CurrencyType type, string value)
        {
            long longValue;
            if (long.TryParse(value, out longValue))
            {
                return new Currencies(type, longValue);
            }
            // A non-numeric value yields an empty Currencies, so that key adds nothing.
            return new Currencies();
        }

        /** 
        * 獲得した文字列パラメータをIAPSaleキーに変換する
        */
        private bool TryParseSaleRequest(IAPSaleType key, string value, out IAPSaleRequest sale)
        {
            sale = null;
            long longValue;
            if (long.TryParse(value, out longValue))
            {
                // The parsed number is multiplied by 60 before it is stored, so a value of "30"
                // becomes 1800.
                sale = new IAPSaleRequest(key, longValue * 60);
                return true;
            }
            return false;
        }
    }
}
