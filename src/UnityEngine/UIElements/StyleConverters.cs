/*
 * Registers global lazy converters from plain values to the matching UI Toolkit style wrapper
 * types. The source types are Color, float, int, Length, several enums, Vector2, Texture2D, Cursor
 * and TextShadow. EnsureRegistered is the single entry point, and a static flag makes repeat calls
 * return at once. Each registration pairs a source and a target type with a factory that builds a
 * TypeConverter. That converter's delegate wraps the source value in the style type's constructor,
 * so a bound plain value can be stored in a style property.
 */
using System;
using Unity.Properties;

namespace UnityEngine.UIElements
{
    /// <summary>
    /// Declares global converters between different value types.
    /// </summary>
    internal static class StyleConverters
    {
        /// <summary>
        /// Set the first time EnsureRegistered runs and never reset in this class.
        /// </summary>
        static bool s_Registered;

        /// <summary>
        /// May be called before any conversion is needed; every call after the first does nothing.
        /// </summary>
        internal static void EnsureRegistered()
        {
            if (s_Registered) return;
            // The flag is raised before the registrations run, so a nested or repeated call made
            // during them returns immediately, and if a registration throws, later calls will not
            // retry.
            s_Registered = true;

            // Lazy registration: each converter is only created when its (from,to) pair is first requested.
            ConverterGroups.Unsafe.LazyRegisterGlobal(typeof(Color), typeof(StyleColor), () => new TypeConverter<Color, StyleColor>((ref Color src) => new StyleColor(src)));
            // float has two targets here, StyleFloat and StyleLength, and the converter used
            // depends on the (from, to) pair. For example, 10f bound to a StyleLength property
            // goes through new StyleLength(10f), while the same value bound to a StyleFloat
            // property becomes new StyleFloat(10f).
            ConverterGroups.Unsafe.LazyRegisterGlobal(typeof(float), typeof(StyleFloat), () => new TypeConverter<float, StyleFloat>((ref float src) => new StyleFloat(src)));
            ConverterGroups.Unsafe.LazyRegisterGlobal(typeof(float), typeof(StyleLength), () => new TypeConverter<float, StyleLength>((ref float src) => new StyleLength(src)));
            // int has three targets, StyleInt, StyleLength and StyleFloat, and each is built by
            // passing the int to that type's constructor; for example, 5 bound to a length becomes
            // new StyleLength(5).
            ConverterGroups.Unsafe.LazyRegisterGlobal(typeof(int), typeof(StyleInt), () => new TypeConverter<int, StyleInt>((ref int src) => new StyleInt(src)));
            ConverterGroups.Unsafe.LazyRegisterGlobal(typeof(int), typeof(StyleLength), () => new TypeConverter<int, StyleLength>((ref int src) => new StyleLength(src)));
            ConverterGroups.Unsafe.LazyRegisterGlobal(typeof(int), typeof(StyleFloat), () => new TypeConverter<int, StyleFloat>((ref int src) => new StyleFloat(src)));
            ConverterGroups.Unsafe.LazyRegisterGlobal(typeof(Length), typeof(StyleLength), () => new TypeConverter<Length, StyleLength>((ref Length src) => new StyleLength(src)));
            // Each enum is wrapped in a StyleEnum of the same enum, so a DisplayStyle src becomes
            // new StyleEnum<DisplayStyle>(src); adding a new enum style takes one more line of
            // this shape.
            ConverterGroups.Unsafe.LazyRegisterGlobal(typeof(DisplayStyle), typeof(StyleEnum<DisplayStyle>), () => new TypeConverter<DisplayStyle, StyleEnum<DisplayStyle>>((ref DisplayStyle src) => new StyleEnum<DisplayStyle>(src)));
            ConverterGroups.Unsafe.LazyRegisterGlobal(typeof(Visibility), typeof(StyleEnum<Visibility>), () => new TypeConverter<Visibility, StyleEnum<Visibility>>((ref Visibility src) => new StyleEnum<Visibility>(src)));
            ConverterGroups.Unsafe.LazyRegisterGlobal(typeof(FlexDirection), typeof(StyleEnum<FlexDirection>), () => new TypeConverter<FlexDirection, StyleEnum<FlexDirection>>((ref FlexDirection src) => new StyleEnum<FlexDirection>(src)));
            ConverterGroups.Unsafe.LazyRegisterGlobal(typeof(Align), typeof(StyleEnum<Align>), () => new TypeConverter<Align, StyleEnum<Align>>((ref Align src) => new StyleEnum<Align>(src)));
            ConverterGroups.Unsafe.LazyRegisterGlobal(typeof(Justify), typeof(StyleEnum<Justify>), () => new TypeConverter<Justify, StyleEnum<Justify>>((ref Justify src) => new StyleEnum<Justify>(src)));
            ConverterGroups.Unsafe.LazyRegisterGlobal(typeof(Position), typeof(StyleEnum<Position>), () => new TypeConverter<Position, StyleEnum<Position>>((ref Position src) => new StyleEnum<Position>(src)));
            ConverterGroups.Unsafe.LazyRegisterGlobal(typeof(Overflow), typeof(StyleEnum<Overflow>), () => new TypeConverter<Overflow, StyleEnum<Overflow>>((ref Overflow src) => new StyleEnum<Overflow>(src)));
            ConverterGroups.Unsafe.LazyRegisterGlobal(typeof(WhiteSpace), typeof(StyleEnum<WhiteSpace>), () => new TypeConverter<WhiteSpace, StyleEnum<WhiteSpace>>((ref WhiteSpace src) => new StyleEnum<WhiteSpace>(src)));
            ConverterGroups.Unsafe.LazyRegisterGlobal(typeof(TextOverflow), typeof(StyleEnum<TextOverflow>), () => new TypeConverter<TextOverflow, StyleEnum<TextOverflow>>((ref TextOverflow src) => new StyleEnum<TextOverflow>(src)));
            ConverterGroups.Unsafe.LazyRegisterGlobal(typeof(FontStyle), typeof(StyleEnum<FontStyle>), () => new TypeConverter<FontStyle, StyleEnum<FontStyle>>((ref FontStyle src) => new StyleEnum<FontStyle>(src)));
            ConverterGroups.Unsafe.LazyRegisterGlobal(typeof(TextAnchor), typeof(StyleEnum<TextAnchor>), () => new TypeConverter<TextAnchor, StyleEnum<TextAnchor>>((ref TextAnchor src) => new StyleEnum<TextAnchor>(src)));
            ConverterGroups.Unsafe.LazyRegisterGlobal(typeof(Wrap), typeof(StyleEnum<Wrap>), () => new TypeConverter<Wrap, StyleEnum<Wrap>>((ref Wrap src) => new StyleEnum<Wrap>(src)));
            ConverterGroups.Unsafe.LazyRegisterGlobal(typeof(OverflowClipBox), typeof(StyleEnum<OverflowClipBox>), () => new TypeConverter<OverflowClipBox, StyleEnum<OverflowClipBox>>((ref OverflowClipBox src) => new StyleEnum<OverflowClipBox>(src)));
            ConverterGroups.Unsafe.LazyRegisterGlobal(typeof(TextOverflowPosition), typeof(StyleEnum<TextOverflowPosition>), () => new TypeConverter<TextOverflowPosition, StyleEnum<TextOverflowPosition>>((ref TextOverflowPosition src) => new StyleEnum<TextOverflowPosition>(src)));
            // A Vector2 is first turned into a Scale and then wrapped, so (2, 3) yields new
            // StyleScale(new Scale((2, 3))).
            ConverterGroups.Unsafe.LazyRegisterGlobal(typeof(Vector2), typeof(StyleScale), () => new TypeConverter<Vector2, StyleScale>((ref Vector2 src) => new StyleScale(new Scale(src))));
            // A Texture2D is turned into a Background through Background.FromTexture2D before it
            // is wrapped in StyleBackground.
            ConverterGroups.Unsafe.LazyRegisterGlobal(typeof(Texture2D), typeof(StyleBackground), () => new TypeConverter<Texture2D, StyleBackground>((ref Texture2D src) => new StyleBackground(Background.FromTexture2D(src))));
            ConverterGroups.Unsafe.LazyRegisterGlobal(typeof(Cursor), typeof(StyleCursor), () => new TypeConverter<Cursor, StyleCursor>((ref Cursor src) => new StyleCursor(src)));
            ConverterGroups.Unsafe.LazyRegisterGlobal(typeof(TextShadow), typeof(StyleTextShadow), () => new TypeConverter<TextShadow, StyleTextShadow>((ref TextShadow src) => new StyleTextShadow(src)));
        }
    }
}
