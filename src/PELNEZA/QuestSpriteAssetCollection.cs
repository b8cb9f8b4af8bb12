/*
 * Holds quest sprites looked up by string key through the QuestSprite dictionary type below.
 */
namespace PELNEZA
{
	using
	System;
	using
	UnityEngine;

	/// <summary>
	/// Quest sprite asset collection.
	/// </summary>
	public sealed class
	QuestSpriteAssetCollection : DictionaryAssetCollection< QuestSpriteAssetCollection.QuestSprite, string, Sprite, QuestSpriteAssetCollection >
	{
		/// <summary>
		/// Unity serializes a custom class only when it carries the Serializable attribute.
		/// </summary>
		[Serializable]
		public class
		QuestSprite : SerializableDictionary{}
	}
}
