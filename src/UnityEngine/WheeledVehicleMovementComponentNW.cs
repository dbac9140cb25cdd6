/*
 * Exposes vehicle settings whose storage and logic live in the runtime: a readable and writable
 * differential-state array, a steering curve and four input rates that are read-only as
 * properties.
 */
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    public class WheeledVehicleMovementComponentNW : WheeledVehicleMovementComponent
    {
        public extern int[] vehicleDifferentialStates { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] set; }
        public extern AnimationCurve steeringCurve { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; }
        public extern VehicleInputRate throttleInputRate { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; }
        public extern VehicleInputRate brakeInputRate { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; }
        public extern VehicleInputRate handbrakeInputRate { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; }
        public extern VehicleInputRate steeringInputRate { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// steeringCurve has no setter, so this call is the only way this class offers to replace
        /// the curve.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public extern void SetSteeringCurve(AnimationCurve steeringCurve);
    }
}
