/*
 * Gives the InstanceFactory base a way to make UnityEngine.Tilemaps.Tilemap objects. Neither
 * override keeps state or alters its input, so calls may come in any order.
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
    public sealed class TilemapFactory : InstanceFactory
    {
        public override object CreateInstance(nuint argument0)
        {
            return new global::UnityEngine.Tilemaps.Tilemap(argument0);
        }


        /// <summary>
        /// Selects the Tilemap constructor that takes both values and passes them through
        /// unchanged.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            return new global::UnityEngine.Tilemaps.Tilemap(argument0, argument1);
        }
    }
}
