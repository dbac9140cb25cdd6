// Stand-in for the engine's UnityEngine.MonoBehaviour.
using System;
using System.Threading;

namespace UnityEngine
{
    public partial class MonoBehaviour : Behaviour
    {
        CancellationTokenSource m_CancellationTokenSource;

        public MonoBehaviour() { }
        public MonoBehaviour(IntPtr pointer) : base(pointer) { }
        public MonoBehaviour(nuint handle) : base(handle) { }
        public unsafe MonoBehaviour(nuint handle, long* args) : base(handle, args) { }
        public MonoBehaviour(EntityId id) : base(id) { }

        /// <summary>
        /// This stub never throws here, unlike Unity, which throws once the object has been
        /// destroyed.
        /// </summary>
        public CancellationToken destroyCancellationToken => (m_CancellationTokenSource ??= new CancellationTokenSource()).Token;

        void RaiseCancellation() => m_CancellationTokenSource?.Cancel();

        internal static void UnityEngine_MonoBehaviour_RaiseCancellation_UnmanagedCallers(MonoBehaviour self) => self.RaiseCancellation();
    }
}
