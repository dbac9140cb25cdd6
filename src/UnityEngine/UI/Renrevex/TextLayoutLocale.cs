/*
 * Stores per-language layout settings, such as indents, spacing, compactness and font substitution
 * pairs, in an array alongside an int-keyed dictionary.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace UnityEngine.UI.Renrevex
{
	[Serializable]
	public partial class TextLayoutLocale : ScriptableObject, ISerializationCallbackReceiver
	{
		[Serializable]
		public class LanguageFontPair
		{
			public Font oldFont;
			public Font newFont;
		}

		[Serializable]
		public class LanguageLayout
		{
			public string name;
			public int LCID;
			public Vector2 paragraphIndent;
			public Vector2 generalSpacing;
			public Vector2 compactness;
			public Vector2 extraSpacing;
			public TextLayoutLocale.LanguageFontPair[] fontPairs;
		}

		public TextLayoutLocale.LanguageLayout[] languageLayoutSettings;
		/// <summary>
		/// Unity leaves this Dictionary out of serialization. The class implements
		/// ISerializationCallbackReceiver, whose callbacks Unity calls around serialization.
		/// </summary>
		public Dictionary<int, TextLayoutLocale.LanguageLayout> languageLayoutSettingsDict;
	}
}
