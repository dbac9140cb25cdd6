/*
 * Maps uint keys to icon configs, each with a name, tag, UV rectangle, size and outline flag.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace UnityEngine.UI.Renrevex
{
	[Serializable]
	public partial class TextIconMapping : ScriptableObject, ISerializationCallbackReceiver
	{
		[Serializable]
		public class IconConfig
		{
			public string name;
			public string tag;
			public uint key;
			public Vector2 uvMin;
			public Vector2 uvMax;
			public Vector2 size;
			public bool outline;
		}

		public TextIconMapping.IconConfig[] iconMappings;
		/// <summary>
		/// Unity does not serialize Dictionary fields, so only the iconMappings array is stored in
		/// the asset.
		/// </summary>
		public Dictionary<uint, TextIconMapping.IconConfig> iconMappingsDict;
	}
}
