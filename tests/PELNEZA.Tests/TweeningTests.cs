/*
 * Tests each tweener track type by building it with its private component, start, end and
 * dynamic-start fields set. Each track is then driven through InitializeComponentValue,
 * UpdateComponentValue and ResetComponentValue. CheckBlend covers tracks that interpolate numbers
 * and reads back every axis or channel. CheckSwap covers tracks that jump from one value to
 * another. The calls go through dynamic, so one helper can drive any track type, and a renamed
 * method fails only at run time.
 */
using System;
using Tweening;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace PELNEZA.Tests
{
    public class TweeningTests
    {
        /// <summary>
        /// Returns a factory rather than a track, so one setup can make both a fixed-start track
        /// and one that starts from the current value. The last Fill returns the filled track,
        /// which is handed back as dynamic.
        /// </summary>
        private static Func<bool, dynamic> Make<TTrack>(Component component, object from, object to) where TTrack : new()
        {
            return dynamicFrom =>
            {
                var track = new TTrack();
                UnityLoader.Fill(track, "_component", component);
                UnityLoader.Fill(track, "_from", from);
                UnityLoader.Fill(track, "_to", to);
                return UnityLoader.Fill(track, "_dynamicFrom", dynamicFrom);
            };
        }

        /// <summary>
        /// Axes and colour channels become arrays, so one check can index any part.
        /// </summary>
        private static float[] Parts(Vector3 v) { return new[] { v.x, v.y, v.z }; }

        private static float[] Parts(Color c) { return new[] { c.r, c.g, c.b, c.a }; }

        /// <summary>
        /// From 0 to 10 in the given parts, the others kept: start, half way, overshoot, reset,
        /// then a dynamic start from 4.
        /// </summary>
        private static void CheckBlend(Func<bool, dynamic> make, Func<float[]> read, params int[] parts)
        {
            // The parts that are not tweened are captured first and compared at the half-way step.
            float[] before = read();
            dynamic track = make(false);
            // Initialize writes the start value, 0, into the tweened parts.
            track.InitializeComponentValue();
            Assert.All(parts, i => Assert.Equal(0F, read()[i]));
            // 0.5 of the way from 0 to 10 gives 5; the other parts must still match before.
            track.UpdateComponentValue(0.5F);
            for (int i = 0; i < before.Length; i++)
            {
                Assert.Equal(Array.IndexOf(parts, i) >= 0 ? 5F : before[i], read()[i], 4);
            }
            // 1.5 gives 15, so progress past 1 is not clamped.
            track.UpdateComponentValue(1.5F);
            Assert.All(parts, i => Assert.Equal(15F, read()[i], 4));
            track.ResetComponentValue();
            Assert.All(parts, i => Assert.Equal(0F, read()[i]));

            // This leaves 4, which is 0.4 of 10. The dynamic track then takes that 4 as its start
            // instead of its own from value of 0.
            track.UpdateComponentValue(0.4F);
            dynamic follower = make(true);
            follower.InitializeComponentValue();
            Assert.All(parts, i => Assert.Equal(4F, read()[i], 4));
            follower.UpdateComponentValue(0.5F);
            // Half way from 4 to 10 is 4 + (10 - 4) * 0.5 = 7.
            Assert.All(parts, i => Assert.Equal(7F, read()[i], 4));
        }

        [Fact]
        public void MovementTracksBlendOvershootAndReset()
        {
            var rect = (RectTransform)new GameObject("moved", typeof(RectTransform)).transform;
            // Each axis starts at a different value, so a track that writes the wrong axis shows
            // up as a changed part.
            rect.position = new Vector3(1F, 2F, 3F);
            rect.localEulerAngles = new Vector3(1F, 2F, 3F);
            rect.localScale = new Vector3(1F, 2F, 3F);
            rect.anchoredPosition3D = new Vector3(1F, 2F, 3F);
            var target = (RectTransform)new GameObject("target", typeof(RectTransform)).transform;
            // The rect position tracks take a target transform as their end; at (10,10,10) it
            // gives the same 0-to-10 range as the plain tracks.
            target.position = new Vector3(10F, 10F, 10F);
            Vector3 zero = new Vector3(0F, 0F, 0F), ten = new Vector3(10F, 10F, 10F);
            Func<float[]> position = () => Parts(rect.position);
            Func<float[]> angles = () => Parts(rect.localEulerAngles);
            Func<float[]> anchored = () => Parts(rect.anchoredPosition3D);

            CheckBlend(Make<TransformPositionXTweenerTrack>(rect, 0F, 10F), position, 0);
            CheckBlend(Make<TransformPositionYTweenerTrack>(rect, 0F, 10F), position, 1);
            CheckBlend(Make<TransformPositionZTweenerTrack>(rect, 0F, 10F), position, 2);
            CheckBlend(Make<TransformPositionTweenerTrack>(rect, zero, ten), position, 0, 1, 2);
            CheckBlend(Make<RectTransformPositionXTweenerTrack>(rect, 0F, target), position, 0);
            CheckBlend(Make<RectTransformPositionYTweenerTrack>(rect, 0F, target), position, 1);
            CheckBlend(Make<RectTransformPositionZTweenerTrack>(rect, 0F, target), position, 2);
            CheckBlend(Make<RectTransformPositionTweenerTrack>(rect, zero, target), position, 0, 1, 2);
            CheckBlend(Make<TransformLocalPositionTweenerTrack>(rect, zero, ten), () => Parts(rect.localPosition), 0, 1, 2);
            CheckBlend(Make<TransformRotationXTweenerTrack>(rect, 0F, 10F), angles, 0);
            CheckBlend(Make<TransformRotationYTweenerTrack>(rect, 0F, 10F), angles, 1);
            CheckBlend(Make<TransformRotationZTweenerTrack>(rect, 0F, 10F), angles, 2);
            CheckBlend(Make<TransformRotationTweenerTrack>(rect, zero, ten), angles, 0, 1, 2);
            CheckBlend(Make<TransformScaleXTweenerTrack>(rect, 0F, 10F), () => Parts(rect.localScale), 0);
            CheckBlend(Make<TransformScaleTweenerTrack>(rect, zero, ten), () => Parts(rect.localScale), 0, 1, 2);
            CheckBlend(Make<AnchoredPositionXTweenerTrack>(rect, 0F, 10F), anchored, 0);
            CheckBlend(Make<AnchoredPositionYTweenerTrack>(rect, 0F, 10F), anchored, 1);
            CheckBlend(Make<AnchoredPositionZTweenerTrack>(rect, 0F, 10F), anchored, 2);
            // The anchored position tracks tween a Vector2, so only x and y move and z keeps its
            // earlier value.
            CheckBlend(Make<AnchoredPositionTweenerTrack>(rect, new Vector2(0F, 0F), new Vector2(10F, 10F)), anchored, 0, 1);

            // Reading back the -30 written here gives 330, and the dynamic start takes that value
            // as read.
            rect.localEulerAngles = new Vector3(-30F, 0F, 0F);
            Make<TransformRotationXTweenerTrack>(rect, 0F, 10F)(true).InitializeComponentValue();
            Assert.Equal(330F, rect.localEulerAngles.x, 4);
        }

        [Fact]
        public void AppearanceTracksBlendColoursAlphasAndSwapSprites()
        {
            var shown = new GameObject("shown");
            var image = shown.AddComponent<Image>();
            var text = shown.AddComponent<Text>();
            var spriteRenderer = shown.AddComponent<SpriteRenderer>();
            var outline = shown.AddComponent<Outline>();
            var shadow = new GameObject("shadowed").AddComponent<Shadow>();
            var group = shown.AddComponent<CanvasGroup>();
            // Black has zero alpha too, and 10 per channel lets colours use the same 0-to-10
            // checks, since channels are not clamped to 1.
            Color black = new Color(0F, 0F, 0F, 0F), bright = new Color(10F, 10F, 10F, 10F);
            outline.effectColor = shadow.effectColor = new Color(1F, 1F, 1F, 1F);

            CheckBlend(Make<ImageColorTweenerTrack>(image, black, bright), () => Parts(image.color), 0, 1, 2, 3);
            CheckBlend(Make<TextColorTweenerTrack>(text, black, bright), () => Parts(text.color), 0, 1, 2, 3);
            CheckBlend(Make<SpriteRendererColorTweenerTrack>(spriteRenderer, black, bright), () => Parts(spriteRenderer.color), 0, 1, 2, 3);
            CheckBlend(Make<OutlineColorTweenerTrack>(outline, black, bright), () => Parts(outline.effectColor), 0, 1, 2, 3);
            CheckBlend(Make<ShadowColorTweenerTrack>(shadow, black, bright), () => Parts(shadow.effectColor), 0, 1, 2, 3);
            // The alpha tracks start from a colour with distinct rgb values, so the half-way check
            // shows that only alpha moves.
            image.color = text.color = spriteRenderer.color = outline.effectColor = shadow.effectColor = new Color(0.2F, 0.4F, 0.6F, 1F);
            CheckBlend(Make<ImageAlphaTweenerTrack>(image, 0F, 10F), () => Parts(image.color), 3);
            CheckBlend(Make<TextAlphaTweenerTrack>(text, 0F, 10F), () => Parts(text.color), 3);
            CheckBlend(Make<SpriteRendererAlphaTweenerTrack>(spriteRenderer, 0F, 10F), () => Parts(spriteRenderer.color), 3);
            CheckBlend(Make<OutlineAlphaTweenerTrack>(outline, 0F, 10F), () => Parts(outline.effectColor), 3);
            CheckBlend(Make<ShadowAlphaTweenerTrack>(shadow, 0F, 10F), () => Parts(shadow.effectColor), 3);
            // A CanvasGroup alpha is a single float, checked as a one-part array.
            CheckBlend(Make<CanvasGroupAlphaTweenerTrack>(group, 0F, 10F), () => new[] { group.alpha }, 0);

            Sprite first = new Sprite(), last = new Sprite();
            CheckSwap(Make<ImageSpriteTweenerTrack>(image, first, last), () => image.sprite, first, last);
            CheckSwap(Make<SpriteRendererSpriteTweenerTrack>(spriteRenderer, first, last), () => spriteRenderer.sprite, first, last);
        }

        /// <summary>
        /// The start value at the start, on reset and until the blend is about 1; the end value
        /// there. A dynamic start keeps the current value.
        /// </summary>
        private static void CheckSwap<T>(Func<bool, dynamic> make, Func<T> read, T from, T to)
        {
            dynamic track = make(false);
            track.InitializeComponentValue();
            Assert.Equal(from, read());
            track.UpdateComponentValue(0.5F);
            Assert.Equal(from, read());
            track.UpdateComponentValue(1F);
            Assert.Equal(to, read());
            track.ResetComponentValue();
            Assert.Equal(from, read());

            track.UpdateComponentValue(1F);
            make(true).InitializeComponentValue();
            Assert.Equal(to, read());
        }

        [Fact]
        public void SwitchTracksTurnOnOnlyAtTheEnd()
        {
            var switched = new GameObject("switched");
            var console = switched.AddComponent<PELNEZA5Console>();
            var group = new GameObject("group").AddComponent<CanvasGroup>();

            // The GameObject toggle is given the transform as its component and switches the
            // object's activeSelf.
            CheckSwap(Make<GameObjectToggleTweenerTrack>(switched.transform, false, true), () => switched.activeSelf, false, true);
            // The behaviour toggle switches enabled, and the group toggle switches interactable;
            // all three turn on only at the end.
            CheckSwap(Make<MonoBehaviourToggleTweenerTrack>(console, false, true), () => console.enabled, false, true);
            CheckSwap(Make<CanvasGroupInteractableTweenerTrack>(group, false, true), () => group.interactable, false, true);

            var trail = new GameObject("trail").AddComponent<TrailRenderer>();
            dynamic clear = Make<TrailRendererClearTweenerTrack>(trail, false, true)(false);
            // One point is added before each step, so a step that clears the trail shows as a
            // count of 0.
            trail.AddPosition(new Vector3(1F, 0F, 0F));
            // Initialize clears the trail, dropping the point just added.
            clear.InitializeComponentValue();
            Assert.Equal(0, trail.positionCount);
            trail.AddPosition(new Vector3(1F, 0F, 0F));
            // Half way keeps the new point, a count of 1.
            clear.UpdateComponentValue(0.5F);
            Assert.Equal(1, trail.positionCount);
            // Reaching 1 clears the trail again.
            clear.UpdateComponentValue(1F);
            Assert.Equal(0, trail.positionCount);
            trail.AddPosition(new Vector3(1F, 0F, 0F));
            // Reset also clears the added point rather than bringing back earlier points.
            clear.ResetComponentValue();
            Assert.Equal(0, trail.positionCount);
        }
    }
}
