/*
 * Base for index-keyed data lookups that subclasses override; unoverridden calls return an empty
 * string, a null material, white or a default FontData.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIData : MonoBehaviour
{
    public virtual string GetString(int index)
    {
        return string.Empty;
    }

    public virtual Material GetMaterial(int index)
    {
        return null;
    }

    public virtual Color GetColor(int index)
    {
        return Color.white;
    }

    public virtual FontData GetFontData(int index)
    {
        return default(FontData);
    }
}
