/*
 * Exposes a native software rasterizer for occlusion culling as a static facade. Managed code
 * selects the rasterizer and its settings, passes occluder geometry, height maps and removed tile
 * ids through the Produce* methods, then reads visibility and counters back. Dynamic occluders are
 * added and removed by a uint game object id, and dynamic occludees are registered as a Bounds
 * array that yields an int. Nearly all members are InternalCall externs; the few managed wrappers
 * only forward their struct arguments by reference.
 */
using UnityEngine.Scripting;

using System.Runtime.CompilerServices;
using UnityEngine.Bindings;
using UnityEngine.Profiling;
using UnityEngine.Rendering;
using UnityEngine.Assertions;
using Unity.Jobs.LowLevel.Unsafe;

namespace UnityEngine
{
    public sealed class SoftwareOcclusionCulling
    {
        /// <summary>
        /// A managed-only switch that starts false. Unlike the SIMD and rasterizer settings, it has
        /// no native getter or setter paired with it.
        /// </summary>
        public static bool enableMocJob = false;
        /// <summary>
        /// None is 0 and the others take the next values in order, so ERasterizer_Intel13 is 1,
        /// ERasterizer_AHAM15 is 2 and ERasterizer_HiZ is 3. Reordering them changes the numbers
        /// that SetCurrentRasterizer passes to native code.
        /// </summary>
        public enum ESoftwareRasterizerType
        {
            None = 0,
            ERasterizer_Intel13,
            ERasterizer_AHAM15,
            ERasterizer_HiZ,
        }
        /// <summary>
        /// ThreadAndSerializationSafe appears only here and on GetCurrentRasterizer and
        /// SetCurrentRasterizer. It lets the binding layer accept these calls away from the main
        /// thread.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [ThreadAndSerializationSafe]
        public static extern int SimpllyCallNative();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [ThreadAndSerializationSafe]
        public static extern ESoftwareRasterizerType GetCurrentRasterizer();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern bool GetUseSIMD();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern void SetUseSIMD(bool enable);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [ThreadAndSerializationSafe]
        public static extern void SetCurrentRasterizer(ESoftwareRasterizerType rtype);
        /// <summary>
        /// The array and the count n go to native code as given; nothing on the managed side checks
        /// n against tileids.Length.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern void ProduceRemovedTileidToTmpBuffer(int[] tileids, int n);
        /// <summary>
        /// Geometry arrives as flat parallel arrays grouped by name: eachOccluder* entries per
        /// occluder, eachPolyPtCnts, normalForEachPoly and polyCenters per polygon, and points and
        /// IsOnContour per point. No managed check ties their lengths to nOccluder or to each
        /// other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern void ProduceOccluderToTmpBuffer(int tileid,
            int nOccluder, int[] eachOccluderPolyCnts,
            Vector4[] eachOccluderAabb,
            Vector3[] eachOccluderAabbCenter,
            int[] eachPolyPtCnts,
            Vector3[] normalForEachPoly,
            Vector3[] polyCenters, Vector3[] points, byte[] IsOnContour);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern void ProduceHeightMapToTmpBuffer(float unitlen, float xoffsetAddl2W, float zoffsetAddl2W, int xsize, int zsize, short[] heightmap);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern void ProduceCmdCleanAllData();
        /// <summary>
        /// All five counters are ref parameters, so the caller must assign each one before the call
        /// and reads the native values afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern void GetBufferDebugData(ref int nTileidRemoverBuffer, ref int nOccluderAddBuffer, ref int nMainBuffer, ref int srStepDebugNumber, ref int srStepInPolygonDebugNumber);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern void FillDebugData(Color[] outputRGBAbuf);
        /// <summary>
        /// Because n is passed by ref, native code can read the value the caller sets and write a
        /// new one back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern void FillOccluderDebugData(Vector3[] occluderCenters, ref int n);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern int GetSftWidth();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern int GetSftHeight();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern void SetMaxSqr2Cmas(uint newMaxSqr2Cmas);
        /// <summary>
        /// The Vector3 parameter is already a copy, so passing it by ref to the native call leaves
        /// the caller's vector unchanged. AddDynamicObjectOccluderData and QueryVisibility use the
        /// same pattern.
        /// </summary>
        public static void SetWorldOriginShift(Vector3 shiftVector) { INTERNAL_CALL_SetWorldOriginShift(ref shiftVector); }
        [MethodImpl(MethodImplOptions.InternalCall)] private static extern void INTERNAL_CALL_SetWorldOriginShift(ref Vector3 shiftVector);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern void SetHeightMapSampleIteration(int iteration);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern void SetHeightMapSampleStep(int step);

        public static void AddDynamicObjectOccluderData(Vector3 normal, Vector3 center, Vector3[] points, int[] isOnConcaveContours, uint gameObjectId,
            Vector4[] aabb,
            Vector3 aabbCenter)
        {
            INTERNAL_CALL_AddDynamicObjectOccluderData(ref normal, ref center, points, isOnConcaveContours, gameObjectId, aabb, ref aabbCenter);
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern void INTERNAL_CALL_AddDynamicObjectOccluderData(ref Vector3 normal, ref Vector3 center,
            Vector3[] points, int[] isOnConcaveContours, uint gameObjectId,
            Vector4[] aabb,
            ref Vector3 aabbCenter);
        /// <summary>
        /// Takes the same uint id given to AddDynamicObjectOccluderData and returns the bool
        /// produced by native code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern bool RemoveDynamicObjectOccluderData(uint gameObjectId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern void ClearAllDynamicObjectOccluderData();
        /// <summary>
        /// Two variants take the path either as a string or as a HalfString, with the same offset
        /// and flag, and both return a bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern bool ReadHeightMapAndProduceToTmpBuffer(string apkOrObbOrFilePath, int offset, bool transferPointerDirectly);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern bool ReadHeightMapAndProduceToTmpBufferHalfString(HalfString apkOrObbOrFilePath, int offset, bool transferPointerDirectly);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern void SetEnableIgnoreRasterization(bool enable);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern int GetRasterizedPolyCnt();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern int GetCulledRenderNodeCnt();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern int GetHISMRasterizedInstanceCnt();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern int GetHISMCullInstanceCnt();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern int GetMaxRasterizedPolyCnt();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern void SetMaxRasterizedPolyCnt(int limit);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern int GetDrawLineCnt();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern void CleanAllDataImmediately();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern void InitSoftRasterizerResolution(int width, int height);
        /// <summary>
        /// The handle and index are forwarded unchanged. The handle shares its name with the int
        /// that RemoveDynamicOccludees takes, and AddDynamicOccludees returns an int.
        /// </summary>
        public static bool QueryVisibility(Bounds worldBounds, int handle, int index) { var a = INTERNAL_CALL_QueryVisibility(ref worldBounds, handle, index); return a; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        private static extern bool INTERNAL_CALL_QueryVisibility(ref Bounds worldBounds, int handle, int index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern int AddDynamicOccludees(Bounds[] worldBounds);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern void RemoveDynamicOccludees(int handle);
    }
}
