// Stand-in for the engine's UnityEngine.Object lifetime: Destroy, and the comparison in which a destroyed object equals null.
namespace UnityEngine
{
    public partial class Object
    {
        bool m_Destroyed;

        /// <summary>
        /// Destroys at once in this stub, unlike Unity, which waits until after the current Update
        /// loop.
        /// </summary>
        public static void Destroy(Object obj)
        {
            if (obj is Component component && !(obj is Transform))
                component.gameObject?.m_Components.Remove(component);
            obj?.DestroyObject();
        }

        internal virtual void DestroyObject() => m_Destroyed = true;

        static bool IsNative(Object obj) => (object)obj != null && !obj.m_Destroyed;

        public static implicit operator bool(Object exists) => IsNative(exists);

        public static bool operator ==(Object x, Object y) => IsNative(x) || IsNative(y) ? ReferenceEquals(x, y) : true;

        public static bool operator !=(Object x, Object y) => !(x == y);

        public override bool Equals(object other) => ReferenceEquals(this, other);

        public override int GetHashCode() => base.GetHashCode();
    }
}
