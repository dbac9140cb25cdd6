/*
 * Creates UnityEngine.Tilemaps.ITilemap objects on behalf of the InstanceFactory base. Each
 * override hands its arguments straight to an ITilemap constructor and returns the result typed as
 * object.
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
    public sealed class TilemapInterfaceFactory : InstanceFactory
    {
        public override object CreateInstance(nuint argument0)
        {
            return new global::UnityEngine.Tilemaps.ITilemap(argument0);
        }


        /// <summary>
        /// Uses the two-argument ITilemap constructor and passes the pointer on without reading or
        /// checking it here.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            return new global::UnityEngine.Tilemaps.ITilemap(argument0, argument1);
        }
    }
}
