/*
 * Registers a factory with UnityEngine.Internal.TypeManagerV2 for each Unity.SmartStrings type
 * named here, so that each type can later be built through a plain function pointer. Each type
 * gets a pair of methods. The Create method returns a new instance as object. The Register method
 * passes the type's handle, a name string and the address of that Create method to
 * RegisterFactory. Register calls all 39 Register methods in a fixed order inside one scope opened
 * for this class, then calls F6rb3 and F7Bbx before the scope is disposed. Two nested types are
 * found by name with Type.GetType at run time rather than with typeof.
 */
using System;

internal static partial class UnityEngine__SmartStringsModule__SFR
{
    /// <summary>
    /// Returns a new ParsingErrors on each call, typed as object so the method fits the
    /// delegate*&lt;object&gt; that RegisterParsingErrors takes its address as. Adding a parameter
    /// or changing the return type breaks that cast at compile time. Making the method non-static
    /// has the same effect, because &amp; on a method group is only allowed for static methods.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.Core.Parsing.ParsingErrors))]
    [Unity.Scripting.RequiredByAssembly]
    private static object CreateParsingErrors()
    {
        return new Unity.SmartStrings.Core.Parsing.ParsingErrors();
    }
    /// <summary>
    /// AggressiveInlining asks the JIT to inline this body into Register. It is only a request; the
    /// JIT may still emit a call, and the behaviour is the same either way.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.Core.Parsing.ParsingErrors))]
    private unsafe static void RegisterParsingErrors()
    {
        // The name string is built by a fixed pattern: the module prefix, then four underscores,
        // then the full type name with each "." replaced by "__". For example,
        // Unity.SmartStrings.Core.Parsing.ParsingErrors becomes
        // ...____Unity__SmartStrings__Core__Parsing__ParsingErrors. The function pointer is cast
        // to void* and then to IntPtr because RegisterFactory takes the address as an IntPtr.
        UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(Unity.SmartStrings.Core.Parsing.ParsingErrors).TypeHandle, "UnityEngine__SmartStringsModule____Unity__SmartStrings__Core__Parsing__ParsingErrors", (IntPtr)(void*)(delegate*<object>)(&CreateParsingErrors));
    }

    /// <summary>
    /// Returns a fresh FormatterSettings each time it is called. No instance is cached or shared,
    /// so two calls through the registered pointer give two distinct objects.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.Core.Settings.FormatterSettings))]
    [Unity.Scripting.RequiredByAssembly]
    private static object CreateFormatterSettings()
    {
        return new Unity.SmartStrings.Core.Settings.FormatterSettings();
    }
    /// <summary>
    /// Same inlining request as the other Register methods. Register is its only caller shown here.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.Core.Settings.FormatterSettings))]
    private unsafe static void RegisterFormatterSettings()
    {
        // Registers CreateFormatterSettings under the name derived from
        // Unity.SmartStrings.Core.Settings.FormatterSettings, whose dots become "__" after the
        // module prefix. The handle comes from typeof, so it is fixed when the code is compiled
        // and this line cannot fail on lookup.
        UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(Unity.SmartStrings.Core.Settings.FormatterSettings).TypeHandle, "UnityEngine__SmartStringsModule____Unity__SmartStrings__Core__Settings__FormatterSettings", (IntPtr)(void*)(delegate*<object>)(&CreateFormatterSettings));
    }

    /// <summary>
    /// Returns a new ParserSettings built with its parameterless constructor. Whatever that
    /// constructor throws reaches the caller of the registered pointer, not RegisterParserSettings,
    /// because registration only stores the address and never calls the method.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.Core.Settings.ParserSettings))]
    [Unity.Scripting.RequiredByAssembly]
    private static object CreateParserSettings()
    {
        return new Unity.SmartStrings.Core.Settings.ParserSettings();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.Core.Settings.ParserSettings))]
    private unsafe static void RegisterParserSettings()
    {
        // Only the address of CreateParserSettings is handed over here; nothing is created during
        // registration.
        UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(Unity.SmartStrings.Core.Settings.ParserSettings).TypeHandle, "UnityEngine__SmartStringsModule____Unity__SmartStrings__Core__Settings__ParserSettings", (IntPtr)(void*)(delegate*<object>)(&CreateParserSettings));
    }

    /// <summary>
    /// Returns a new SmartSettings as object. It keeps the same static, parameterless,
    /// object-returning shape as every other Create method, which the function-pointer cast in
    /// RegisterSmartSettings depends on.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.Core.Settings.SmartSettings))]
    [Unity.Scripting.RequiredByAssembly]
    private static object CreateSmartSettings()
    {
        return new Unity.SmartStrings.Core.Settings.SmartSettings();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.Core.Settings.SmartSettings))]
    private unsafe static void RegisterSmartSettings()
    {
        // Third of the four Core types registered. Register calls these before any Extensions
        // type, and each call completes before the next begins.
        UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(Unity.SmartStrings.Core.Settings.SmartSettings).TypeHandle, "UnityEngine__SmartStringsModule____Unity__SmartStrings__Core__Settings__SmartSettings", (IntPtr)(void*)(delegate*<object>)(&CreateSmartSettings));
    }

    /// <summary>
    /// On this method the two attributes are listed in the opposite order from some of the others.
    /// Attribute order has no effect on how they apply.
    /// </summary>
    [Unity.Scripting.RequiredByAssembly]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.Extensions.ChooseFormatter))]
    private static object CreateChooseFormatter()
    {
        return new Unity.SmartStrings.Extensions.ChooseFormatter();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.Extensions.ChooseFormatter))]
    private unsafe static void RegisterChooseFormatter()
    {
        // Registers CreateChooseFormatter for Unity.SmartStrings.Extensions.ChooseFormatter. The
        // name ends in ...____Unity__SmartStrings__Extensions__ChooseFormatter by the same
        // dot-to-"__" rule.
        UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(Unity.SmartStrings.Extensions.ChooseFormatter).TypeHandle, "UnityEngine__SmartStringsModule____Unity__SmartStrings__Extensions__ChooseFormatter", (IntPtr)(void*)(delegate*<object>)(&CreateChooseFormatter));
    }

    /// <summary>
    /// Returns a new ConditionalFormatter on each call through the registered pointer.
    /// </summary>
    [Unity.Scripting.RequiredByAssembly]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.Extensions.ConditionalFormatter))]
    private static object CreateConditionalFormatter()
    {
        return new Unity.SmartStrings.Extensions.ConditionalFormatter();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.Extensions.ConditionalFormatter))]
    private unsafe static void RegisterConditionalFormatter()
    {
        // The pointer cast compiles only while CreateConditionalFormatter stays static and keeps
        // returning object with no parameters.
        UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(Unity.SmartStrings.Extensions.ConditionalFormatter).TypeHandle, "UnityEngine__SmartStringsModule____Unity__SmartStrings__Extensions__ConditionalFormatter", (IntPtr)(void*)(delegate*<object>)(&CreateConditionalFormatter));
    }

    /// <summary>
    /// Returns a new DefaultFormatter; no state is shared between calls.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.Extensions.DefaultFormatter))]
    [Unity.Scripting.RequiredByAssembly]
    private static object CreateDefaultFormatter()
    {
        return new Unity.SmartStrings.Extensions.DefaultFormatter();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.Extensions.DefaultFormatter))]
    private unsafe static void RegisterDefaultFormatter()
    {
        // Registers the factory for DefaultFormatter. Its name string differs from DefaultSource's
        // only in the last segment.
        UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(Unity.SmartStrings.Extensions.DefaultFormatter).TypeHandle, "UnityEngine__SmartStringsModule____Unity__SmartStrings__Extensions__DefaultFormatter", (IntPtr)(void*)(delegate*<object>)(&CreateDefaultFormatter));
    }

    /// <summary>
    /// Returns a new DefaultSource instance as object.
    /// </summary>
    [Unity.Scripting.RequiredByAssembly]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.Extensions.DefaultSource))]
    private static object CreateDefaultSource()
    {
        return new Unity.SmartStrings.Extensions.DefaultSource();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.Extensions.DefaultSource))]
    private unsafe static void RegisterDefaultSource()
    {
        // Registers CreateDefaultSource using the handle from typeof(DefaultSource).
        UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(Unity.SmartStrings.Extensions.DefaultSource).TypeHandle, "UnityEngine__SmartStringsModule____Unity__SmartStrings__Extensions__DefaultSource", (IntPtr)(void*)(delegate*<object>)(&CreateDefaultSource));
    }

    /// <summary>
    /// Returns a new DictionarySource for each request.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.Extensions.DictionarySource))]
    [Unity.Scripting.RequiredByAssembly]
    private static object CreateDictionarySource()
    {
        return new Unity.SmartStrings.Extensions.DictionarySource();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.Extensions.DictionarySource))]
    private unsafe static void RegisterDictionarySource()
    {
        // Registration stores the pointer and the name together. Each of the 39 name strings shown
        // in this class is distinct.
        UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(Unity.SmartStrings.Extensions.DictionarySource).TypeHandle, "UnityEngine__SmartStringsModule____Unity__SmartStrings__Extensions__DictionarySource", (IntPtr)(void*)(delegate*<object>)(&CreateDictionarySource));
    }

    /// <summary>
    /// Returns a new IsMatchFormatter as object.
    /// </summary>
    [Unity.Scripting.RequiredByAssembly]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.Extensions.IsMatchFormatter))]
    private static object CreateIsMatchFormatter()
    {
        return new Unity.SmartStrings.Extensions.IsMatchFormatter();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.Extensions.IsMatchFormatter))]
    private unsafe static void RegisterIsMatchFormatter()
    {
        // Registers CreateIsMatchFormatter under the IsMatchFormatter name.
        UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(Unity.SmartStrings.Extensions.IsMatchFormatter).TypeHandle, "UnityEngine__SmartStringsModule____Unity__SmartStrings__Extensions__IsMatchFormatter", (IntPtr)(void*)(delegate*<object>)(&CreateIsMatchFormatter));
    }

    /// <summary>
    /// Returns a new KeyValuePairSource instance.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.Extensions.KeyValuePairSource))]
    [Unity.Scripting.RequiredByAssembly]
    private static object CreateKeyValuePairSource()
    {
        return new Unity.SmartStrings.Extensions.KeyValuePairSource();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.Extensions.KeyValuePairSource))]
    private unsafe static void RegisterKeyValuePairSource()
    {
        // Registers CreateKeyValuePairSource. Like every typeof-based Register method here, it has
        // no runtime type lookup.
        UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(Unity.SmartStrings.Extensions.KeyValuePairSource).TypeHandle, "UnityEngine__SmartStringsModule____Unity__SmartStrings__Extensions__KeyValuePairSource", (IntPtr)(void*)(delegate*<object>)(&CreateKeyValuePairSource));
    }

    /// <summary>
    /// Returns a new ListFormatter on each call.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.Extensions.ListFormatter))]
    [Unity.Scripting.RequiredByAssembly]
    private static object CreateListFormatter()
    {
        return new Unity.SmartStrings.Extensions.ListFormatter();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.Extensions.ListFormatter))]
    private unsafe static void RegisterListFormatter()
    {
        // Registers CreateListFormatter for the ListFormatter type handle.
        UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(Unity.SmartStrings.Extensions.ListFormatter).TypeHandle, "UnityEngine__SmartStringsModule____Unity__SmartStrings__Extensions__ListFormatter", (IntPtr)(void*)(delegate*<object>)(&CreateListFormatter));
    }

    /// <summary>
    /// Returns a new NullFormatter instance.
    /// </summary>
    [Unity.Scripting.RequiredByAssembly]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.Extensions.NullFormatter))]
    private static object CreateNullFormatter()
    {
        return new Unity.SmartStrings.Extensions.NullFormatter();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.Extensions.NullFormatter))]
    private unsafe static void RegisterNullFormatter()
    {
        // Registers CreateNullFormatter under its derived name.
        UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(Unity.SmartStrings.Extensions.NullFormatter).TypeHandle, "UnityEngine__SmartStringsModule____Unity__SmartStrings__Extensions__NullFormatter", (IntPtr)(void*)(delegate*<object>)(&CreateNullFormatter));
    }

    /// <summary>
    /// Returns a new PersistentVariablesSource. Its nested NameValuePair type is registered
    /// separately, right after this one, through reflection.
    /// </summary>
    [Unity.Scripting.RequiredByAssembly]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.Extensions.PersistentVariablesSource))]
    private static object CreatePersistentVariablesSource()
    {
        return new Unity.SmartStrings.Extensions.PersistentVariablesSource();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.Extensions.PersistentVariablesSource))]
    private unsafe static void RegisterPersistentVariablesSource()
    {
        // Registers the outer PersistentVariablesSource type with a typeof handle. This happens
        // before its nested type is looked up by name.
        UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(Unity.SmartStrings.Extensions.PersistentVariablesSource).TypeHandle, "UnityEngine__SmartStringsModule____Unity__SmartStrings__Extensions__PersistentVariablesSource", (IntPtr)(void*)(delegate*<object>)(&CreatePersistentVariablesSource));
    }

    /// <summary>
    /// Unlike the typeof-based Create methods, this one names its type in
    /// StubBodyIfTypeNotInstantiated with a string rather than a typeof expression.
    /// </summary>
    [Unity.Scripting.RequiredByAssembly]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated("Unity.SmartStrings.Extensions.PersistentVariablesSource.NameValuePair")]
    private static object CreatePersistentVariablesSourceNameValuePair()
    {
        // With throwOnError set to true, Type.GetType throws instead of returning null if the type
        // cannot be found in the module's assembly. Passing true to
        // Activator.CreateInstance lets it use a non-public parameterless constructor; if there is
        // none, it throws MissingMethodException. The type is looked up again on every call, and
        // each instance is made through reflection rather than a direct constructor call.
        return Activator.CreateInstance(Type.GetType("Unity.SmartStrings.Extensions.PersistentVariablesSource+NameValuePair", true), true);
    }
    /// <summary>
    /// The inlining request also covers the Type.GetType call inside this method.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated("Unity.SmartStrings.Extensions.PersistentVariablesSource.NameValuePair")]
    private unsafe static void RegisterPersistentVariablesSourceNameValuePair()
    {
        // Type.GetType uses the CLR form "Outer+Nested" for nested types. With throwOnError set to
        // true, a failed lookup throws TypeLoadException from here. That exception leaves
        // Register's using block early: the scope is still disposed, but every registration from
        // PluralLocalizationFormatter onward, plus F6rb3 and F7Bbx, is skipped. The name string
        // turns "+" into "__", giving ...__PersistentVariablesSource__NameValuePair.
        UnityEngine.Internal.TypeManagerV2.RegisterFactory(Type.GetType("Unity.SmartStrings.Extensions.PersistentVariablesSource+NameValuePair", true).TypeHandle, "UnityEngine__SmartStringsModule____Unity__SmartStrings__Extensions__PersistentVariablesSource__NameValuePair", (IntPtr)(void*)(delegate*<object>)(&CreatePersistentVariablesSourceNameValuePair));
    }

    /// <summary>
    /// Returns a new PluralLocalizationFormatter; typeof-based again, so no name lookup is
    /// involved.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.Extensions.PluralLocalizationFormatter))]
    [Unity.Scripting.RequiredByAssembly]
    private static object CreatePluralLocalizationFormatter()
    {
        return new Unity.SmartStrings.Extensions.PluralLocalizationFormatter();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.Extensions.PluralLocalizationFormatter))]
    private unsafe static void RegisterPluralLocalizationFormatter()
    {
        // Registers CreatePluralLocalizationFormatter. It runs only if the NameValuePair lookup
        // just before it succeeded.
        UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(Unity.SmartStrings.Extensions.PluralLocalizationFormatter).TypeHandle, "UnityEngine__SmartStringsModule____Unity__SmartStrings__Extensions__PluralLocalizationFormatter", (IntPtr)(void*)(delegate*<object>)(&CreatePluralLocalizationFormatter));
    }

    /// <summary>
    /// Returns a new PropertiesSource instance.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.Extensions.PropertiesSource))]
    [Unity.Scripting.RequiredByAssembly]
    private static object CreatePropertiesSource()
    {
        return new Unity.SmartStrings.Extensions.PropertiesSource();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.Extensions.PropertiesSource))]
    private unsafe static void RegisterPropertiesSource()
    {
        // Registers CreatePropertiesSource under the PropertiesSource name.
        UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(Unity.SmartStrings.Extensions.PropertiesSource).TypeHandle, "UnityEngine__SmartStringsModule____Unity__SmartStrings__Extensions__PropertiesSource", (IntPtr)(void*)(delegate*<object>)(&CreatePropertiesSource));
    }

    /// <summary>
    /// Returns a new StringSource on each call.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.Extensions.StringSource))]
    [Unity.Scripting.RequiredByAssembly]
    private static object CreateStringSource()
    {
        return new Unity.SmartStrings.Extensions.StringSource();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.Extensions.StringSource))]
    private unsafe static void RegisterStringSource()
    {
        // Registers CreateStringSource for the StringSource type handle.
        UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(Unity.SmartStrings.Extensions.StringSource).TypeHandle, "UnityEngine__SmartStringsModule____Unity__SmartStrings__Extensions__StringSource", (IntPtr)(void*)(delegate*<object>)(&CreateStringSource));
    }

    /// <summary>
    /// Returns a new SubStringFormatter instance.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.Extensions.SubStringFormatter))]
    [Unity.Scripting.RequiredByAssembly]
    private static object CreateSubStringFormatter()
    {
        return new Unity.SmartStrings.Extensions.SubStringFormatter();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.Extensions.SubStringFormatter))]
    private unsafe static void RegisterSubStringFormatter()
    {
        // Registers CreateSubStringFormatter under its derived name.
        UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(Unity.SmartStrings.Extensions.SubStringFormatter).TypeHandle, "UnityEngine__SmartStringsModule____Unity__SmartStrings__Extensions__SubStringFormatter", (IntPtr)(void*)(delegate*<object>)(&CreateSubStringFormatter));
    }

    /// <summary>
    /// Returns a new TemplateFormatter. Its nested Template type is registered right after it,
    /// through reflection.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.Extensions.TemplateFormatter))]
    [Unity.Scripting.RequiredByAssembly]
    private static object CreateTemplateFormatter()
    {
        return new Unity.SmartStrings.Extensions.TemplateFormatter();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.Extensions.TemplateFormatter))]
    private unsafe static void RegisterTemplateFormatter()
    {
        // Registers the outer TemplateFormatter with a typeof handle, before its nested Template
        // is resolved by name.
        UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(Unity.SmartStrings.Extensions.TemplateFormatter).TypeHandle, "UnityEngine__SmartStringsModule____Unity__SmartStrings__Extensions__TemplateFormatter", (IntPtr)(void*)(delegate*<object>)(&CreateTemplateFormatter));
    }

    /// <summary>
    /// Like the NameValuePair factory, this attribute takes the type as a string, and the Create
    /// body reaches the type only through reflection.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated("Unity.SmartStrings.Extensions.TemplateFormatter.Template")]
    [Unity.Scripting.RequiredByAssembly]
    private static object CreateTemplateFormatterTemplate()
    {
        // Each call resolves TemplateFormatter+Template again with throwOnError true, so a missing
        // type throws instead of returning null. The second argument, true, lets
        // Activator.CreateInstance use a non-public parameterless constructor. The result is
        // returned as object like the other factories.
        return Activator.CreateInstance(Type.GetType("Unity.SmartStrings.Extensions.TemplateFormatter+Template", true), true);
    }
    /// <summary>
    /// The inlining request covers the Type.GetType lookup as well.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated("Unity.SmartStrings.Extensions.TemplateFormatter.Template")]
    private unsafe static void RegisterTemplateFormatterTemplate()
    {
        // If this lookup throws TypeLoadException, Register stops here. TimeFormatter, every
        // PersistentVariables type, SmartStringsSettings, F6rb3 and F7Bbx are then left
        // unregistered, while the scope is still disposed by the using block. The name ends in
        // ...__TemplateFormatter__Template.
        UnityEngine.Internal.TypeManagerV2.RegisterFactory(Type.GetType("Unity.SmartStrings.Extensions.TemplateFormatter+Template", true).TypeHandle, "UnityEngine__SmartStringsModule____Unity__SmartStrings__Extensions__TemplateFormatter__Template", (IntPtr)(void*)(delegate*<object>)(&CreateTemplateFormatterTemplate));
    }

    /// <summary>
    /// Returns a new TimeFormatter, the last Extensions type in the registration order.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.Extensions.TimeFormatter))]
    [Unity.Scripting.RequiredByAssembly]
    private static object CreateTimeFormatter()
    {
        return new Unity.SmartStrings.Extensions.TimeFormatter();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.Extensions.TimeFormatter))]
    private unsafe static void RegisterTimeFormatter()
    {
        // Registers CreateTimeFormatter. After this, Register moves on to the PersistentVariables
        // types.
        UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(Unity.SmartStrings.Extensions.TimeFormatter).TypeHandle, "UnityEngine__SmartStringsModule____Unity__SmartStrings__Extensions__TimeFormatter", (IntPtr)(void*)(delegate*<object>)(&CreateTimeFormatter));
    }

    /// <summary>
    /// Returns a new BoolVariable, the first of the PersistentVariables types created here.
    /// </summary>
    [Unity.Scripting.RequiredByAssembly]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.PersistentVariables.BoolVariable))]
    private static object CreateBoolVariable()
    {
        return new Unity.SmartStrings.PersistentVariables.BoolVariable();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.PersistentVariables.BoolVariable))]
    private unsafe static void RegisterBoolVariable()
    {
        // Registers CreateBoolVariable under ...__PersistentVariables__BoolVariable.
        UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(Unity.SmartStrings.PersistentVariables.BoolVariable).TypeHandle, "UnityEngine__SmartStringsModule____Unity__SmartStrings__PersistentVariables__BoolVariable", (IntPtr)(void*)(delegate*<object>)(&CreateBoolVariable));
    }

    /// <summary>
    /// Returns a new ByteVariable instance.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.PersistentVariables.ByteVariable))]
    [Unity.Scripting.RequiredByAssembly]
    private static object CreateByteVariable()
    {
        return new Unity.SmartStrings.PersistentVariables.ByteVariable();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.PersistentVariables.ByteVariable))]
    private unsafe static void RegisterByteVariable()
    {
        // Registers CreateByteVariable for the ByteVariable type handle.
        UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(Unity.SmartStrings.PersistentVariables.ByteVariable).TypeHandle, "UnityEngine__SmartStringsModule____Unity__SmartStrings__PersistentVariables__ByteVariable", (IntPtr)(void*)(delegate*<object>)(&CreateByteVariable));
    }

    /// <summary>
    /// Returns a new DoubleVariable on each call.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.PersistentVariables.DoubleVariable))]
    [Unity.Scripting.RequiredByAssembly]
    private static object CreateDoubleVariable()
    {
        return new Unity.SmartStrings.PersistentVariables.DoubleVariable();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.PersistentVariables.DoubleVariable))]
    private unsafe static void RegisterDoubleVariable()
    {
        // Registers CreateDoubleVariable under its derived name.
        UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(Unity.SmartStrings.PersistentVariables.DoubleVariable).TypeHandle, "UnityEngine__SmartStringsModule____Unity__SmartStrings__PersistentVariables__DoubleVariable", (IntPtr)(void*)(delegate*<object>)(&CreateDoubleVariable));
    }

    /// <summary>
    /// Returns a new FloatVariable instance.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.PersistentVariables.FloatVariable))]
    [Unity.Scripting.RequiredByAssembly]
    private static object CreateFloatVariable()
    {
        return new Unity.SmartStrings.PersistentVariables.FloatVariable();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.PersistentVariables.FloatVariable))]
    private unsafe static void RegisterFloatVariable()
    {
        // Registers CreateFloatVariable using the typeof handle.
        UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(Unity.SmartStrings.PersistentVariables.FloatVariable).TypeHandle, "UnityEngine__SmartStringsModule____Unity__SmartStrings__PersistentVariables__FloatVariable", (IntPtr)(void*)(delegate*<object>)(&CreateFloatVariable));
    }

    /// <summary>
    /// Returns a new IntVariable as object.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.PersistentVariables.IntVariable))]
    [Unity.Scripting.RequiredByAssembly]
    private static object CreateIntVariable()
    {
        return new Unity.SmartStrings.PersistentVariables.IntVariable();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.PersistentVariables.IntVariable))]
    private unsafe static void RegisterIntVariable()
    {
        // Registers CreateIntVariable under the IntVariable name.
        UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(Unity.SmartStrings.PersistentVariables.IntVariable).TypeHandle, "UnityEngine__SmartStringsModule____Unity__SmartStrings__PersistentVariables__IntVariable", (IntPtr)(void*)(delegate*<object>)(&CreateIntVariable));
    }

    /// <summary>
    /// Returns a new LongVariable instance.
    /// </summary>
    [Unity.Scripting.RequiredByAssembly]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.PersistentVariables.LongVariable))]
    private static object CreateLongVariable()
    {
        return new Unity.SmartStrings.PersistentVariables.LongVariable();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.PersistentVariables.LongVariable))]
    private unsafe static void RegisterLongVariable()
    {
        // Registers CreateLongVariable for the LongVariable handle.
        UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(Unity.SmartStrings.PersistentVariables.LongVariable).TypeHandle, "UnityEngine__SmartStringsModule____Unity__SmartStrings__PersistentVariables__LongVariable", (IntPtr)(void*)(delegate*<object>)(&CreateLongVariable));
    }

    /// <summary>
    /// Returns a new NestedVariablesGroup; each call gives a separate object.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.PersistentVariables.NestedVariablesGroup))]
    [Unity.Scripting.RequiredByAssembly]
    private static object CreateNestedVariablesGroup()
    {
        return new Unity.SmartStrings.PersistentVariables.NestedVariablesGroup();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.PersistentVariables.NestedVariablesGroup))]
    private unsafe static void RegisterNestedVariablesGroup()
    {
        // Registers CreateNestedVariablesGroup under its derived name.
        UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(Unity.SmartStrings.PersistentVariables.NestedVariablesGroup).TypeHandle, "UnityEngine__SmartStringsModule____Unity__SmartStrings__PersistentVariables__NestedVariablesGroup", (IntPtr)(void*)(delegate*<object>)(&CreateNestedVariablesGroup));
    }

    /// <summary>
    /// Returns a new ObjectVariable instance.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.PersistentVariables.ObjectVariable))]
    [Unity.Scripting.RequiredByAssembly]
    private static object CreateObjectVariable()
    {
        return new Unity.SmartStrings.PersistentVariables.ObjectVariable();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.PersistentVariables.ObjectVariable))]
    private unsafe static void RegisterObjectVariable()
    {
        // Registers CreateObjectVariable using the typeof handle.
        UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(Unity.SmartStrings.PersistentVariables.ObjectVariable).TypeHandle, "UnityEngine__SmartStringsModule____Unity__SmartStrings__PersistentVariables__ObjectVariable", (IntPtr)(void*)(delegate*<object>)(&CreateObjectVariable));
    }

    /// <summary>
    /// Returns a new SByteVariable as object.
    /// </summary>
    [Unity.Scripting.RequiredByAssembly]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.PersistentVariables.SByteVariable))]
    private static object CreateSByteVariable()
    {
        return new Unity.SmartStrings.PersistentVariables.SByteVariable();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.PersistentVariables.SByteVariable))]
    private unsafe static void RegisterSByteVariable()
    {
        // Registers CreateSByteVariable under the SByteVariable name.
        UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(Unity.SmartStrings.PersistentVariables.SByteVariable).TypeHandle, "UnityEngine__SmartStringsModule____Unity__SmartStrings__PersistentVariables__SByteVariable", (IntPtr)(void*)(delegate*<object>)(&CreateSByteVariable));
    }

    /// <summary>
    /// Returns a new ShortVariable instance.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.PersistentVariables.ShortVariable))]
    [Unity.Scripting.RequiredByAssembly]
    private static object CreateShortVariable()
    {
        return new Unity.SmartStrings.PersistentVariables.ShortVariable();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.PersistentVariables.ShortVariable))]
    private unsafe static void RegisterShortVariable()
    {
        // Registers CreateShortVariable for the ShortVariable handle.
        UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(Unity.SmartStrings.PersistentVariables.ShortVariable).TypeHandle, "UnityEngine__SmartStringsModule____Unity__SmartStrings__PersistentVariables__ShortVariable", (IntPtr)(void*)(delegate*<object>)(&CreateShortVariable));
    }

    /// <summary>
    /// Returns a new StringVariable on each call.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.PersistentVariables.StringVariable))]
    [Unity.Scripting.RequiredByAssembly]
    private static object CreateStringVariable()
    {
        return new Unity.SmartStrings.PersistentVariables.StringVariable();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.PersistentVariables.StringVariable))]
    private unsafe static void RegisterStringVariable()
    {
        // Registers CreateStringVariable under its derived name.
        UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(Unity.SmartStrings.PersistentVariables.StringVariable).TypeHandle, "UnityEngine__SmartStringsModule____Unity__SmartStrings__PersistentVariables__StringVariable", (IntPtr)(void*)(delegate*<object>)(&CreateStringVariable));
    }

    /// <summary>
    /// Returns a new UIntVariable instance.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.PersistentVariables.UIntVariable))]
    [Unity.Scripting.RequiredByAssembly]
    private static object CreateUIntVariable()
    {
        return new Unity.SmartStrings.PersistentVariables.UIntVariable();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.PersistentVariables.UIntVariable))]
    private unsafe static void RegisterUIntVariable()
    {
        // Registers CreateUIntVariable using the typeof handle.
        UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(Unity.SmartStrings.PersistentVariables.UIntVariable).TypeHandle, "UnityEngine__SmartStringsModule____Unity__SmartStrings__PersistentVariables__UIntVariable", (IntPtr)(void*)(delegate*<object>)(&CreateUIntVariable));
    }

    /// <summary>
    /// Returns a new ULongVariable as object.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.PersistentVariables.ULongVariable))]
    [Unity.Scripting.RequiredByAssembly]
    private static object CreateULongVariable()
    {
        return new Unity.SmartStrings.PersistentVariables.ULongVariable();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.PersistentVariables.ULongVariable))]
    private unsafe static void RegisterULongVariable()
    {
        // Registers CreateULongVariable under the ULongVariable name.
        UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(Unity.SmartStrings.PersistentVariables.ULongVariable).TypeHandle, "UnityEngine__SmartStringsModule____Unity__SmartStrings__PersistentVariables__ULongVariable", (IntPtr)(void*)(delegate*<object>)(&CreateULongVariable));
    }

    /// <summary>
    /// Returns a new UShortVariable instance.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.PersistentVariables.UShortVariable))]
    [Unity.Scripting.RequiredByAssembly]
    private static object CreateUShortVariable()
    {
        return new Unity.SmartStrings.PersistentVariables.UShortVariable();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.PersistentVariables.UShortVariable))]
    private unsafe static void RegisterUShortVariable()
    {
        // Registers CreateUShortVariable for the UShortVariable handle.
        UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(Unity.SmartStrings.PersistentVariables.UShortVariable).TypeHandle, "UnityEngine__SmartStringsModule____Unity__SmartStrings__PersistentVariables__UShortVariable", (IntPtr)(void*)(delegate*<object>)(&CreateUShortVariable));
    }

    /// <summary>
    /// Returns a new VariableNameValuePair. This type also has a list-backing helper further down.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.PersistentVariables.VariableNameValuePair))]
    [Unity.Scripting.RequiredByAssembly]
    private static object CreateVariableNameValuePair()
    {
        return new Unity.SmartStrings.PersistentVariables.VariableNameValuePair();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.PersistentVariables.VariableNameValuePair))]
    private unsafe static void RegisterVariableNameValuePair()
    {
        // Registers CreateVariableNameValuePair under
        // ...__PersistentVariables__VariableNameValuePair.
        UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(Unity.SmartStrings.PersistentVariables.VariableNameValuePair).TypeHandle, "UnityEngine__SmartStringsModule____Unity__SmartStrings__PersistentVariables__VariableNameValuePair", (IntPtr)(void*)(delegate*<object>)(&CreateVariableNameValuePair));
    }

    /// <summary>
    /// Returns a new VariablesGroupAsset instance.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.PersistentVariables.VariablesGroupAsset))]
    [Unity.Scripting.RequiredByAssembly]
    private static object CreateVariablesGroupAsset()
    {
        return new Unity.SmartStrings.PersistentVariables.VariablesGroupAsset();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.PersistentVariables.VariablesGroupAsset))]
    private unsafe static void RegisterVariablesGroupAsset()
    {
        // Registers CreateVariablesGroupAsset using the typeof handle.
        UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(Unity.SmartStrings.PersistentVariables.VariablesGroupAsset).TypeHandle, "UnityEngine__SmartStringsModule____Unity__SmartStrings__PersistentVariables__VariablesGroupAsset", (IntPtr)(void*)(delegate*<object>)(&CreateVariablesGroupAsset));
    }

    /// <summary>
    /// Returns a new SmartStringsSettings. It sits directly in Unity.SmartStrings, so its name has
    /// no sub-namespace segment.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.SmartStringsSettings))]
    [Unity.Scripting.RequiredByAssembly]
    private static object CreateSmartStringsSettings()
    {
        return new Unity.SmartStrings.SmartStringsSettings();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.SmartStringsSettings))]
    private unsafe static void RegisterSmartStringsSettings()
    {
        // The name ends in ...____Unity__SmartStrings__SmartStringsSettings, since only two
        // namespace dots are replaced. This is the last factory registered.
        UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(Unity.SmartStrings.SmartStringsSettings).TypeHandle, "UnityEngine__SmartStringsModule____Unity__SmartStrings__SmartStringsSettings", (IntPtr)(void*)(delegate*<object>)(&CreateSmartStringsSettings));
    }

    /// <summary>
    /// Forwards slot by reference, together with n, to
    /// SerializationFactoryHelpers.EnsureListBacking&lt;char&gt; and returns that helper's result.
    /// Because slot is passed by ref, the helper can replace the caller's object in place.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(char))]
    [Unity.Scripting.RequiredByAssembly]
    private static object EnsureCharListBacking(ref object slot, int n)
    {
        return UnityEngine.Serialization.SerializationFactoryHelpers.EnsureListBacking<char>(ref slot, n);
    }

    /// <summary>
    /// Same forwarding as EnsureCharListBacking, with VariableNameValuePair as the element type. It
    /// takes no function pointer, so its signature is not bound by the delegate*&lt;object&gt; cast
    /// that the Create methods must match.
    /// </summary>
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.PersistentVariables.VariableNameValuePair))]
    [Unity.Scripting.RequiredByAssembly]
    private static object EnsureVariableNameValuePairListBacking(ref object slot, int n)
    {
        return UnityEngine.Serialization.SerializationFactoryHelpers.EnsureListBacking<Unity.SmartStrings.PersistentVariables.VariableNameValuePair>(ref slot, n);
    }

    /// <summary>
    /// Performs the whole registration pass. It is the one method here that calls the Register
    /// methods, and it is also reached through RegisterLifecycleMethod.
    /// </summary>
    [Unity.Scripting.RequiredByAssembly]
    internal static void Register()
    {
        // Opens a registration scope keyed by this class's own type handle. The using statement
        // disposes it on normal exit and when a Type.GetType lookup throws, so the scope never
        // stays open.
        using (var scope = UnityEngine.Internal.TypeManagerV2.BeginRegistration(typeof(UnityEngine__SmartStringsModule__SFR).TypeHandle))
        {
            // Order is Core types first, then Extensions, then PersistentVariables, then
            // SmartStringsSettings. Each outer type comes before its nested one. A throw at any
            // step skips all the steps after it.
            RegisterParsingErrors();
            RegisterFormatterSettings();
            RegisterParserSettings();
            RegisterSmartSettings();
            RegisterChooseFormatter();
            RegisterConditionalFormatter();
            RegisterDefaultFormatter();
            RegisterDefaultSource();
            RegisterDictionarySource();
            RegisterIsMatchFormatter();
            RegisterKeyValuePairSource();
            RegisterListFormatter();
            RegisterNullFormatter();
            RegisterPersistentVariablesSource();
            RegisterPersistentVariablesSourceNameValuePair();
            RegisterPluralLocalizationFormatter();
            RegisterPropertiesSource();
            RegisterStringSource();
            RegisterSubStringFormatter();
            RegisterTemplateFormatter();
            RegisterTemplateFormatterTemplate();
            RegisterTimeFormatter();
            RegisterBoolVariable();
            RegisterByteVariable();
            RegisterDoubleVariable();
            RegisterFloatVariable();
            RegisterIntVariable();
            RegisterLongVariable();
            RegisterNestedVariablesGroup();
            RegisterObjectVariable();
            RegisterSByteVariable();
            RegisterShortVariable();
            RegisterStringVariable();
            RegisterUIntVariable();
            RegisterULongVariable();
            RegisterUShortVariable();
            RegisterVariableNameValuePair();
            RegisterVariablesGroupAsset();
            RegisterSmartStringsSettings();
            // Runs after all 39 factory registrations and still inside the scope, followed by
            // F7Bbx.
            F6rb3();
            F7Bbx();
        }
    }
    /// <summary>
    /// Holds no logic of its own and only forwards to Register. It keeps no flag, so each call
    /// opens a new scope and repeats every registration.
    /// </summary>
    internal static void RegisterLifecycleMethod()
    {
        // Any TypeLoadException from the two name lookups passes through this call unchanged.
        Register();
    }
}
