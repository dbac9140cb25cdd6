// Stand-in for the engine's UnityEngine.MonoBehaviour coroutines and delayed calls: a coroutine runs to its first yield at once and is then kept for the host's frame loop to step (SetupCoroutine); delayed calls belong to that frame loop too.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Coroutine
    {
        internal readonly IEnumerator m_Routine;

        internal Coroutine(IEnumerator routine) { m_Routine = routine; }
    }

    public partial class MonoBehaviour
    {
        internal readonly List<IEnumerator> m_Coroutines = new List<IEnumerator>();

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext())
                m_Coroutines.Add(routine);
            return new Coroutine(routine);
        }

        public void StopCoroutine(IEnumerator routine) => m_Coroutines.Remove(routine);

        public void Invoke(string methodName, float time) { }
    }
}
