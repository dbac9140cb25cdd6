/*
 * Distinguishes two target kinds by implicit value: Function 0, Field 1.
 */
namespace UnityEngine.Bindings
{
    public enum TargetType
    {
        Function,
        Field
    }
}
