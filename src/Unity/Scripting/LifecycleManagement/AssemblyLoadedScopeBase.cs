using System;
using System.Collections.Generic;
using System.Reflection;

namespace Unity.Scripting.LifecycleManagement
{
    /// <summary>
    /// Present while one load context's assemblies are loaded. Entering runs their
    /// [BurstInitialize] methods, then their [OnAssemblyLoaded] methods; exiting runs their [OnAssemblyUnloading] methods and then
    /// forgets every method they registered, so nothing keeps them alive.
    /// </summary>
    internal abstract class AssemblyLoadedScopeBase : LifecycleScope
    {
        public const string ScopeName = "AssemblyLoaded";

        protected AssemblyLoadedScopeBase(ReadOnlyAssemblyList orderedAssemblies)
            : base(ScopeName)
        {
            OrderedAssemblies = orderedAssemblies;
        }

        public ReadOnlyAssemblyList OrderedAssemblies { get; }

        protected override void EnterManaged(ScopeTransitionHelper scopeTransitionHelper)
        {
            scopeTransitionHelper.ExecuteMethodsInOrder<BurstInitializeAttribute>(this);
            scopeTransitionHelper.ExecuteMethodsInOrder<OnAssemblyLoadedAttribute>(this);
        }

        protected override void ExitManaged(ScopeTransitionHelper scopeTransitionHelper)
        {
            scopeTransitionHelper.ExecuteMethodsInOrder<OnAssemblyUnloadingAttribute>(this);
            scopeTransitionHelper.Unregister(OrderedAssemblies);
        }
    }

    internal sealed class ReadOnlyAssemblyList : IReadOnlyList<Assembly>
    {
        readonly Assembly[] _assemblies;

        internal ReadOnlyAssemblyList(Assembly[] assemblies)
        {
            _assemblies = assemblies;
        }

        public int Count => _assemblies.Length;

        public Assembly this[int index] => _assemblies[index];

        public IEnumerator<Assembly> GetEnumerator() => ((IEnumerable<Assembly>)_assemblies).GetEnumerator();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }

    internal static class ReadOnlyAssemblyListExtensions
    {
        /// <summary>
        /// Orders the assemblies as their names stand in sortedAssemblyNames; the ones not named
        /// there follow in their own order. A null list keeps the order as it is.
        /// </summary>
        public static ReadOnlyAssemblyList Sort(this ReadOnlySpan<Assembly> assemblies, string[] sortedAssemblyNames)
        {
            var sorted = assemblies.ToArray();
            if (sortedAssemblyNames == null)
                return new ReadOnlyAssemblyList(sorted);

            var rank = new Dictionary<string, int>(sortedAssemblyNames.Length);
            for (var i = 0; i < sortedAssemblyNames.Length; i++)
                rank.TryAdd(sortedAssemblyNames[i], i);
            var keys = new (int Rank, int Position)[sorted.Length];
            for (var i = 0; i < sorted.Length; i++)
                keys[i] = (rank.TryGetValue(sorted[i].GetName().Name, out var r) ? r : int.MaxValue, i);
            Array.Sort(keys, sorted);
            return new ReadOnlyAssemblyList(sorted);
        }
    }
}
