/*
 * Collects render nodes that read their backdrop and widens a visible rect to cover everything
 * those nodes need to read. Add queues a node together with its read geometry. Extend then grows
 * each node's read around the visible area by its reach. Next it repeats passes until nothing
 * changes: a node switches to reading its whole capture area when a node drawn later reads part of
 * its bounds that the node cannot produce completely. Extend empties the queue, so the Add calls
 * for a pass must come before the Extend that uses them.
 */
using System.Collections.Generic;
using Unity.Scripting.LifecycleManagement;

namespace UnityEngine.UIElements.UIR
{
    static class BackdropReadRegions
    {
        /// <summary>
        /// Add fills in bounds, capture and reach; Extend fills in read, reads and isWhole.
        /// </summary>
        struct BackdropRead
        {
            public RenderData owner;
            public Rect bounds;
            public Rect capture;
            public float reach;
            public Rect read;
            public bool reads;
            public bool isWhole;
        }

        [NoAutoStaticsCleanup]
        static readonly List<BackdropRead> s_Backdrops = new List<BackdropRead>();

        public static void Add(RenderData owner)
        {
            BackdropFilterHelper.ComputeReadGeometryInRenderTree(owner, out var bounds, out var capture, out var reach);
            s_Backdrops.Add(new BackdropRead { owner = owner, bounds = bounds, capture = capture, reach = reach });
        }

        public static int addedCount { get { return s_Backdrops.Count; } }
        public static bool IsAdded(RenderData owner)
        {
            int count = s_Backdrops.Count;
            // Only the first count entries are visited, matching the list's size.
            BackdropRead[] backdrops = NoAllocHelpers.ExtractArrayFromList(s_Backdrops);
            for (int i = 0; i < count; i++)
                if (backdrops[i].owner == owner)
                    return true;
            return false;
        }

        public static Rect Extend(Rect visible)
        {
            var extended = visible;
            int count = s_Backdrops.Count;
            // Entries are changed through ref, so the flags set here are seen by the second loop
            // and by IsReadPastItsCompleteArea, which use the same array.
            BackdropRead[] backdrops = NoAllocHelpers.ExtractArrayFromList(s_Backdrops);
            for (int i = 0; i < count; i++)
            {
                ref var backdrop = ref backdrops[i];
                var read = UIRUtility.Intersect(backdrop.bounds, visible);

                if (read.HasValue)
                {
                    // The read grows by reach around the visible part of the bounds and is then
                    // clipped to capture.
                    backdrop.read = UIRUtility.Intersect(UIRUtility.Inflate(read.Value, backdrop.reach), backdrop.capture).Value;
                    backdrop.reads = true;
                    extended = UIRUtility.Encapsulate(extended, backdrop.read);
                }
            }

            bool reads;
            // Repeats until a full pass promotes no node; isWhole stops a node from being promoted
            // twice, so there are at most count+1 passes.
            do
            {
                reads = false;
                for (int i = 0; i < count; i++)
                {
                    ref var backdrop = ref backdrops[i];
                    if (backdrop.isWhole || !IsReadPastItsCompleteArea(backdrops, count, i, extended))
                        continue;
                    backdrop.read = backdrop.capture;
                    backdrop.reads = true;
                    backdrop.isWhole = true;
                    extended = UIRUtility.Encapsulate(extended, backdrop.read);
                    reads = true;
                }
            } while (reads);

            // Clearing here means each Extend consumes every earlier Add.
            s_Backdrops.Clear();
            return extended;
        }

        static bool IsReadPastItsCompleteArea(BackdropRead[] backdrops, int count, int index, Rect extended)
        {
            ref var backdrop = ref backdrops[index];
            var complete = GetCompleteArea(in backdrop, extended);

            for (int i = 0; i < count; i++)
            {
                ref var reader = ref backdrops[i];
                // Readers drawn before this node cannot see its output, so only descendants of the
                // node or nodes drawn after it count.
                if (i == index || !reader.reads || IsDrawnBefore(reader.owner, backdrop.owner))
                    continue;

                var overlap = UIRUtility.Intersect(reader.read, backdrop.bounds);
                if (overlap.HasValue && !Contains(complete, overlap.Value))
                    return true;
            }

            return false;
        }

        static Rect GetCompleteArea(in BackdropRead backdrop, Rect extended)
        {
            var capture = backdrop.capture;
            float reach = backdrop.reach;

            // Where capture extends past extended on a side, the input is cut at that edge, so
            // complete output starts reach inside it; e.g. capture.xMin 0, extended.xMin 10, reach
            // 4 gives xMin 14.
            float xMin = capture.xMin >= extended.xMin ? capture.xMin : extended.xMin + reach;
            float yMin = capture.yMin >= extended.yMin ? capture.yMin : extended.yMin + reach;
            float xMax = capture.xMax <= extended.xMax ? capture.xMax : extended.xMax - reach;
            float yMax = capture.yMax <= extended.yMax ? capture.yMax : extended.yMax - reach;

            return Rect.MinMaxRect(xMin, yMin, xMax, yMax);
        }

        static bool IsDrawnBefore(RenderData a, RenderData b)
        {
            // Raises a to b's depth; landing on b means a lies inside b, which does not count as
            // drawn before.
            var x = a;
            while (x.depthInRenderTree > b.depthInRenderTree)
                x = x.parent;
            if (x == b)
                return false;

            // If b lies under a, the ancestor a is drawn first.
            var y = b;
            while (y.depthInRenderTree > a.depthInRenderTree)
                y = y.parent;
            if (y == a)
                return true;

            // Both nodes are now at equal depth; they climb until they are children of the same
            // parent, and a comes first if b follows it among the siblings.
            while (x.parent != y.parent)
            {
                x = x.parent;
                y = y.parent;
            }

            for (var sibling = x.nextSibling; sibling != null; sibling = sibling.nextSibling)
                if (sibling == y)
                    return true;

            return false;
        }

        /// <summary>
        /// Shared edges count as contained.
        /// </summary>
        static bool Contains(Rect outer, Rect inner)
        {
            return inner.xMin >= outer.xMin && inner.yMin >= outer.yMin && inner.xMax <= outer.xMax && inner.yMax <= outer.yMax;
        }
    }
}
