/*
 * Describes audio extension plugins by assembly, namespace and type name, and finds and caches the
 * matching CLR type when it is first asked for. It also pairs these descriptions with a property
 * name for spatializer or ambisonic plugins. AudioExtensionDefinition builds an assembly-qualified
 * name and looks the type up through Type.GetType. The spatializer and ambisonic holders only keep
 * references to definitions and resolve nothing themselves. GetExtensionTypeHandle lets callers
 * fetch the resolved type through WinRTBridge handles.
 */
using System;

namespace UnityEngine
{
    internal class AudioExtensionDefinition
    {
        protected string assemblyName;
        protected string extensionNamespace;
        protected string extensionTypeName;
        /// <summary>
        /// Cached lookup result. It stays null while the named type can't be found, so each later
        /// GetExtensionType call tries the lookup again.
        /// </summary>
        protected Type extensionType;

        /// <summary>
        /// Copies only the three names and resolves the type again, rather than taking the source's
        /// cached Type.
        /// </summary>
        public AudioExtensionDefinition(AudioExtensionDefinition definition)
        {
            assemblyName = definition.assemblyName;
            extensionNamespace = definition.extensionNamespace;
            extensionTypeName = definition.extensionTypeName;
            extensionType = GetExtensionType();
        }

        public AudioExtensionDefinition(string assemblyNameIn, string extensionNamespaceIn, string extensionTypeNameIn)
        {
            assemblyName = assemblyNameIn;
            extensionNamespace = extensionNamespaceIn;
            extensionTypeName = extensionTypeNameIn;
            extensionType = GetExtensionType();
        }

        /// <summary>
        /// Builds "Namespace.Type, Assembly"; for example, namespace Foo, type Bar and assembly Baz
        /// give "Foo.Bar, Baz". Type.GetType returns null when no such type loads, which leaves the
        /// cache empty.
        /// </summary>
        public Type GetExtensionType() { if (extensionType == null) { extensionType = Type.GetType(extensionNamespace + "." + extensionTypeName + ", " + assemblyName); } return extensionType; }

        /// <summary>
        /// Sets no fields, so the names and the cached type stay null.
        /// </summary>
        protected internal AudioExtensionDefinition(UIntPtr nativePointer)
        {
        }

        /// <summary>
        /// Turns the instance handle back into a definition and returns a handle to its resolved
        /// Type. The args pointer is not read.
        /// </summary>
        public static unsafe long GetExtensionTypeHandle(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((AudioExtensionDefinition)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetExtensionType());
        }
    }

     internal class AudioSpatializerExtensionDefinition
    {
        public PropertyName spatializerName;
        public AudioExtensionDefinition definition;
        public AudioExtensionDefinition editorDefinition;

        /// <summary>
        /// Stores both definitions as given. The string name becomes a PropertyName through its
        /// implicit conversion on assignment.
        /// </summary>
        public AudioSpatializerExtensionDefinition(string spatializerNameIn, AudioExtensionDefinition definitionIn, AudioExtensionDefinition editorDefinitionIn)
        {
            spatializerName = spatializerNameIn;
            definition = definitionIn;
            editorDefinition = editorDefinitionIn;
        }

        protected internal AudioSpatializerExtensionDefinition(UIntPtr nativePointer)
        {
        }
    }

    internal class AudioAmbisonicExtensionDefinition
    {
        public PropertyName ambisonicPluginName;
        public AudioExtensionDefinition definition;

        public AudioAmbisonicExtensionDefinition(string ambisonicNameIn, AudioExtensionDefinition definitionIn)
        {
            ambisonicPluginName = ambisonicNameIn;
            definition = definitionIn;
        }

        protected internal AudioAmbisonicExtensionDefinition(UIntPtr nativePointer)
        {
        }
    }
}
