/*
 * Tests for the animation runtime: building rigs, blend-space weights, timers, gathering events,
 * root-motion and angle helpers, weight masks, and mapping and sampling clips. Rig tests use small
 * helpers that add bones from (path, parent index) pairs and dispose the builder once the rig blob
 * exists. Event and sampling tests build Clip blobs by hand in one zeroed unmanaged block, linked
 * by self-relative offsets, and free that block themselves. The baking test is the only one that
 * starts the runtime, runs module initialization and enters EngineLoadedScope, and it leaves that
 * scope in a finally block.
 */
using System.Reflection;
using System.Runtime.InteropServices;
using Unity.Animations;
using Unity.Collections;
using Unity.Entities;
using Unity.IntegerTime;
using Unity.Mathematics;
using Unity.Scripting.LifecycleManagement;
using UnityEngine;
using UnityEngine.Animations;
using Xunit;
using NativeMemory = System.Runtime.InteropServices.NativeMemory;

namespace Engine.Tests;

public unsafe class AnimationTests
{
    /// <summary>
    /// The node gets identity rotation and unit scale, and its translation is left at its default,
    /// so a rig built only from these nodes has zero default translations unless a test sets them.
    /// </summary>
    static SkeletonNode Bone(string path, int parent) => new SkeletonNode
    {
        Id = path, ParentIndex = parent, LocalRotationDefaultValue = quaternion.identity, LocalScaleDefaultValue = new float3(1f),
    };

    /// <summary>
    /// Each bone's parent is an index into the bones added before it, with -1 for the root. The
    /// builder is disposed on return, but the returned blob is allocated with Allocator.Persistent,
    /// so the caller owns it and disposes it.
    /// </summary>
    static BlobAssetReference<RigDefinition> Rig(params (string Path, int Parent)[] bones)
    {
        using var builder = new RigBuilder(Allocator.Persistent);
        foreach (var (path, parent) in bones)
            builder.Add(Bone(path, parent));
        return builder.ToRigDefinition(Allocator.Persistent);
    }

    /// <summary>
    /// The array is persistent and zero-filled, and the caller must dispose it.
    /// </summary>
    static NativeArray<float> Weights(int count) => new NativeArray<float>(count, Allocator.Persistent);

    /// <summary>
    /// The sample values are copied into native memory and the weights are computed into an array
    /// of the same length. Both are then copied into a managed array so the native buffers can be
    /// disposed before returning. wrap, min and max are passed through unchanged, and min and max
    /// only matter when wrap is set.
    /// </summary>
    static float[] BlendSpace1D(float input, float[] values, bool wrap = false, float min = 0f, float max = 0f)
    {
        using var v = new NativeArray<float>(values, Allocator.Persistent);
        using var w = Weights(values.Length);
        BlendSpaceUtility.ComputeBlendSpace1DWeights(input, v, wrap, min, max, w);
        return Enumerable.Range(0, w.Length).Select(i => w[i]).ToArray();
    }

    /// <summary>
    /// The timer runs over [0, end] with the given wrap mode, and one Update then advances it from
    /// zero by time. The tests read Update as a step: Timer(Once, 1, 0.9) followed by Update(0.2)
    /// overshoots 1.0 by 0.1.
    /// </summary>
    static TimerState Timer(WrapMode mode, float end, double time)
    {
        var timer = TimerState.Create(new DiscreteTimeInterval(DiscreteTime.Zero, new DiscreteTime(end)), mode, 0f);
        timer.Update(new DiscreteTime(time));
        return timer;
    }

    /// <summary>A clip blob over [0, 2] holding an animation event markup at each given time (seconds).</summary>
    static Clip* EventClip(bool loop, params double[] times)
    {
        // payload is the byte offset of Time inside GatheredAnimationEvent, so each markup stores
        // only the event fields that come before Time. The gathered event's Time is checked
        // separately in the tests.
        GatheredAnimationEvent e = default;
        var payload = (int)((byte*)&e.Time - (byte*)&e);
        // Layout of the single block: the Clip header, then one MarkupMetadataBlob per time, then
        // the payloads packed back to back. Because the block is zeroed, every field not set below
        // reads as zero, and the caller frees it with NativeMemory.Free.
        var clip = (Clip*)NativeMemory.AllocZeroed((nuint)(sizeof(Clip) + times.Length * (sizeof(MarkupMetadataBlob) + payload)));
        var metadata = (MarkupMetadataBlob*)(clip + 1);
        var data = (byte*)(metadata + times.Length);
        clip->m_StopTime = 2f;
        clip->m_LoopTime = (byte)(loop ? 1 : 0);
        clip->m_MarkupsMetadataCount = (uint)times.Length;
        // Both offsets are measured from the address of the offset field itself, not from the
        // start of the clip. That is why the header sits first and the data follows it in the same
        // block.
        clip->m_MarkupsMetadata.m_Offset = (ulong)((byte*)metadata - (byte*)&clip->m_MarkupsMetadata);
        clip->m_MarkupsData.m_Offset = (ulong)(data - (byte*)&clip->m_MarkupsData);
        for (var i = 0; i < times.Length; i++)
        {
            // StartTime holds the raw DiscreteTime value. Entry i points at payload slot i, so
            // with two times the payloads sit at 0 and payload bytes.
            metadata[i] = new MarkupMetadataBlob
            {
                StartTime = new DiscreteTime(times[i]).Value, TypeHash = AnimationEventUtility.AnimationEventMarkupTypeHash,
                MarkupDataOffset = i * payload, MarkupSize = payload,
            };
            // IntParameter 10 + i lets a test tell which markup was gathered: the first has 10,
            // the second 11. Only the first payload bytes are copied, so Time is not stored.
            e = new GatheredAnimationEvent { EventIndex = i, IntParameter = 10 + i };
            Buffer.MemoryCopy(&e, data + i * payload, payload, payload);
        }
        return clip;
    }

    [Fact]
    public void BakeHooksRegisteredAtAssemblyLoadBakeAnAvatarAndAMask()
    {
        // The runtime has to be started and the modules initialized before the scope is entered,
        // because the MotionProxy bake hooks used below are only present while EngineLoadedScope
        // is active.
        Runtime.Start();
        __UnityModuleInitialization.Initialize();
        var scope = new EngineLoadedScope();
        LifecycleController.Instance.EnterScope(scope);
        try
        {
            var avatar = new Avatar { name = "avatar" };
            // Each bone's y position is its parent index plus one, so Hips/Spine, whose parent is
            // 1, sits at y = 2, which is the value the assertion on bone 2 expects.
            foreach (var (path, parent) in new[] { ("", -1), ("Hips", 0), ("Hips/Spine", 1) })
                avatar.m_Bones.Add(new Avatar.Bone { Path = path, ParentIndex = parent, LocalPosition = new float3(0f, parent + 1, 0f), LocalRotation = quaternion.identity, LocalScale = new float3(1f) });
            MotionProxy.BakeAvatar(avatar);

            using var rig = avatar.ToRigReference();
            ref var skeleton = ref rig.AsBlobAssetReference().Value.Skeleton;
            Assert.Equal(3, skeleton.BoneCount);
            Assert.Equal(new StringHash("Hips/Spine"), skeleton.Ids[2]);
            Assert.Equal(1, skeleton.ParentIndexes[2]);
            Assert.Equal(new float3(0f, 2f, 0f), AnimationStream.FromDefaultValues(rig.AsBlobAssetReference()).GetLocalToParentTranslation(2));

            var mask = new AvatarMask { name = "mask" };
            // Two entries for the same path with weights 0.3 and 0.8 are expected to bake into a
            // single binding that keeps the later weight, 0.8.
            mask.m_Transforms.Add(("Hips", 0.3f));
            mask.m_Transforms.Add(("Hips", 0.8f));
            MotionProxy.BakeAvatarMask(mask);
            using var weightMask = mask.ToWeightMaskReference();
            ref var baked = ref weightMask.AsBlobAssetReference().Value;
            Assert.Equal(1, baked.TransformBindings.Length);
            Assert.Equal(0.8f, baked.TransformWeights[0]);
        }
        finally
        {
            LifecycleController.Instance.ExitScope(scope);
        }
        // Once the scope is exited the bake hook is expected to be null, so the hooks exist only
        // while the scope is entered.
        Assert.Null(MotionProxy.BakeAvatar);
        EngineLoadedScope.Reenter();
    }

    [Fact]
    public void RigBuilderEditsChannelsAndBakesRotationsIntoPaddedChunks()
    {
        using var builder = new RigBuilder(Allocator.Persistent);
        builder.Add(Bone("", -1));
        builder.Add(Bone("A", 0));
        builder.Add(Bone("A/B", 1));
        // The quaternion (0, 0, 0, 2) is not normalized, and the stream assertions below expect it
        // to come out as identity.
        for (var i = 0; i < 3; i++)
            builder.Add(LocalRotationChannel.Create("r" + i, new quaternion(0f, 0f, 0f, 2f)));
        builder.Add(FloatChannel.Create("", typeof(Transform), "f", 1f));
        Assert.True(builder.TrySetBoneDefaultTranslation(1, new float3(1f, 2f, 3f)));
        // Only bones 0 to 2 exist, so setting bone 3 fails and returns false.
        Assert.False(builder.TrySetBoneDefaultTranslation(3, float3.zero));
        Assert.True(builder.Replace(LocalRotationChannel.Create("r2", quaternion.AxisAngle(new float3(0f, 1f, 0f), 1f))));
        Assert.True(builder.TryGet(new StringHash("A"), out SkeletonNode a) && a.LocalTranslationDefaultValue.Equals(new float3(1f, 2f, 3f)));
        // After r0 is removed and r3 added, the rotation channels are r1, r2 and r3. With the
        // three bones that makes 6 rotation bindings, and at four lanes per quaternion4 chunk they
        // fill 2 chunks.
        Assert.True(builder.Remove(LocalRotationChannel.Create("r0", default)) && !builder.TryGet(new StringHash("r0"), out LocalRotationChannel _));
        builder.Add(LocalRotationChannel.Create("r3", default));
        Assert.Equal(2, builder.GetBoneIndex("A/B"));

        using var rig = builder.ToRigDefinition(Allocator.Persistent);
        ref var bindings = ref rig.Value.Bindings;
        Assert.Equal(6, bindings.RotationBindings.Length);
        Assert.Equal(2, bindings.RotationDataChunkCount);
        var stream = AnimationStream.FromDefaultValues(rig);
        // Stream rotation indices run through the bones first and then the channels, so 3 is r1, 4
        // is r2 and 5 is r3. r3 was created from the all-zero default quaternion, and index 5 is
        // still expected to read as identity.
        Assert.Equal(quaternion.identity, stream.GetLocalToParentRotation(3));
        Assert.True(math.angle(quaternion.AxisAngle(new float3(0f, 1f, 0f), 1f), stream.GetLocalToParentRotation(4)) < 1e-3f);
        Assert.Equal(quaternion.identity, stream.GetLocalToParentRotation(5));
        // RotationSamplesOffset counts 4-byte units, hence the int* cast before the offset is
        // added. Chunk 1 holds rotations 4 and 5 in lanes 0 and 1, and the assertion expects
        // padding lanes 2 and 3 to hold identity components.
        var chunk = ((quaternion4*)((int*)rig.Value.DefaultValues.GetUnsafePtr() + bindings.RotationSamplesOffset))[1];
        Assert.Equal((0f, 0f, 0f, 1f), (chunk.x[2], chunk.y[2], chunk.z[2], chunk.w[3]));
        Assert.Equal(new float3(1f, 2f, 3f), stream.GetLocalToParentTranslation(1));
        Assert.Equal(1f, stream.m_FloatData.GetRO(0));
        Assert.Equal(0, rig.Value.RootMotionBoneIndex);
    }

    [Fact]
    public void BlendSpacesWeightTheBracketingSamples()
    {
        // An input of 0.5 splits evenly between the bracketing samples 0 and 1. An input of 3 lies
        // beyond the last sample, and all its weight goes to that sample.
        Assert.Equal(new[] { 0.5f, 0.5f, 0f }, BlendSpace1D(0.5f, new[] { 0f, 1f, 2f }));
        Assert.Equal(new[] { 0f, 0f, 1f }, BlendSpace1D(3f, new[] { 0f, 1f, 2f }));

        using var values = new NativeArray<float2>(new[] { new float2(0f, 0f), new float2(1f, 0f), new float2(0f, 1f) }, Allocator.Persistent);
        using var weights = Weights(3);
        // For (0.25, 0.25), with a centre sample and two directional samples, the expected weights
        // are 0.5 for the centre and 0.25 for each direction.
        BlendSpaceUtility.ComputeBlendSpace2DSimpleDirectionalWeights(new float2(0.25f, 0.25f), values, weights);
        Assert.Equal(new[] { 0.5f, 0.25f, 0.25f }, new[] { weights[0], weights[1], weights[2] });
    }

    [Fact]
    public void OnceTimerOvershootingItsEndSnapsToTheStartAndRequestsAStop()
    {
        // 0.9 + 0.2 = 1.1 overshoots the end at 1.0, so a Once timer goes back to 0, counts one
        // loop and requests Stopped. A further Update leaves it at 0.
        var timer = Timer(WrapMode.Once, 1f, 0.9);
        timer.Update(new DiscreteTime(0.2));
        Assert.Equal(DiscreteTime.Zero, timer.Time);
        Assert.Equal(1, timer.LoopCount);
        Assert.Equal(TimeControlState.Stopped, timer.NextPlayState);
        timer.Update(new DiscreteTime(0.2));
        Assert.Equal(DiscreteTime.Zero, timer.Time);

        timer.Play();
        // The jump to 2.0 is clamped to the range end of 1. The next Update then sets WasReset,
        // and while paused an Update produces a zero DeltaTime.
        timer.JumpToTime(new DiscreteTime(2.0));
        Assert.Equal(new DiscreteTime(1), timer.Time);
        timer.Update(new DiscreteTime(0.5));
        Assert.Equal(1, timer.WasReset);
        timer.Pause();
        timer.Update(new DiscreteTime(0.5));
        Assert.Equal(TimeControlState.Paused, timer.PlayState);
        Assert.Equal(DiscreteTime.Zero, timer.DeltaTime);
    }

    [Fact]
    public void GatheringEventsReportsTheMarkupsAStepCrosses()
    {
        var clip = EventClip(false, 0.5, 1.5);
        try
        {
            using var events = new NativeList<GatheredAnimationEvent>(Allocator.Persistent);
            // In a non-looping clip, the step from 0 to 1 crosses only the markup at 0.5, so one
            // event is gathered. Its IntParameter of 10 identifies markup 0.
            AnimationEventUtility.GatherAnimationEvents(ref *clip, DiscreteTime.Zero, new DiscreteTime(1), events);
            Assert.Equal(1, events.Length);
            Assert.Equal(new DiscreteTime(0.5), events[0].Time);
            Assert.Equal(10, events[0].IntParameter);
        }
        finally
        {
            NativeMemory.Free(clip);
        }
    }

    [Fact]
    public void RootMotionAndAngleHelpers()
    {
        // With the flag set, the vertical component is dropped: (1, 2, 3) becomes (1, 0, 3).
        Assert.Equal(new float3(1f, 0f, 3f), RootMotionUtility.ProjectRootTranslation(new float3(1f, 2f, 3f), quaternion.identity, true));
        var turn = quaternion.AxisAngle(new float3(0f, 1f, 0f), 0.5f);
        // Both transforms share the same rotation, and the expected delta is the plain position
        // difference 3 - 1 = 2 on each axis, with identity rotation.
        var delta = RootMotionUtility.Delta(new RigidTransform(turn, new float3(3f)), new RigidTransform(turn, new float3(1f)));
        Assert.Equal(new float3(2f), delta.pos);
        Assert.True(math.angle(delta.rot, quaternion.identity) < 1e-3f);
        // The angle is taken across the 360-degree seam: going from 350 to 10 is +20, not -340.
        Assert.Equal(20f, MathUtility.deltaAngleDegrees(350f, 10f));
    }

    [Fact]
    public void WeightMaskInstanceLetsAChildInheritItsAncestorsWeight()
    {
        using var rig = Rig(("", -1), ("A", 0), ("A/B", 1));
        using var builder = new WeightMaskBuilder(Allocator.Persistent);
        // The weight of 0.7 is set on A with the flag true, and A/B, which is bone 2, is expected
        // to inherit it. The root, bone 0, keeps 0.
        builder.SetTransformMask("A", 0.7f, true);
        using var weightMask = builder.ToWeightMask(Allocator.Persistent);
        using var sampler = weightMask.ToWeightMaskSampler(rig, Allocator.Persistent);
        var view = AnimationStreamMask.CreateReadOnly(rig, sampler);
        Assert.Equal(new float3(0f), view.GetBoneWeights(0));
        Assert.Equal(new float3(0.7f), view.GetBoneWeights(2));

        var mask = AnimationStreamMask.Create(rig, Allocator.Persistent);
        // A rotation weight of 1.5 reads back as 1. After Clear every weight is 0. CopyFrom then
        // takes the read-only view's 0.7, which also shows on the scale weight of bone 1.
        mask.SetRotationWeight(1, 1.5f);
        mask.SetTranslationWeight(2, 0.25f);
        Assert.Equal(1f, mask.GetRotationWeight(1));
        Assert.Equal(0.25f, mask.GetTranslationWeight(2));
        mask.Clear();
        Assert.Equal(0f, mask.GetRotationWeight(1));
        mask.CopyFrom(view);
        Assert.Equal(0.7f, mask.GetScaleWeight(1));
        mask.Dispose();
        Assert.False(mask.IsCreated);
    }

    [Fact]
    public void ClipInstanceMapsClipCurvesToRigChannels()
    {
        // The expected value fixes the output of CombineHash for the inputs (1, 2).
        Assert.Equal(337744490u, StringHash.CombineHash(1u, 2u).Id);
        using var rig = Rig(("", -1), ("Hips", 0));
        var clip = new AnimationClip { name = "clip" };
        uint hips = new StringHash("Hips").Id, missing = new StringHash("Missing").Id;
        // No bone is named Missing, so this binding maps to nothing in the rig. Both maps then
        // hold only one entry each, for Hips at rig index 1.
        clip.m_GenericBindings.Add(new GenericBinding { transformPathHash = missing, propertyNameHash = 2, typeID = 4 });
        clip.m_GenericBindings.Add(new GenericBinding { transformPathHash = hips, propertyNameHash = 1, typeID = 4 });
        clip.m_GenericBindings.Add(new GenericBinding { transformPathHash = hips, propertyNameHash = 2, typeID = 4 });
        using (var blobBuilder = new BlobBuilder(Allocator.Temp))
        {
            blobBuilder.ConstructRoot<Clip>().m_StopTime = 1f;
            using var blob = blobBuilder.CreateBlobAssetReference<Clip>(Allocator.Temp);
            clip.SetBlobAsset(blob, 2);
        }

        using var instance = ClipInstance.Create(rig, clip, Allocator.Persistent);
        Assert.Equal(new[] { (4, 1) }, instance.Value.TranslationBindingMap.ToTuples());
        Assert.Equal(new[] { (7, 1) }, instance.Value.RotationBindingMap.ToTuples());
        Assert.False(instance.Value.RootMotionSamplingData.HasRootMotion);

        var bindings = new NativeList<ClipInstance.MappedBinding>(Allocator.Persistent);
        foreach (var clipIndex in new[] { 5, 6, 7, 8, 2, 10, 11, 12, 13 })
            bindings.Add(new ClipInstance.MappedBinding(clipIndex, 0));
        var args = new object[] { bindings, 0, bindings.Length };
        // SortBindingsByChunk is private and static, so it is reached through reflection. The list
        // is reordered in place. The expected result is a count of 2 and the order 5, 6, 7, 8, 10,
        // 11, 12, 13, 2, with clip index 2 moved after the run.
        var chunks = typeof(ClipInstance).GetMethod("SortBindingsByChunk", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
        Assert.Equal((ushort)2, chunks);
        Assert.Equal(new[] { 5, 6, 7, 8, 10, 11, 12, 13, 2 }, Enumerable.Range(0, bindings.Length).Select(i => bindings[i].ClipIndex));
        bindings.Dispose();
    }

    [Fact]
    public void ClipSamplerEvaluatesStreamedAndDenseCurvesIntoTheStream()
    {
        var floatBinding = new GenericBinding { transformPathHash = new StringHash("Hips").Id, propertyNameHash = 77, typeID = 5 };
        // The builder is not a using variable. It is disposed explicitly once the rig blob has
        // been built from it.
        var builder = new RigBuilder(Allocator.Persistent);
        builder.Add(Bone("", -1));
        builder.Add(Bone("Hips", 0));
        builder.Add(new FloatChannel { Id = floatBinding, DefaultValue = -1f });
        using var rig = builder.ToRigDefinition(Allocator.Persistent);
        builder.Dispose();

        // One streamed frame at time 0 (x = t, y = 2, z = t^3), then a dense curve sampled at 0, 0.5 and 1 s.
        var size = sizeof(Clip) + sizeof(ClipCurves) + sizeof(CurveTimeData) + 3 * sizeof(CurveKey) + 3 * sizeof(float);
        var clip = (Clip*)NativeMemory.AllocZeroed((nuint)size);
        var curves = (ClipCurves*)(clip + 1);
        var frame = (CurveTimeData*)(curves + 1);
        var keys = (CurveKey*)(frame + 1);
        var samples = (float*)(keys + 3);
        clip->m_StopTime = 1f;
        clip->m_Clip.m_Offset = (ulong)((byte*)curves - (byte*)&clip->m_Clip);
        curves->m_StreamedClip = new StreamedClip { dataSize = (uint)(sizeof(CurveTimeData) + 3 * sizeof(CurveKey)), curveCount = 3 };
        curves->m_StreamedClip.data.m_Offset = (ulong)((byte*)frame - (byte*)&curves->m_StreamedClip.data);
        *frame = new CurveTimeData { time = 0f, count = 3 };
        // Each coefficient is applied to powers of t from the cube down to the constant. So (0, 0,
        // 1, 0) gives t, (0, 0, 0, 2) gives 2 and (1, 0, 0, 0) gives t³. At t = 0.75 that is
        // 0.421875.
        keys[0] = new CurveKey { curveIndex = 0, coeff = new float4(0f, 0f, 1f, 0f) };
        keys[1] = new CurveKey { curveIndex = 1, coeff = new float4(0f, 0f, 0f, 2f) };
        keys[2] = new CurveKey { curveIndex = 2, coeff = new float4(1f, 0f, 0f, 0f) };
        // Three frames at 2 samples per second cover 0, 0.5 and 1 s with the values 0, 10 and 20.
        // At 0.75 the value lies halfway between 10 and 20, which gives the 15 expected below.
        curves->m_DenseClip = new DenseClip { m_FrameCount = 3, m_CurveCount = 1, m_SampleRate = 2f, m_SampleArraySize = 3 };
        curves->m_DenseClip.m_SampleArray.m_Offset = (ulong)((byte*)samples - (byte*)&curves->m_DenseClip.m_SampleArray);
        samples[0] = 0f; samples[1] = 10f; samples[2] = 20f;

        var animationClip = new AnimationClip { name = "sampled" };
        animationClip.m_GenericBindings.Add(new GenericBinding { transformPathHash = new StringHash("Hips").Id, propertyNameHash = 1, typeID = 4 });
        animationClip.m_GenericBindings.Add(floatBinding);
        using (var blob = BlobAssetExtensions.Create<Clip>(clip, size, Allocator.Temp))
            animationClip.SetBlobAsset(blob, 2);
        // The hand-built block is freed here, before the sampler is created, so the sampling below
        // depends on what the AnimationClip kept from the blob.
        NativeMemory.Free(clip);

        using var sampler = animationClip.ToClipSampler(rig, Allocator.Persistent);
        var stream = AnimationStream.Create(rig, Allocator.Persistent);
        sampler.Sample(ref stream, new DiscreteTime(0.75));
        Assert.Equal(new float3(0.75f, 2f, 0.421875f), stream.GetLocalToParentTranslation(1));
        Assert.Equal(15f, stream.m_FloatData.GetRO(0));
        // The second sample goes back in time, to 0.25. The single streamed frame at time 0 still
        // applies, giving x = 0.25 and z = 0.25³ = 0.015625.
        sampler.Sample(ref stream, new DiscreteTime(0.25));
        Assert.Equal(new float3(0.25f, 2f, 0.015625f), stream.GetLocalToParentTranslation(1));
        stream.Dispose();
    }

    [Fact]
    public void RemovingABoneDropsItsSubtreeAndRemapsParentsAndSockets()
    {
        using var builder = new RigBuilder(Allocator.Persistent);
        builder.Add(Bone("root", -1));
        builder.Add(Bone("A", 0));
        builder.Add(Bone("B", 1));
        builder.Add(Bone("C", 0));
        builder.Add(new SocketNode { Id = "onB", BoneParentIndex = 2 });
        builder.Add(new SocketNode { Id = "onC", BoneParentIndex = 3 });

        // Removing A also removes its child B. C moves from index 3 to index 1 and keeps root 0 as
        // its parent. The socket on B is dropped, and the socket on C is remapped from 3 to 1.
        Assert.True(builder.Remove(Bone("A", 0)));
        Assert.Equal(-1, builder.GetBoneIndex("B"));
        Assert.Equal(1, builder.GetBoneIndex("C"));
        Assert.True(builder.TryGet(1, out var c) && c.ParentIndex == 0);
        using var rig = builder.ToRigDefinition(Allocator.Persistent);
        Assert.Equal(1, rig.Value.SocketValues.Length);
        Assert.Equal(1, rig.Value.SocketValues[0].BoneParentIndex);
        // A has already been removed, so removing it a second time fails and returns false.
        Assert.False(builder.Remove(Bone("A", 0)));
    }

    [Fact]
    public void WrappingBlendSpaceBracketsAcrossTheSeam()
    {
        // With wrap on [0, 360], the input 330 lies between 300 and 30, where 30 counts as 390. It
        // is 30 away from 300 and 60 away from 390, over a span of 90. So 300 gets 60/90 = 2/3 and
        // 30 gets 30/90 = 1/3.
        var weights = BlendSpace1D(330f, new[] { 30f, 300f }, true, 0f, 360f);
        Assert.Equal(1f / 3f, weights[0], 5);
        Assert.Equal(2f / 3f, weights[1], 5);
    }

    [Fact]
    public void TimerModesWrapBounceOrClampAtTheRangeEnds()
    {
        var loop = Timer(WrapMode.Loop, 1f, 0.9);
        // 0.9 + 0.2 = 1.1 wraps to 0.1 and counts one loop.
        loop.Update(new DiscreteTime(0.2));
        Assert.Equal((new DiscreteTime(0.1), 1), (loop.Time, loop.LoopCount));
        loop.Range = new DiscreteTimeInterval(DiscreteTime.Zero, new DiscreteTime(4));
        loop.CycleOffset = 0.25f;
        // With a range of 4 and a cycle offset of 0.25, Rewind places the timer at 0.25 × 4 = 1
        // with no loops. The jump to 9, measured from that offset, gives 9 + 1 = 10, which is two
        // full loops of 4 with 2 left over.
        loop.Rewind();
        Assert.Equal((new DiscreteTime(1), 0), (loop.Time, loop.LoopCount));
        loop.JumpToTime(new DiscreteTime(9));
        Assert.Equal((new DiscreteTime(2), 2), (loop.Time, loop.LoopCount));

        var pingPong = Timer(WrapMode.PingPong, 1f, 0.9);
        // A ping-pong timer reflects at the ends: 1.1 becomes 0.9 and counts a loop. Moving back
        // by 0.8 gives 0.1. Going back a further 0.3 passes 0 and reflects to 0.2 as the second
        // loop. The jump to 1.5 reflects to 0.5, and the count goes from 2 to 3.
        pingPong.Update(new DiscreteTime(0.2));
        Assert.Equal((new DiscreteTime(0.9), 1), (pingPong.Time, pingPong.LoopCount));
        pingPong.Update(new DiscreteTime(0.8));
        Assert.Equal((new DiscreteTime(0.1), 1), (pingPong.Time, pingPong.LoopCount));
        pingPong.Update(new DiscreteTime(0.3));
        Assert.Equal((new DiscreteTime(0.2), 2), (pingPong.Time, pingPong.LoopCount));
        pingPong.JumpToTime(new DiscreteTime(1.5));
        Assert.Equal((new DiscreteTime(0.5), 3), (pingPong.Time, pingPong.LoopCount));

        var clamp = Timer(WrapMode.ClampForever, 1f, 0.9);
        // 0.9 + 0.5 stops at the end, 1. Unlike Once, ClampForever counts no loop and keeps
        // requesting Playing.
        clamp.Update(new DiscreteTime(0.5));
        Assert.Equal((new DiscreteTime(1), 0, TimeControlState.Playing), (clamp.Time, clamp.LoopCount, clamp.NextPlayState));
    }

    [Fact]
    public void LoopingEventsAcrossTheBoundaryAreTaggedWithTheirLoop()
    {
        var clip = EventClip(true, 0.5, 1.5);
        try
        {
            using var events = new NativeList<GatheredAnimationEvent>(Allocator.Persistent);
            // The clip loops over [0, 2]. The step from 1.2 to 2.6 crosses 1.5 in loop 0 and then
            // wraps, so 2.6 is 0.6 into loop 1 and it crosses 0.5 there.
            AnimationEventUtility.GatherAnimationEvents(ref *clip, new DiscreteTime(1.2), new DiscreteTime(2.6), events);
            Assert.Equal(new[] { (new DiscreteTime(1.5), 0), (new DiscreteTime(0.5), 1) }, new[] { (events[0].Time, events[0].Loop), (events[1].Time, events[1].Loop) });
        }
        finally
        {
            NativeMemory.Free(clip);
        }
    }

    [Fact]
    public void ClipLayoutMatchesTheNativeSizes() => ClipLayout.AssertLayout();
}

static class MappedBindingExtensions
{
    /// <summary>
    /// Each entry becomes a (ClipIndex, RigIndex) pair, so a whole binding map can be compared
    /// against an array with Assert.Equal.
    /// </summary>
    public static (int, int)[] ToTuples(this NativeArray<ClipInstance.MappedBinding>.ReadOnly map)
        => Enumerable.Range(0, map.Length).Select(i => (map[i].ClipIndex, map[i].RigIndex)).ToArray();
}
