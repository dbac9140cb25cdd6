using System.Collections.Generic;

namespace UnityEngine.UI.Renrevex
{
	public partial class TextLayoutLocale
	{
		public void OnBeforeSerialize()
		{
		}

		/// <summary>
		/// Rebuilds the lookup by LCID; a later layout with the same LCID replaces an earlier one.
		/// </summary>
		public void OnAfterDeserialize()
		{
			languageLayoutSettingsDict = new Dictionary<int, TextLayoutLocale.LanguageLayout>();
			if (languageLayoutSettings == null)
				return;
			foreach (var layout in languageLayoutSettings)
				languageLayoutSettingsDict[layout.LCID] = layout;
		}
	}
}
