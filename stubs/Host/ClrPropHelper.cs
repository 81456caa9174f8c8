// Stand-in for the host's ClrPropHelper: property type names as native strings (each type's own identifier).
using System.Collections.Generic;
using System.Runtime.InteropServices;
public static unsafe class ClrPropHelper
{
    static readonly Dictionary<propEnums.PropertyType, System.IntPtr> names_ = new Dictionary<propEnums.PropertyType, System.IntPtr>();
    public static char* getPropTypeString(propEnums.PropertyType type)
    {
        if (!names_.TryGetValue(type, out var p)) names_[type] = p = Marshal.StringToHGlobalUni(type.ToString());
        return (char*)p;
    }
}
