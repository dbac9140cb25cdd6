/*
 * Supplies default(UnityEngine.Tilemaps.TileData) as an object for the InstanceFactory base.
 * Neither override uses its arguments, so the result never depends on the caller's input.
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
    public sealed class TileDataFactory : InstanceFactory
    {
        /// <summary>
        /// This public parameterless constructor does no work.
        /// </summary>
        public TileDataFactory()
        {
        }


        public override object CreateInstance(nuint argument0)
        {
            return (object)default(global::UnityEngine.Tilemaps.TileData);
        }


        /// <summary>
        /// Ignores both arguments, including the pointer, and gives the same result as
        /// CreateInstance.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            return (object)default(global::UnityEngine.Tilemaps.TileData);
        }
    }
}
