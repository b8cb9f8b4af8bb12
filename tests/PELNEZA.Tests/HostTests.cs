/*
 * Tests the notch adjuster across a screen turn, adding the developer console, prefab
 * instantiation, the RectTransform helpers, and merging dictionaries. Orientation and frames are
 * driven by hand through Screen.orientation and EngineLoop.RunFrame, so a change takes effect only
 * when a frame runs.
 */
using System;
using System.Collections.Generic;
using DevCon;
using PELNEZA.Extensions;
using UnityEngine;
using Xunit;

namespace PELNEZA.Tests
{
    public class HostTests
    {
        [Fact]
        public void NotchAdjusterKeepsItsMarginsWhenTheScreenTurns()
        {
            Screen.orientation = ScreenOrientation.Portrait;
            var safeArea = new GameObject("safe area");
            // The object stays inactive while its margins and notch size are set, so the adjuster
            // is activated only after they are in place.
            safeArea.SetActive(false);
            NotchAdjuster adjuster = safeArea.AddComponent<NotchAdjuster>();
            var rect = Assert.IsType<RectTransform>(safeArea.transform);
            rect.offsetMin = new Vector2(10F, 20F);
            rect.offsetMax = new Vector2(-10F, -20F);
            // The notch size goes in through the adjuster's private field.
            UnityLoader.Fill(adjuster, "_notchSize", 44F);
            safeArea.SetActive(true);

            EngineLoop.RunFrame();
            Screen.orientation = ScreenOrientation.LandscapeLeft;
            EngineLoop.RunFrame();
            // No frame runs after the turn back, so the margins checked are those left by the
            // landscape frame, and they must equal the authored ones.
            Screen.orientation = ScreenOrientation.Portrait;

            Assert.Equal(new Vector2(10F, 20F), rect.offsetMin);
            Assert.Equal(new Vector2(-10F, -20F), rect.offsetMax);
        }

        [Fact]
        public void DeveloperConsoleCanBeAdded()
        {
            // The console is added and then found by its base type.
            ConsoleBase console = new GameObject("console").AddComponent<PELNEZA5Console>();

            Assert.NotNull(console.GetComponent<ConsoleBase>());
        }

        [Fact]
        public void InstantiatePrefabCopiesUnderTheParentOrNone()
        {
            PELNEZA5Console prefab = GameObject.CreatePrefab("console prefab").AddComponent<PELNEZA5Console>();
            var parent = new GameObject("parent");

            // With a parent, the copy goes under that transform; without one, the copy sits at the
            // root.
            PELNEZA5Console placed = prefab.InstantiatePrefab(parent.transform);
            PELNEZA5Console loose = prefab.InstantiatePrefab();

            Assert.NotSame(prefab, placed);
            Assert.NotSame(prefab.gameObject, placed.gameObject);
            Assert.Same(parent.transform, placed.transform.parent);
            Assert.Null(loose.transform.parent);
            // Find by the prefab's own name returns the parented copy, so copies keep that name
            // and the prefab itself is not found.
            Assert.Same(placed, GameObject.Find("console prefab").GetComponent<PELNEZA5Console>());
        }

        [Fact]
        public void RectTransformHelpersFitAndMove()
        {
            var rect = (RectTransform)new GameObject("rect", typeof(RectTransform)).transform;

            // Fitting 100x50 into 80x80 scales by 80/100 = 0.8, giving 80x40 with the aspect kept.
            rect.ScaleDownToFit(new Rect(0F, 0F, 80F, 80F), new Rect(0F, 0F, 100F, 50F));
            Assert.Equal(new Vector2(80F, 40F), rect.sizeDelta);
            // 40x30 already fits, so it keeps its size and is not scaled up.
            rect.ScaleDownToFit(new Rect(0F, 0F, 80F, 80F), new Rect(0F, 0F, 40F, 30F));
            Assert.Equal(new Vector2(40F, 30F), rect.sizeDelta);

            rect.anchoredPosition = new Vector2(3F, 4F);
            // Only Y changes; X stays at 3.
            rect.SetAnchoredPositionY(9F);
            Assert.Equal(new Vector2(3F, 9F), rect.anchoredPosition);
        }

        [Fact]
        public void AddRangeMergesAndThrowsOnAKeyAlreadyPresent()
        {
            var dictionary = new Dictionary<string, int> { { "a", 1 } };

            dictionary.AddRange(new Dictionary<string, int> { { "b", 2 } });
            Assert.Equal(2, dictionary["b"]);

            // The duplicate key throws ArgumentException and the existing value 1 is kept.
            Assert.Throws<ArgumentException>(() => dictionary.AddRange(new Dictionary<string, int> { { "a", 3 } }));
            Assert.Equal(1, dictionary["a"]);
        }
    }
}
