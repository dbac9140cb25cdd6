// Stand-in for the engine's OpenType layout types in UnityEngine.TextCore.LowLevel (OTL_* as native code fills them, OpenTypeLayout*).
using System;
using System.Collections.Generic;

namespace UnityEngine.TextCore.LowLevel
{
    public struct OTL_Tag
    {
        public byte c0;
        public byte c1;
        public byte c2;
        public byte c3;

        public override string ToString() => new string(new[] { (char)c0, (char)c1, (char)c2, (char)c3 });
    }

    public struct OTL_Language
    {
        public OTL_Tag tag;
        public uint[] featureIndexes;
    }

    public struct OTL_Script
    {
        public OTL_Tag tag;
        public OTL_Language[] languages;
    }

    public struct OTL_Feature
    {
        public OTL_Tag tag;
        public uint[] lookupIndexes;
    }

    [Serializable]
    public struct OpenTypeLayoutLanguage
    {
        public string tag;
        public uint[] featureIndexes;
    }

    [Serializable]
    public struct OpenTypeLayoutScript
    {
        public string tag;
        public List<OpenTypeLayoutLanguage> languages;
    }

    [Serializable]
    public struct OpenTypeLayoutFeature
    {
        public string tag;
        public uint[] lookupIndexes;
    }

    [Serializable]
    public struct OpenTypeLayoutTable
    {
        public List<OpenTypeLayoutScript> scripts;
        public List<OpenTypeLayoutFeature> features;
    }
}
