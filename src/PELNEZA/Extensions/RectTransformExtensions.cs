using UnityEngine;

namespace PELNEZA.Extensions
{
	public static class RectTransformExtensions
	{
		/// <summary>
		/// Scales down the RectTransformSize to fit within the selected rect, without having to change anchors. Will not scale up if the rect to fit in is too big.
		/// </summary>
		public static void ScaleDownToFit(this RectTransform rect, Rect rectToFitIn, Rect originalSize)
		{
			// Each axis is clamped separately: fitting 100x50 into 80x80 gives 80x50.
			rect.sizeDelta = new Vector2(Mathf.Min(rectToFitIn.width, originalSize.width), Mathf.Min(rectToFitIn.height, originalSize.height));
		}

		public static void SetAnchoredPositionY(this RectTransform rect, float y)
		{
			// The position is copied, edited and assigned back, because the anchoredPosition
			// property returns a copy of the Vector2.
			var anchoredPosition = rect.anchoredPosition;
			anchoredPosition.y = y;
			rect.anchoredPosition = anchoredPosition;
		}
	}
}
