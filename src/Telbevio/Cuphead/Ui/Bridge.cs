/*
 * Forwards UI text calls by reflection to three public methods of a type in the game's main
 * assembly, caching the lookups in static fields. Each public method calls Load first, so callers
 * need no setup order.
 */
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.Serialization;
using UnityEngine.Assertions;
using UnityEngine.Internal;

namespace Telbevio.Cuphead.Ui
{
    public static class Bridge
    {
        private static MethodInfo bind;
        private static MethodInfo display;
        private static MethodInfo select;

        private static void Load()
        {
            // Once bind is cached, the lookup is skipped; all three fields are filled in the same
            // pass below.
            if (bind != null) return;
            // Passing true makes GetType throw instead of returning null when the type cannot be
            // found.
            Type type = Type.GetType("Telbevio.Cuphead.NativeArabic, Assembly-CSharp", true);
            bind = type.GetMethod("BindUi");
            display = type.GetMethod("DisplayUi");
            select = type.GetMethod("SelectUiFont");
            if (bind == null || display == null || select == null) throw new MissingMethodException("Cuphead Arabic UI bridge");
        }

        public static void Bind(UnityEngine.UI.Text label, string logical)
        {
            Load();
            // A null target means the found method is invoked as a static.
            bind.Invoke(null, new object[] { label, logical });
        }

        public static string Display(UnityEngine.UI.Text label, int mode)
        {
            Load();
            return (string)display.Invoke(null, new object[] { label, mode });
        }

        public static Font Select(Font font, UnityEngine.UI.Text label)
        {
            Load();
            return (Font)select.Invoke(null, new object[] { font, label });
        }
    }
}
