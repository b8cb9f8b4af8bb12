/*
 * Tests asset lookup by name and by key, a LOD sprite view's alpha scaling, a named vector list,
 * and the values that popup requests and purchases carry. UnityLoader.Fill writes a named private
 * field and returns the object, so collections and lists are built in code rather than by
 * serialization.
 */
using System.Collections.Generic;
using Splines;
using UnityEngine;
using Xunit;

namespace PELNEZA.Tests
{
    public class CollectionTests
    {
        /// <summary>
        /// Closes the generic named-vector types over Vector3 for these tests.
        /// </summary>
        public class NamedPoint : NamedVector<Vector3> { }

        public class NamedPointList : NamedVectorList<NamedPoint, Vector3> { }

        [Fact]
        public void AssetsAreFoundByNameAndByKey()
        {
            var road = new Sprite { name = "road" };
            // The other sprite comes first in the list, so the lookup has to match by name rather
            // than take the first entry.
            var roads = UnityLoader.Fill(ScriptableObject.CreateInstance<RoadAssetCollection>(), "_assets", new List<Sprite> { new Sprite { name = "river" }, road });
            var france = new Sprite();
            var flags = UnityLoader.Fill(ScriptableObject.CreateInstance<FlagsAssetCollection>(), "_assets",
                new List<FlagsAssetCollection.FlagSprite> { new FlagsAssetCollection.FlagSprite { Key = "fr", Value = france } });

            Assert.Same(road, roads.GetAsset("road"));
            Assert.Same(france, flags.GetAsset("fr"));
            // A missing name or key gives null rather than throwing.
            Assert.Null(roads.GetAsset("bridge"));
            Assert.Null(flags.GetAsset("de"));
        }

        [Fact]
        public void LodFadeScalesTheAuthoredAlpha()
        {
            var tree = new GameObject("tree");
            tree.AddComponent<SpriteRenderer>().color = new Color(1F, 1F, 1F, 0.6F);
            var view = tree.AddComponent<LODSpriteRendererView>();

            // 0.5 times the authored 0.6 gives 0.3, and then 1 gives 0.6 again, not 0.3. This
            // shows the view scales the alpha it first saw, not the current one.
            view.SetAlpha(0.5F);
            Assert.Equal(0.3F, tree.GetComponent<SpriteRenderer>().color.a, 5);
            view.SetAlpha(1F);
            Assert.Equal(0.6F, tree.GetComponent<SpriteRenderer>().color.a, 5);
        }

        [Fact]
        public void NamedVectorsAreReadAndWrittenByIndexAndName()
        {
            var list = UnityLoader.Fill(new NamedPointList(), "_vectors", new List<NamedPoint>
            {
                new NamedPoint { Name = "start", Vector = new Vector3(1F, 0F, 0F) },
                new NamedPoint { Name = "end", Vector = new Vector3(2F, 0F, 0F) },
            });

            Assert.Equal(new Vector3(2F, 0F, 0F), list.GetVector("end"));
            list.SetVector(0, new Vector3(5F, 0F, 0F));
            list.SetVector("end", new Vector3(6F, 0F, 0F));
            Assert.Equal(new Vector3(5F, 0F, 0F), list.GetVector(0));
            Assert.Equal(new Vector3(6F, 0F, 0F), list.GetVector(1));

            list.SetVector(1, "finish", new Vector3(7F, 0F, 0F));
            Assert.Equal("finish", list.GetVectorName(1));
            Assert.True(list.VectorExists("finish"));
            Assert.False(list.VectorExists("end"));
            // After the rename, reading the old name gives default(Vector3) and logs nothing,
            // unlike the write below.
            Assert.Equal(default(Vector3), list.GetVector("end"));

            // ErrorsOf collects what is logged while the action runs. The failed write must leave
            // index 1 at its renamed value of 7.
            string errors = UnityLoader.ErrorsOf(() => list.SetVector("end", new Vector3(9F, 0F, 0F)));
            Assert.Contains("Named Vector 'end' does not exist.", errors);
            Assert.Equal(new Vector3(7F, 0F, 0F), list.GetVector(1));
        }

        [Fact]
        public void PopupRequestsAndPurchasesCarryWhatTheyAreGiven()
        {
            var building = new PortBuilding();
            var port = new PortPopupRequest(building);
            var oldPrice = new Currency("Gems");
            // Every argument except the old price and the Balance is null, and construction still
            // succeeds.
            var boost = new PurchaseDiscountedBoostPopupRequest(null, null, null, oldPrice, null, null, null, null, new Balance());

            Assert.Equal(typeof(PortPopup), port.PopupType);
            Assert.Same(building, port.Building);
            // Port popups close other popups and are modal; the boost popup is modal but leaves
            // other popups open.
            Assert.True(port.CloseOthers && port.Modal);
            Assert.Equal(typeof(PurchaseDiscountedBoostPopup), boost.PopupType);
            Assert.False(boost.CloseOthers);
            Assert.True(boost.Modal);
            Assert.Same(oldPrice, boost.OldPrice);

            // StoreProduct does not override ToString, so the product prints as its full type
            // name.
            Assert.Equal("[Purchase: TransactionID=t-1, Product=PELNEZA.StoreProduct]", new Purchase<StoreProduct>(new StoreProduct(), "t-1").ToString());
        }
    }
}
