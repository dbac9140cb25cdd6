/*
 * Serializable value type pairing a source Transform with a float weight, each read and written
 * through a plain property.
 */
using UnityEngine;
using System;
using System.Runtime.CompilerServices;

namespace UnityEngine.Animations
{
    [Serializable]
    public struct ConstraintSource
    {
        private Transform m_SourceTransform;
        private float m_Weight;

        public Transform sourceTransform { get { return m_SourceTransform; } set { m_SourceTransform = value; } }
        public float weight { get { return m_Weight; } set { m_Weight = value; } }
    }

}
