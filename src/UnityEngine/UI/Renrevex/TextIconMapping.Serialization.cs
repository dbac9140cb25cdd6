using System.Collections.Generic;

namespace UnityEngine.UI.Renrevex
{
	public partial class TextIconMapping
	{
		public void OnBeforeSerialize()
		{
		}

		/// <summary>
		/// Rebuilds the lookup by key; a later entry with the same key replaces an earlier one.
		/// </summary>
		public void OnAfterDeserialize()
		{
			iconMappingsDict = new Dictionary<uint, TextIconMapping.IconConfig>();
			if (iconMappings == null)
				return;
			foreach (var config in iconMappings)
				iconMappingsDict[config.key] = config;
		}
	}
}
