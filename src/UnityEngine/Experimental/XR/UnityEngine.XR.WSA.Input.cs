/*
 * Declares a one-value enum in each of two XR namespaces, so both namespaces exist.
 */
using UnityEngine;
using UnityEngine.Scripting;

namespace UnityEngine.Experimental.XR
{
    public enum DeleteMe { Please }
}
namespace UnityEngine.XR.WSA.Input
{
    public enum DeleteMe { Please }
}
