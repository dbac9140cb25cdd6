using System;
using UnityEngine.Scripting;

namespace Unity.Entities
{
    internal static unsafe partial class ExclusiveEntityTransactionNativeBridge
    {
        /// <summary>
        /// state points at one ComponentObjectState, which is copied.
        /// </summary>
        [RequiredByNativeCode(GenerateNativeLookup = false)]
        internal static void SetComponentObjectState(
            IntPtr transaction, ulong entity, uint typeId, IntPtr state)
            => ToTransaction(transaction)->SetComponentObjectState(
                   ToEntity(entity), ToComponentType(typeId), *(ComponentObjectState*)state);
    }
}
