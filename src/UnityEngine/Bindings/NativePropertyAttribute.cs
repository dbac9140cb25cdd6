/*
 * Attribute type extending NativeMethodAttribute whose TargetType property throws
 * NotSupportedException on any read or write.
 */
using System;

#nullable disable
namespace UnityEngine.Bindings
{
  public class NativePropertyAttribute : NativeMethodAttribute
  {
    public TargetType TargetType
    {
      // Both accessors throw, so no TargetType value can be stored or read.
      get => throw new NotSupportedException("Method unstripping failed");
      set => throw new NotSupportedException("Method unstripping failed");
    }
  }
}
