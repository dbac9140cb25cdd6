using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Runtime.CompilerServices;
using Unity.Scripting.LifecycleManagement;
using UnityEngine.Bindings;
using UnityEngine.Scripting;

namespace UnityEngine
{
/// <summary>
/// Lock-free map from entity id to data component wrappers: root, then page, then one leaf per
/// owner node, with one 16-bit key lane per component type.
/// </summary>
[VisibleToOtherModules] // UnityEngine.CoreModule
internal static class DataComponentWrapperStore
{
    /// <summary>
    /// The index splits into a page and a slot in its low 14 bits. For example, index 20000 is page
    /// 1, slot 3616.
    /// </summary>
    const int k_PageBits = 14;
    const int k_PageSize = 1 << k_PageBits;
    const int k_PageMask = k_PageSize - 1;
    const int k_RootSize = 1 << k_PageBits; // root guards 16K pages = 256M entity ids

    // The root table and the pages are published once by CAS; a leaf is replaced by CAS
    // when it grows, so a racing reader sees either the old or the new leaf.
    [NoAutoStaticsCleanup]
    static SparseLeaf[][] s_Pages;

    const int k_LanesPerWord = 4;
    /// <summary>
    /// Multiplying a 16-bit key by this copies it into all four lanes.
    /// </summary>
    const ulong k_LaneLowBits = 0x0001000100010001UL;
    const ulong k_LaneHighBits = 0x8000800080008000UL;

    // Empty lane = 0, sealed lane = 0xFFFF.
    const ulong k_SealedLane = 0xFFFFUL;

    /// <summary>
    /// Each lane holds one type id, and its wrapper has the same lane index. A type id must be
    /// nonzero, fit in 16 bits and differ from 0xFFFF, because 0 marks an empty lane and 0xFFFF a
    /// sealed one.
    /// </summary>
    class SparseLeaf
    {
        public readonly ulong ownerId;                 // node index | version << 40 (immutable)
        public long keys;                              // lanes 0–3, 16 bits each
        public Component wrapper0, wrapper1, wrapper2, wrapper3;
        public readonly long[] moreKeys;               // lanes 4–7, 8–11, … — null unless grown
        public readonly Component[] moreWrappers;      // wrapper for lane i at moreWrappers[i - 4]

        public SparseLeaf(ulong ownerId, int capacity)
        {
            this.ownerId = ownerId;
            if (capacity > k_LanesPerWord)
            {
                // Capacity is a multiple of 4. For example, capacity 8 gives one extra key word
                // and four extra wrappers.
                moreKeys = new long[(capacity - k_LanesPerWord) / k_LanesPerWord];
                moreWrappers = new Component[capacity - k_LanesPerWord];
            }
        }

        /// <summary>
        /// The version is the top 24 bits of ownerId.
        /// </summary>
        public uint version => unchecked((uint)(ownerId >> 40));

        public int wordCount => moreKeys == null ? 1 : moreKeys.Length + 1;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    internal static bool IsDataComponentId(EntityId id) => (EntityId.ToULong(id) & 0xFFF0000000UL) != 0;

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    internal static EntityId GetOwnerId(EntityId id) => EntityId.FromULong(EntityId.ToULong(id) & ~0xFFF0000000UL);

    // Derive an id on the same owner — pure bit arithmetic: the owner's bits combined
    // with the type bits of id.
    internal static EntityId GetIdOnOwner(EntityId id, EntityId ownerId)
        => EntityId.FromULong(EntityId.ToULong(ownerId) | (EntityId.ToULong(id) & 0xFFF0000000UL));

    internal static bool TryGet(EntityId id, out Component wrapper)
    {
        wrapper = null;
        var index = id.Index;
        // Never allocates, so lookups before any GetOrCreate or after Clear just fail.
        var pages = Volatile.Read(ref s_Pages);
        if (pages == null)
            return false;
        var page = Volatile.Read(ref pages[index >>> k_PageBits]);
        if (page == null)
            return false;
        var leaf = Volatile.Read(ref page[index & k_PageMask]);
        // A leaf from another version of the node counts as absent.
        if (leaf == null || leaf.version != id.Version)
            return false;

        int slot = FindSlot(leaf, id.TypeId);
        if (slot < 0)
            return false;

        wrapper = Volatile.Read(ref WrapperAt(leaf, slot));
        // A claimed lane whose wrapper is not yet published still reads as absent.
        return (object)wrapper != null;
    }

    internal static Component GetOrCreate(EntityId id)
    {
        if (!IsDataComponentId(id))
            throw new ArgumentException($"EntityId {id} is not a data component.", nameof(id));

        var index = id.Index;
        var typeId = id.TypeId;
        // The page is published once, so this ref stays usable across retries.
        ref SparseLeaf slot = ref GetOrAllocatePage(index >> k_PageBits)[index & k_PageMask];

        while (true)
        {
            var leaf = Volatile.Read(ref slot);
            // An older leaf is replaced. A newer one falls through to the version check below.
            if (leaf == null || IsOlderVersion(leaf.version, id.Version))
            {
                // Never-seen or older-version node: build a fresh leaf holding this
                // component and swap it in, retrying if another thread got there first.
                var fresh = new SparseLeaf(EntityId.ToULong(GetOwnerId(id)), k_LanesPerWord);
                var wrapper = new Component(id);
                // The type id goes in lane 0, so its wrapper is wrapper0.
                fresh.keys = (long)typeId;
                fresh.wrapper0 = wrapper;
                if (Interlocked.CompareExchange(ref slot, fresh, leaf) != leaf)
                    continue;
                return wrapper;
            }
            // A newer version owns this node, so a stale id gets no wrapper.
            if (leaf.version != id.Version)
                return null;

            int at = FindSlot(leaf, typeId);
            if (at < 0)
                at = ClaimSlot(leaf, typeId);
            // -1 from ClaimSlot means every lane is taken or a grower sealed the leaf.
            if (at >= 0)
                return FillWrapper(leaf, at, typeId);

            // No lane could be claimed: grow, retry.
            Grow(ref slot, leaf);
        }
    }

    /// <summary>
    /// Only a leaf of the same version is cleared, so a late remove of an old id cannot drop a
    /// newer node's wrappers. A lost CAS is not retried.
    /// </summary>
    internal static void Remove(EntityId ownerId)
    {
        var index = ownerId.Index;
        var pages = Volatile.Read(ref s_Pages);
        if (pages == null)
            return;
        var page = Volatile.Read(ref pages[index >>> k_PageBits]);
        if (page == null)
            return;
        ref SparseLeaf slot = ref page[index & k_PageMask];
        var leaf = Volatile.Read(ref slot);
        if (leaf != null && leaf.version == ownerId.Version)
            Interlocked.CompareExchange(ref slot, null, leaf);
    }

    internal static void Clear()
    {
        Volatile.Write(ref s_Pages, null);
    }

    static SparseLeaf[][] GetOrAllocateRoot()
    {
        var pages = Volatile.Read(ref s_Pages);
        if (pages != null)
            return pages;

        var fresh = new SparseLeaf[k_RootSize][];
        // Threads that lose the race adopt the winner's root, so all threads share one table.
        var prior = Interlocked.CompareExchange(ref s_Pages, fresh, null);
        return prior ?? fresh;
    }

    static SparseLeaf[] GetOrAllocatePage(uint pageIndex)
    {
        ref SparseLeaf[] slot = ref GetOrAllocateRoot()[pageIndex];
        var page = Volatile.Read(ref slot);
        if (page != null)
            return page;

        var fresh = new SparseLeaf[k_PageSize];
        var prior = Interlocked.CompareExchange(ref slot, fresh, null);
        return prior ?? fresh;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    static bool IsOlderVersion(uint version, uint than) => unchecked((int)(than - version << 8) > 0);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    static ref long KeyWordAt(SparseLeaf leaf, int word)
        => ref (word == 0 ? ref leaf.keys : ref leaf.moreKeys[word - 1]);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    static ref Component WrapperAt(SparseLeaf leaf, int slot)
    {
        switch (slot)
        {
            case 0: return ref leaf.wrapper0;
            case 1: return ref leaf.wrapper1;
            case 2: return ref leaf.wrapper2;
            case 3: return ref leaf.wrapper3;
            default: return ref leaf.moreWrappers[slot - k_LanesPerWord];
        }
    }

    // Marks each 16-bit lane of word that equals key with that lane's high bit.
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    static ulong MatchLanes(ulong word, ulong key)
    {
        // Whether any lane matches is exact, but the borrow can mark lanes above the lowest match,
        // so only the lowest mark surely names a matching lane.
        var x = word ^ key * k_LaneLowBits;
        return (x - k_LaneLowBits) & ~x & k_LaneHighBits;
    }

    // Lowest matched lane: isolate the lowest mark, shift it down to bit lane*16, and one
    // multiply moves the lane index into the top 16 bits.
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    static int LowestLane(ulong marks)
        => unchecked((int)((((long)marks & -(long)marks) >>> 15) * 0x100020003L >>> 48));

    static int FindSlot(SparseLeaf leaf, ulong typeId)
    {
        ulong word0 = unchecked((ulong)Volatile.Read(ref leaf.keys));
        ulong tm = MatchLanes(word0, typeId);
        if (tm != 0)
            return LowestLane(tm);
        // Lanes fill lowest-first, so an empty lane in word 0 means no later word holds keys.
        if (MatchLanes(word0, 0) != 0 || leaf.moreKeys == null)
            return -1;
        return FindSlotInMoreKeys(leaf, typeId);
    }

    /// <summary>
    /// Scans the `moreKeys` lanes 4+.
    /// </summary>
    static int FindSlotInMoreKeys(SparseLeaf leaf, ulong typeId)
    {
        var more = leaf.moreKeys;
        for (int w = 0; w < more.Length; w++)
        {
            ulong word = unchecked((ulong)Volatile.Read(ref more[w]));
            ulong tm = MatchLanes(word, typeId);
            if (tm != 0)
                return (w + 1) * k_LanesPerWord + LowestLane(tm);
            if (MatchLanes(word, 0) != 0)
                return -1;
        }

        return -1;
    }

    static int ClaimSlot(SparseLeaf leaf, ulong typeId)
    {
        // Claims the lowest empty lane by CAS, or returns the lane another thread already
        // claimed for this type. A sealed word means the leaf is being grown.
        int words = leaf.wordCount;
        for (int w = 0; w < words; w++)
        {
            ref long wordRef = ref KeyWordAt(leaf, w);
            ulong word = unchecked((ulong)Volatile.Read(ref wordRef));
            while (true)
            {
                ulong tm = MatchLanes(word, typeId);
                if (tm != 0)
                    return w * k_LanesPerWord + LowestLane(tm);

                if (MatchLanes(word, k_SealedLane) != 0)
                    return -1;

                ulong em = MatchLanes(word, 0);
                if (em == 0)
                    break; // word full and unsealed: continue to the next word

                int ei = LowestLane(em);
                // The type id must fit in 16 bits, or it would spill into the next lane.
                ulong desired = word | typeId << ei * 16;
                ulong cur = unchecked((ulong)Interlocked.CompareExchange(ref wordRef, unchecked((long)desired), unchecked((long)word)));
                // A lost CAS loops on the current word, which may now hold this type.
                if (cur == word)
                    return w * k_LanesPerWord + ei;

                word = cur;
            }
        }

        return -1;
    }

    static Component FillWrapper(SparseLeaf leaf, int slot, ulong typeId)
    {
        ref Component cell = ref WrapperAt(leaf, slot);
        var existing = Volatile.Read(ref cell);
        if ((object)existing != null)
            return existing;

        // Rebuilds the full id with the type at bit 28, matching the mask in IsDataComponentId.
        var wrapper = new Component(EntityId.FromULong(leaf.ownerId | typeId << 28));
        // Only one wrapper per lane survives. A loser's wrapper is dropped and the winner's
        // returned.
        return Interlocked.CompareExchange(ref cell, wrapper, null) ?? wrapper;
    }

    static void Grow(ref SparseLeaf leafRef, SparseLeaf leaf)
    {
        int words = leaf.wordCount;

        // Seal every empty lane of the old leaf so no claimer can take it; a lost CAS
        // just retries on the updated word.
        for (int w = 0; w < words; w++)
        {
            ref long wordRef = ref KeyWordAt(leaf, w);
            ulong word = unchecked((ulong)Volatile.Read(ref wordRef));
            while (true)
            {
                ulong em = MatchLanes(word, 0);
                if (em == 0)
                    break;

                // em >> 15 puts a 1 at the bottom of each marked lane, and multiplying by 0xFFFF
                // fills the lane. For example, an empty lane 1 becomes 0xFFFF in bits 16–31.
                ulong desired = word | (em >> 15) * k_SealedLane;
                ulong cur = unchecked((ulong)Interlocked.CompareExchange(ref wordRef, unchecked((long)desired), unchecked((long)word)));
                if (cur == word)
                    break;

                word = cur;
            }
        }

        // Copy every claimed lane into a leaf of twice the capacity, with its wrapper.
        var newLeaf = new SparseLeaf(leaf.ownerId, words * k_LanesPerWord * 2);
        // Next lane to fill in the new leaf. Keys are packed in order, with no gaps.
        int danger = 0;
        for (int w = 0; w < words; w++)
        {
            ulong word = unchecked((ulong)Volatile.Read(ref KeyWordAt(leaf, w)));
            for (int lane = 0; lane < k_LanesPerWord; lane++)
            {
                ulong key = word >> lane * 16 & 0xFFFF;
                // In a word, sealed lanes follow all claimed lanes, so the first one ends that
                // word.
                if (key == k_SealedLane)
                    break;

                ref long slot = ref KeyWordAt(newLeaf, danger / k_LanesPerWord);
                slot |= unchecked((long)key << danger % k_LanesPerWord * 16);
                // Missing wrappers are created now, so every claimed lane in the new leaf carries
                // one.
                WrapperAt(newLeaf, danger) = FillWrapper(leaf, w * k_LanesPerWord + lane, key);
                danger++;
            }
        }

        // If another thread already replaced the leaf, this copy is discarded. The caller rereads
        // the slot either way.
        Interlocked.CompareExchange(ref leafRef, newLeaf, leaf);
    }
}
}
