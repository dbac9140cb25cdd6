namespace UnityEngine.Bindings
{
    /// <summary>
    /// A string that native code returned in a UTF-16 block it allocated; the block is released.
    /// </summary>
    public static class OutStringMarshaller
    {
        public static string GetStringAndDispose(MarshalledArray value)
        {
            var result = StringArrayMarshaller.ConvertToManaged(value);
            value.Free();
            return result;
        }
    }
}
