/*
 * Creates UnityEngine.Tilemaps.Tile objects for the InstanceFactory base and keeps no state of its
 * own. Each override returns a new Tile built from exactly the arguments it received.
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
    public sealed class TileInstanceFactory : InstanceFactory
    {
        public override object CreateInstance(nuint argument0)
        {
            return new global::UnityEngine.Tilemaps.Tile(argument0);
        }


        /// <summary>
        /// The pointer is forwarded unread, so any null check or dereference happens, if at all,
        /// inside the Tile constructor.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            return new global::UnityEngine.Tilemaps.Tile(argument0, argument1);
        }
    }
}
