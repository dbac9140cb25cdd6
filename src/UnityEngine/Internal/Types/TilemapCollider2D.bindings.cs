/*
 * Creates UnityEngine.Tilemaps.TilemapCollider2D objects for the InstanceFactory base by
 * forwarding the received arguments unchanged to the matching constructor.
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
    public sealed class TilemapCollider2DFactory : InstanceFactory
    {
        /// <summary>
        /// This public parameterless constructor sets nothing, so every factory instance behaves
        /// the same.
        /// </summary>
        public TilemapCollider2DFactory()
        {
        }


        public override object CreateInstance(nuint argument0)
        {
            return new global::UnityEngine.Tilemaps.TilemapCollider2D(argument0);
        }


        /// <summary>
        /// Works like CreateInstance but picks the constructor that also takes argument1, which is
        /// passed on unread.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            return new global::UnityEngine.Tilemaps.TilemapCollider2D(argument0, argument1);
        }
    }
}
