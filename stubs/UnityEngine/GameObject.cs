// Stand-in for the engine's UnityEngine.GameObject: a named object with its Transform.
namespace UnityEngine
{
    public partial class GameObject : Object
    {
        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { name = name, gameObject = this };
            transform.transform = transform;
            m_Components.Add(transform);
        }

        public Transform transform { get; private set; }
    }
}
