namespace Unity.Properties
{
    public sealed partial class ConverterKey
    {
        /// <summary>
        /// Compares through the native Equals(ConverterKey), as the record's own equality does.
        /// </summary>
        public static bool operator ==(Unity.Properties.ConverterKey left, Unity.Properties.ConverterKey right) => left is null ? right is null : right is not null && left.Equals(right);
    }
}
