/*
 * Defines option enums and the native library name constant. Each option enum uses 0 as its
 * default value.
 */
namespace Unity.Scripting.GeneratorApi
{
    internal enum ExceptionHandlingOptions
    {
        FatalLog = 0,
        SilenceInvalidAssemblyExceptionsOtherwiseFatalLog = 1,
        LogAndContinue = 2,
        /// <summary>
        /// Default shares the value 0 with FatalLog, so the two compare equal, and Enum.ToString on
        /// either may print either name.
        /// </summary>
        Default = 0,
    }

    internal enum GeneratorTypeSystem
    {
        ScriptingCoreTypes = 0
    }

    internal enum ManagedWrapperOptions
    {
        Default = 0,
        Exclude = 1,
        AsIs = 2,
        MarshalToString = 3,
        Custom = 4,
    }

    internal enum NativeFunctionOptions
    {
        Default = 0,
        DoNotGenerate = 1,
        SignatureOnly = 2,
        EditorOnly = 3,
    }

    internal static class NativeLibrary
    {
        public const string Name = "UnityScriptingNative";
    }
}
