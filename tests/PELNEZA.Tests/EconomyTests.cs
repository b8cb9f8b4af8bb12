/*
 * Tests server-driven sales, gifts from push messages, parsing of currency names and lookup of
 * currency sprites. Sales and gifts are fed string dictionaries shaped like the incoming payloads.
 * Some calls run under a German or Turkish culture to show that number parsing and key matching do
 * not depend on the current culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using PELNEZA.FirebaseStub;
using UnityEngine;
using Xunit;

namespace PELNEZA.Tests
{
    public class EconomyTests
    {
        /// <summary>
        /// Builds the two-key payload that UpdateSale reads: a sale type name and a duration in
        /// seconds.
        /// </summary>
        private static Dictionary<string, string> Sale(string type, string seconds)
        {
            return new Dictionary<string, string> { { "saletype", type }, { "saleseconds", seconds } };
        }

        /// <summary>
        /// The finally block restores the culture even when an assertion inside throws, so later
        /// tests see the original culture.
        /// </summary>
        private static void InCulture(string name, Action action)
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo(name);
            try
            {
                action();
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void ServerSalesStartKeepReplaceAndRestore()
        {
            var sales = new EdwinServerSales();
            var started = new List<EdwinServerSale>();
            sales.SaleStartedEvent += started.Add;

            sales.UpdateSale(Sale("gems", "3600"));
            EdwinServerSale gemsSale = sales.ActiveSale;
            Assert.Equal(IAPSaleType.Gems, gemsSale.SaleType);
            // TimeLeft counts down from the update, so the range allows for the time that has
            // passed since then.
            Assert.InRange(gemsSale.TimeLeft, 3590D, 3600D);
            Assert.Equal(new[] { gemsSale }, started);

            // None of these replace the running sale or raise the event: a repeat of the same
            // type, an unknown type, an unparseable duration, and a missing duration.
            sales.UpdateSale(Sale("gems", "3600"));
            sales.UpdateSale(Sale("rubies", "3600"));
            sales.UpdateSale(Sale("coins", "ten"));
            sales.UpdateSale(new Dictionary<string, string> { { "saletype", "coins" } });
            Assert.Same(gemsSale, sales.ActiveSale);
            Assert.Single(started);

            // A valid different type replaces a sale that has not expired and raises the event a
            // second time.
            sales.UpdateSale(Sale("coins", "60"));
            Assert.Equal(IAPSaleType.Coins, sales.ActiveSale.SaleType);
            Assert.Equal(2, started.Count);

            // Serializing and building a new object from that storage restores the type, and the
            // time left within one second.
            var restored = new EdwinServerSales(sales.Serialize()).ActiveSale;
            Assert.Equal(IAPSaleType.Coins, restored.SaleType);
            Assert.Equal(sales.ActiveSale.TimeLeft, restored.TimeLeft, 1D);

            // The German decimal separator is a comma, yet "90.5" is read as 90.5 seconds, so the
            // duration is parsed without the current culture; gems then replaces coins.
            InCulture("de-DE", () => sales.UpdateSale(Sale("gems", "90.5")));
            Assert.InRange(sales.ActiveSale.TimeLeft, 80D, 90.5D);

            // With no sale running, the serialized form has no ActiveSale entry, and empty storage
            // gives no sale.
            Assert.False(new EdwinServerSales().Serialize().Contains("ActiveSale"));
            Assert.Null(new EdwinServerSales(new StorageDictionary()).ActiveSale);
        }

        [Fact]
        public void AnExpiredSaleIsReplacedAndABlankOneReadsAsNone()
        {
            var sales = new EdwinServerSales();
            // A zero duration gives a sale that has expired after the short sleep.
            sales.UpdateSale(Sale("gems", "0"));
            EdwinServerSale expired = sales.ActiveSale;
            System.Threading.Thread.Sleep(2);
            Assert.True(expired.HasExpired);

            // An expired sale is replaced even by the same type, unlike the live gems sale above.
            sales.UpdateSale(Sale("gems", "60"));
            Assert.NotSame(expired, sales.ActiveSale);
            Assert.False(sales.ActiveSale.HasExpired);

            // A sale read from empty storage has type None and counts as expired.
            var blank = new EdwinServerSale(new StorageDictionary());
            Assert.Equal(IAPSaleType.None, blank.SaleType);
            Assert.True(blank.HasExpired);
        }

        [Fact]
        public void PushMessageGiftsAreHeldUntilConsumed()
        {
            var gifts = new FirebaseMessageGifts();
            int changes = 0;
            gifts.GiftChangedEvent += () => changes++;

            // Keys match whatever their case, so GemGift and coinsgift both count, and salegems
            // becomes a gem sale request.
            gifts.OnMessage(new FirebaseMessageStub { Data = new Dictionary<string, string> { { "GemGift", "10" }, { "coinsgift", "250" }, { "salegems", "30" } } });

            // One message raises the change event once, even though it holds three entries.
            Assert.Equal(1, changes);
            Assert.Equal(10L, gifts.UndeliveredCurrencies.GetValue("Gems"));
            Assert.Equal(250L, gifts.UndeliveredCurrencies.GetValue("Coins"));
            IAPSaleRequest sale = Assert.Single(gifts.UndeliveredSales);
            Assert.Equal(IAPSaleType.Gems, sale.SaleType);
            // The message's 30 became 1800 seconds, which is 30 times 60.
            Assert.Equal(1800L, sale.DurationSeconds);

            // 15 gems are asked for but only 10 are held, so 10 are delivered and Gems is removed,
            // leaving Coins as the only key.
            Currencies delivered = gifts.ConsumeCurrencies(new Currencies(CurrencyType.Gems, 15L));
            Assert.Equal(1, delivered.KeyCount);
            Assert.Equal(10L, delivered.GetValue("Gems"));
            Assert.Equal("Coins", gifts.UndeliveredCurrencies.GetKey(0));
            Assert.Equal(1, gifts.UndeliveredCurrencies.KeyCount);

            gifts.ConsumeSaleRequests();
            Assert.Empty(gifts.UndeliveredSales);

            // An empty message, and one whose values are all rejected ("ten", "1.5" and an unknown
            // key), add nothing and raise no event.
            gifts.OnMessage(new FirebaseMessageStub());
            gifts.OnMessage(new FirebaseMessageStub { Data = new Dictionary<string, string> { { "gemgift", "ten" }, { "salecoins", "1.5" }, { "other", "1" } } });
            Assert.Equal(1, changes);
            Assert.Equal(250L, gifts.UndeliveredCurrencies.GetValue("Coins"));
            Assert.Empty(gifts.UndeliveredSales);

            // Under tr-TR, lowercasing "I" gives a dotless i, so "COINGIFT" matches only if keys
            // are compared without the culture; its 5 adds to the 250 held, giving 255.
            InCulture("tr-TR", () => gifts.OnMessage(new FirebaseMessageStub { Data = new Dictionary<string, string> { { "COINGIFT", "5" } } }));
            Assert.Equal(255L, gifts.UndeliveredCurrencies.GetValue("Coins"));
        }

        [Fact]
        public void CurrencyNamesParseAndAnUnknownOneIsLogged()
        {
            CurrencyType type;
            // Both a name and a Currency parse.
            Assert.True(ParseUtils.ParseCurrencyType("Gems", out type));
            Assert.Equal(CurrencyType.Gems, type);
            Assert.True(ParseUtils.ParseCurrencyType(new Currency("Gems"), out type));
            Assert.Equal(CurrencyType.Gems, type);

            bool parsed = true;
            // An unknown name returns false, sets type to Coins and logs an error that names the
            // input.
            string errors = UnityLoader.ErrorsOf(() => parsed = ParseUtils.ParseCurrencyType("Rubies", out type));
            Assert.False(parsed);
            Assert.Equal(CurrencyType.Coins, type);
            Assert.Contains("Rubies cannot be parsed", errors);
        }

        [Fact]
        public void CurrencySpritesAreFoundByTypeAndByCurrency()
        {
            // The sprites are named with ToCurrencyName, so lookup by type and lookup by Currency
            // both go through that name.
            var coins = new Sprite { name = CurrencyType.Coins.ToCurrencyName() };
            var gems = new Sprite { name = CurrencyType.Gems.ToCurrencyName() };
            var collection = UnityLoader.Fill(ScriptableObject.CreateInstance<CurrencyAssetCollection>(), "_assets", new List<Sprite> { coins, gems });

            Assert.Same(gems, collection.GetAsset(CurrencyType.Gems));
            Assert.Same(coins, collection.GetAsset(new Currency("Coins")));
        }
    }
}
