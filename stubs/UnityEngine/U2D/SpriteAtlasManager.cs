// Stand-in for the engine's UnityEngine.U2D.SpriteAtlas and SpriteAtlasManager: atlas requests go to the registered handler.
using System;

namespace UnityEngine.U2D
{
    public sealed class SpriteAtlas : Object
    {
    }

    public static class SpriteAtlasManager
    {
        public static event Action<string, Action<SpriteAtlas>> atlasRequested;
        public static event Action<SpriteAtlas> atlasRegistered;

        static bool RequestAtlas(string tag)
        {
            if (atlasRequested == null)
                return false;
            // The callback only raises atlasRegistered; unlike Unity, it does not register the
            // atlas with the engine first.
            atlasRequested(tag, atlas => atlasRegistered?.Invoke(atlas));
            return true;
        }

        internal static bool UnityEngine_U2D_SpriteAtlasManager_RequestAtlas_UnmanagedCallers(string tag) => RequestAtlas(tag);
        internal static void UnityEngine_U2D_SpriteAtlasManager_PostRegisteredAtlas_UnmanagedCallers(SpriteAtlas spriteAtlas) => atlasRegistered?.Invoke(spriteAtlas);
    }
}
