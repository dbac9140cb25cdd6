/*
 * Calls the getter and then the setter of a fixed list of inline style properties on one
 * InlineStyleAccess, passing each value back unchanged. This code returns nothing and changes no
 * value itself; any effect comes from the InlineStyleAccess setters.
 */
#pragma warning disable 67

using UnityEngine.Bindings;
using UnityEngine.Scripting;
using UnityEngine.Internal;

namespace UnityEngine.UIElements
{
	/// <summary>
	/// Reads and writes back every inline style property once, so that each
	/// property accessor of InlineStyleAccess stays referenced.
	/// </summary>
	internal static class StyleBindingAccessorRoots
	{
#pragma warning disable 0219
		/// <summary>
		/// Visits the properties in the order written, one statement per property, reading first
		/// and writing second.
		/// </summary>
		internal static void TouchAll(InlineStyleAccess instance)
		{
			// A null instance ends the call before any accessor runs, so callers may pass null.
			if (instance == null)
				return;

			// Each statement evaluates its right side first, so backgroundColor's getter returns
			// the current value, and that same value is then handed to its setter.
			instance.backgroundColor = instance.backgroundColor;
			instance.color = instance.color;
			instance.width = instance.width;
			instance.height = instance.height;
			instance.display = instance.display;
			instance.visibility = instance.visibility;
			instance.opacity = instance.opacity;
			instance.fontSize = instance.fontSize;
			instance.unityFontStyleAndWeight = instance.unityFontStyleAndWeight;
			instance.unityTextAlign = instance.unityTextAlign;
			// Offsets, margins, paddings and border widths follow the same read-then-write pattern
			// for each side; adding a property means adding one more line of this form.
			instance.left = instance.left;
			instance.top = instance.top;
			instance.right = instance.right;
			instance.bottom = instance.bottom;
			instance.marginLeft = instance.marginLeft;
			instance.marginTop = instance.marginTop;
			instance.marginRight = instance.marginRight;
			instance.marginBottom = instance.marginBottom;
			instance.paddingLeft = instance.paddingLeft;
			instance.paddingTop = instance.paddingTop;
			instance.paddingRight = instance.paddingRight;
			instance.paddingBottom = instance.paddingBottom;
			instance.flexGrow = instance.flexGrow;
			instance.flexShrink = instance.flexShrink;
			instance.flexDirection = instance.flexDirection;
			instance.alignItems = instance.alignItems;
			instance.justifyContent = instance.justifyContent;
			instance.position = instance.position;
			instance.minWidth = instance.minWidth;
			instance.maxWidth = instance.maxWidth;
			instance.minHeight = instance.minHeight;
			instance.maxHeight = instance.maxHeight;
			instance.borderTopWidth = instance.borderTopWidth;
			instance.borderBottomWidth = instance.borderBottomWidth;
			instance.borderLeftWidth = instance.borderLeftWidth;
			instance.borderRightWidth = instance.borderRightWidth;
			instance.borderTopColor = instance.borderTopColor;
			instance.borderBottomColor = instance.borderBottomColor;
			instance.borderLeftColor = instance.borderLeftColor;
			instance.borderRightColor = instance.borderRightColor;
			instance.borderTopLeftRadius = instance.borderTopLeftRadius;
			instance.borderTopRightRadius = instance.borderTopRightRadius;
			instance.borderBottomLeftRadius = instance.borderBottomLeftRadius;
			instance.borderBottomRightRadius = instance.borderBottomRightRadius;
			instance.overflow = instance.overflow;
			instance.whiteSpace = instance.whiteSpace;
			instance.textOverflow = instance.textOverflow;
			// The background properties are spread across the list; backgroundImage and
			// backgroundSize come here, while backgroundPositionX, backgroundPositionY and
			// backgroundRepeat come last.
			instance.backgroundImage = instance.backgroundImage;
			instance.backgroundSize = instance.backgroundSize;
			instance.flexWrap = instance.flexWrap;
			instance.flexBasis = instance.flexBasis;
			instance.alignSelf = instance.alignSelf;
			instance.alignContent = instance.alignContent;
			instance.unityParagraphSpacing = instance.unityParagraphSpacing;
			instance.letterSpacing = instance.letterSpacing;
			instance.wordSpacing = instance.wordSpacing;
			instance.unityBackgroundImageTintColor = instance.unityBackgroundImageTintColor;
			instance.unityTextOutlineColor = instance.unityTextOutlineColor;
			instance.unityTextOutlineWidth = instance.unityTextOutlineWidth;
			// The transform properties rotate, scale, translate and transformOrigin are read and
			// written like the rest, and the setter always receives exactly what the getter
			// returned.
			instance.rotate = instance.rotate;
			instance.scale = instance.scale;
			instance.translate = instance.translate;
			instance.transformOrigin = instance.transformOrigin;
			instance.cursor = instance.cursor;
			instance.textShadow = instance.textShadow;
			// unityFont and unityFontDefinition are touched in that order, each reading and
			// writing back only its own value.
			instance.unityFont = instance.unityFont;
			instance.unityFontDefinition = instance.unityFontDefinition;
			instance.unityOverflowClipBox = instance.unityOverflowClipBox;
			instance.unitySliceBottom = instance.unitySliceBottom;
			instance.unitySliceLeft = instance.unitySliceLeft;
			instance.unitySliceRight = instance.unitySliceRight;
			instance.unitySliceTop = instance.unitySliceTop;
			instance.unitySliceScale = instance.unitySliceScale;
			instance.unityTextOverflowPosition = instance.unityTextOverflowPosition;
			instance.backgroundPositionX = instance.backgroundPositionX;
			instance.backgroundPositionY = instance.backgroundPositionY;
			// backgroundRepeat is the last property visited, after which the method returns.
			instance.backgroundRepeat = instance.backgroundRepeat;
		}
#pragma warning restore 0219
	}
}
