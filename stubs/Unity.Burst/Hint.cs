// Stand-in for the engine's Burst compiler package: Unity.Burst.CompilerServices.Hint (branch hints
// that plain .NET ignores).
namespace Unity.Burst.CompilerServices
{
    public static class Hint
    {
        public static bool Unlikely(bool condition) => condition;
    }
}
