// Stand-in for the engine's UnityEngine.ColorUtility.TryParseHtmlString: "#RGB", "#RGBA", "#RRGGBB", "#RRGGBBAA" and the basic HTML colour names.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
    public static class ColorUtility
    {
        /// <summary>
        /// Unity also accepts darkblue and lightblue, but this table has no entry for them, so
        /// those names return false here.
        /// </summary>
        static readonly Dictionary<string, string> s_Named = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "red", "#FF0000" }, { "cyan", "#00FFFF" }, { "aqua", "#00FFFF" }, { "blue", "#0000FF" },
            { "purple", "#800080" }, { "yellow", "#FFFF00" }, { "lime", "#00FF00" },
            { "fuchsia", "#FF00FF" }, { "magenta", "#FF00FF" }, { "white", "#FFFFFF" }, { "silver", "#C0C0C0" },
            { "grey", "#808080" }, { "gray", "#808080" }, { "black", "#000000" }, { "orange", "#FFA500" },
            { "brown", "#A52A2A" }, { "maroon", "#800000" }, { "green", "#008000" }, { "olive", "#808000" },
            { "navy", "#000080" }, { "teal", "#008080" },
        };

        public static bool TryParseHtmlString(string htmlString, out Color color)
        {
            color = new Color(0, 0, 0, 1);
            if (string.IsNullOrEmpty(htmlString))
                return false;
            if (htmlString[0] != '#')
            {
                if (!s_Named.TryGetValue(htmlString, out htmlString))
                    return false;
            }

            var hex = htmlString.Substring(1);
            if (hex.Length == 3 || hex.Length == 4)
                hex = string.Concat(Array.ConvertAll(hex.ToCharArray(), c => new string(c, 2)));
            if (hex.Length == 6)
                hex += "FF";
            if (hex.Length != 8 || !uint.TryParse(hex, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out var v))
                return false;
            color = new Color((v >> 24 & 0xFF) / 255f, (v >> 16 & 0xFF) / 255f, (v >> 8 & 0xFF) / 255f, (v & 0xFF) / 255f);
            return true;
        }
    }
}
