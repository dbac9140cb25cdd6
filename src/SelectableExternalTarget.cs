/*
 * Maintains a static registry that maps each target GameObject to the transforms of the components
 * that list it, so TryGetSelectableExternalTarget can report which objects point at a given
 * target. OnEnable and OnDisable add and remove this component's transform for each non-null entry
 * in targets. AddSelectableExternalTarget and RemoveSelectableExternalTarget do the same for a
 * single target outside that list. A target's list is dropped from the registry once it empties.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

public class SelectableExternalTarget : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Shared by all instances and never cleared here; each registration adds one list entry, so
    /// the same transform can appear more than once.
    /// </summary>
    public static Dictionary<UnityEngine.GameObject, List<UnityEngine.Transform>> selectableExternalTargets = new Dictionary<UnityEngine.GameObject, List<UnityEngine.Transform>>();
    [UnityEngine.SerializeField]
    public List<UnityEngine.Transform> targets = new List<UnityEngine.Transform>();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnEnable()
    {
        var selectableExternalTargets = SelectableExternalTarget.selectableExternalTargets;
        foreach (var target in targets)
        {
            if (target == null) continue;
            if (!selectableExternalTargets.TryGetValue(target.gameObject, out var list))
            {
                list = new List<UnityEngine.Transform>();
                selectableExternalTargets.Add(target.gameObject, list);
            }
            list.Add(transform);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnDisable()
    {
        var selectableExternalTargets = SelectableExternalTarget.selectableExternalTargets;
        // Walks the current targets list, so it undoes OnEnable only if the list was unchanged in
        // between; List.Remove drops one occurrence per call.
        foreach (var target in targets)
        {
            if (target == null) continue;
            if (selectableExternalTargets.TryGetValue(target.gameObject, out var list))
            {
                list.Remove(transform);
                if (list.Count == 0)
                {
                    selectableExternalTargets.Remove(target.gameObject);
                }
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AddSelectableExternalTarget(UnityEngine.Transform targetTrans)
    {
        if (targetTrans == null) return;
        var selectableExternalTargets = SelectableExternalTarget.selectableExternalTargets;
        if (!selectableExternalTargets.TryGetValue(targetTrans.gameObject, out var list))
        {
            list = new List<UnityEngine.Transform>();
            selectableExternalTargets.Add(targetTrans.gameObject, list);
        }
        list.Add(transform);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RemoveSelectableExternalTarget(UnityEngine.Transform targetTrans)
    {
        if (targetTrans == null) return;
        var selectableExternalTargets = SelectableExternalTarget.selectableExternalTargets;
        if (selectableExternalTargets.TryGetValue(targetTrans.gameObject, out var list))
        {
            list.Remove(transform);
            if (list.Count == 0)
            {
                selectableExternalTargets.Remove(targetTrans.gameObject);
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static List<UnityEngine.Transform> TryGetSelectableExternalTarget(UnityEngine.GameObject go)
    {
        // Returns the live registry list, not a copy, or null when nothing is registered for go; a
        // null go makes the dictionary lookup throw.
        if (selectableExternalTargets.TryGetValue(go, out var list))
        {
            return list;
        }
        return null;
    }
}
