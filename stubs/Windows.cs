// Stand-in for the Windows SDK and comutil types that Module1 names (security, resources,
// COM interfaces and values, critical sections, C++ exception records). Each is a shell sized
// to what the code reads, and IUnknown's reference counting is called through its vtable.


internal enum _SE_OBJECT_TYPE {
    SE_UNKNOWN_OBJECT_TYPE,
    SE_FILE_OBJECT,
}


[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct _ACL {
}


internal struct _EXPLICIT_ACCESS_W {
}


internal struct HINSTANCE__ {
}


internal struct HRSRC__ {
}


/// <summary>
/// A COM object: its first word points at a vtable whose first three slots are QueryInterface,
/// AddRef and Release.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct IUnknown {
}


[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct IStream {
}


[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
internal struct tagVARIANT {
}


/// <summary>
/// Laid out as the pthread mutex that the KERNEL32 stand-in uses for it.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
internal struct _RTL_CRITICAL_SECTION {
}


[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
internal struct _EXCEPTION_POINTERS {
}


internal struct _s__ThrowInfo {
}


/// <summary>
/// Points at its shared data: the wide text, the narrow text, then a 32-bit reference count.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct _bstr_t {
}


[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
internal struct _variant_t {
}


internal partial class Module1 {
    internal unsafe static uint AddRefUnknown(IUnknown* p) {
        return ((delegate* unmanaged<IUnknown*, uint>)((*((void***)(p)))[1]))(p);
    }


    internal unsafe static uint ReleaseUnknown(IUnknown* p) {
        return ((delegate* unmanaged<IUnknown*, uint>)((*((void***)(p)))[2]))(p);
    }
}
