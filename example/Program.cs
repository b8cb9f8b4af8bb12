// The example: does Unity's part for a small scene through the engine stand-in (builds the scene,
// fills the serialized fields as Unity's loader would, runs frames) and prints what the components did.
using System;
using System.Reflection;
using PELNEZA;
using UnityEngine;

const BindingFlags Serialized = BindingFlags.Instance | BindingFlags.NonPublic;

// A sprite authored at alpha 0.8, faded by its level of detail.
var tree = new GameObject("tree");
SpriteRenderer treeSprite = tree.AddComponent<SpriteRenderer>();
treeSprite.color = new Color(1F, 1F, 1F, 0.8F);
var lod = tree.AddComponent<LODSpriteRendererView>();

// The analytics tracker, with its prefab kept outside the scene.
var analyticsPrefab = GameObject.CreatePrefab("GAv4").AddComponent<GoogleAnalyticsV4>();
var tracker = new GameObject("analytics").AddComponent<GoogleAnalyticsTracker>();
typeof(GoogleAnalyticsTracker).GetField("_googleAnalyticsV4Prefab", Serialized).SetValue(tracker, analyticsPrefab);

// A safe area, loaded inactive so that its fields are filled before it awakes.
var safeArea = new GameObject("safe area", typeof(RectTransform));
safeArea.SetActive(false);
var safeRect = (RectTransform)safeArea.transform;
safeRect.offsetMin = new Vector2(16F, 0F);
safeRect.offsetMax = new Vector2(-16F, 0F);
typeof(NotchAdjuster).GetField("_notchSize", Serialized).SetValue(safeArea.AddComponent<NotchAdjuster>(), 44F);
safeArea.SetActive(true);

for (int frame = 1; frame <= 4; frame++)
{
    if (frame == 2)
    {
        tracker.Init();
        Console.WriteLine("analytics: tracker initialised, running instance made from the prefab: {0}",
                          GoogleAnalyticsV4.instance != null && GoogleAnalyticsV4.instance != analyticsPrefab);
    }
    if (frame == 3)
    {
        Screen.orientation = ScreenOrientation.LandscapeLeft;
    }
    float fade = 1F - frame * 0.25F;
    lod.SetAlpha(fade);
    EngineLoop.RunFrame();
    Console.WriteLine("frame {0}: fade {1:0.00} gives sprite alpha {2:0.00}; screen {3}, safe-area margins {4} and {5}",
                      frame, fade, treeSprite.color.a, Screen.orientation, safeRect.offsetMin.x, safeRect.offsetMax.x);
}
