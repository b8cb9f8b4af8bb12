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
			// Both axes take one factor, so the shape is kept: fitting 100x50 into 80x80 gives 80x40.
			float scale = Mathf.Min(1F, Mathf.Min(rectToFitIn.width / originalSize.width, rectToFitIn.height / originalSize.height));
			rect.sizeDelta = new Vector2(originalSize.width * scale, originalSize.height * scale);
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
