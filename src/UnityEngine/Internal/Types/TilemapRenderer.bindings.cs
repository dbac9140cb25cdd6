/*
 * Makes UnityEngine.Tilemaps.TilemapRenderer objects for the InstanceFactory base. The factory
 * holds no fields, and each call returns a fresh renderer built from its arguments.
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
    public sealed class TilemapRendererFactory : InstanceFactory
    {
        public override object CreateInstance(nuint argument0)
        {
            return new global::UnityEngine.Tilemaps.TilemapRenderer(argument0);
        }


        /// <summary>
        /// Forwards argument1 as well, unchanged and unread here.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            return new global::UnityEngine.Tilemaps.TilemapRenderer(argument0, argument1);
        }
    }
}
