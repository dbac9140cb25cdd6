// Stand-in for the engine's smart-strings package (Unity.SmartStrings): the types its module registers,
// plain and constructible.
namespace Unity.SmartStrings
{
    public class SmartStringsSettings
    {
    }
}

namespace Unity.SmartStrings.Core.Parsing
{
    public class ParsingErrors
    {
    }
}

namespace Unity.SmartStrings.Core.Settings
{
    public class FormatterSettings
    {
    }

    public class ParserSettings
    {
    }

    public class SmartSettings
    {
    }
}

namespace Unity.SmartStrings.Extensions
{
    public class ChooseFormatter
    {
    }

    public class ConditionalFormatter
    {
    }

    public class DefaultFormatter
    {
    }

    public class DefaultSource
    {
    }

    public class DictionarySource
    {
    }

    public class IsMatchFormatter
    {
    }

    public class KeyValuePairSource
    {
    }

    public class ListFormatter
    {
    }

    public class NullFormatter
    {
    }

    public class PersistentVariablesSource
    {
        class NameValuePair
        {
        }
    }

    public class PluralLocalizationFormatter
    {
    }

    public class PropertiesSource
    {
    }

    public class StringSource
    {
    }

    public class SubStringFormatter
    {
    }

    public class TemplateFormatter
    {
        class Template
        {
        }
    }

    public class TimeFormatter
    {
    }
}

namespace Unity.SmartStrings.PersistentVariables
{
    public class BoolVariable
    {
    }

    public class ByteVariable
    {
    }

    public class DoubleVariable
    {
    }

    public class FloatVariable
    {
    }

    public class IntVariable
    {
    }

    public class LongVariable
    {
    }

    public class NestedVariablesGroup
    {
    }

    public class ObjectVariable
    {
    }

    public class SByteVariable
    {
    }

    public class ShortVariable
    {
    }

    public class StringVariable
    {
    }

    public class UIntVariable
    {
    }

    public class ULongVariable
    {
    }

    public class UShortVariable
    {
    }

    public class VariableNameValuePair
    {
    }

    public class VariablesGroupAsset
    {
    }
}
