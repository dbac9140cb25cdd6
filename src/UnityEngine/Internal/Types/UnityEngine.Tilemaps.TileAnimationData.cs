/*
 * Returns default(UnityEngine.Tilemaps.TileAnimationData) as object from both InstanceFactory
 * overrides. Every result is therefore the same default value, whatever the arguments.
 */
using System;
using scm = System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.Bindings;
using UnityEngine.Scripting;
using UnityEngine.Rendering;
using UnityEngine.Internal;

namespace UnityEngine.Internal.Types
{
    public sealed class TileAnimationDataFactory : InstanceFactory
    {
        /// <summary>
        /// argument0 is ignored.
        /// </summary>
        public override object CreateInstance(nuint argument0)
        {
            return (object)default(global::UnityEngine.Tilemaps.TileAnimationData);
        }


        /// <summary>
        /// Neither argument is read, and argument1 is not dereferenced, so the result matches
        /// CreateInstance exactly.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            return (object)default(global::UnityEngine.Tilemaps.TileAnimationData);
        }
    }
}
