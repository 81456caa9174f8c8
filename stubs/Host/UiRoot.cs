// Stand-in for the host's UiRoot namespace: the root of the project's models.
using System;
using System.Collections.Generic;
namespace UiRoot
{
    public static unsafe class UiModelRoot
    {
        static readonly List<IntPtr> models_ = new List<IntPtr>();
        // The host adds each model subject of the project here.
        public static void addModel(void* model) { if (model != null) models_.Add((IntPtr)model); }
        public static bool hasModels() => models_.Count > 0;
    }
}
