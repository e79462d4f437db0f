internal partial class Module1 {
    /// <summary>
    /// Progress marker for startup work, set back to NotStarted by ResetStartupState.
    /// FixedAddressValueType keeps each of these static value-type fields at one address for its
    /// lifetime, so native code can hold a pointer to it.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static b.Progress.State startupState;
    
    /// <summary>
    /// Set to false by ResetUnloadRequested.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool unloadRequested;
    
    /// <summary>
    /// Progress marker for domain-level work, set back to NotStarted by ResetDomainState.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static b.Progress.State domainState;
    
    /// <summary>
    /// Progress marker for thread-level work, set back to NotStarted by ResetThreadState.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static b.Progress.State threadState;
    
    /// <summary>
    /// Gate for OnProcessExit. The first caller swaps 0 for 1 with Interlocked.Exchange and runs
    /// the exit work; later callers read 1 and do nothing. ResetUnloadGuard sets it back to 0 so
    /// the work can run again.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int unloadGuard;
    
    /// <summary>
    /// OnProcessExit does nothing while this is 0; ResetUnloadRegistered sets it to 0.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int unloadRegistered;
    
    /// <summary>
    /// Progress marker for process-level work, set back to NotStarted by ResetProcessState.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static b.Progress.State processState;
    
    /// <summary>
    /// Slot count of the table made by _initatexit_app_domain: 32 slots fill its 256 bytes when
    /// each delegate*&lt;void&gt; is 8 bytes.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;
    
    /// <summary>
    /// Start of that table, kept as EncodePointer output, so it has to pass through DecodePointer
    /// before it is dereferenced.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// End of the used part of the table; _initatexit_app_domain sets it equal to the start, which
    /// marks the list as empty.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;
    
    /// <summary>
    /// Counts EnsureThreadData calls not yet matched by ReleaseLockCount. IncrementLockCount
    /// restarts it at 0 when it creates the thread data object, and DecrementLockCount calls bwi
    /// when it drops to 0.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int lockCount;
    
    /// <summary>
    /// A GCHandle held as a raw pointer; GetThreadDataObject rebuilds the handle from it, and
    /// SetThreadDataObject clears it before passing the new object to bwg.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal unsafe static void* threadDataPointer;


    /// <summary>
    /// Reverses EncodePointer within the same process; the exit-table start pointers in this class
    /// are stored in encoded form.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
    [System.Security.SecurityCritical]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* DecodePointer(void* Ptr);
    
    
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "_encoded_null", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SecurityCritical]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* _encoded_null();
    
    
    /// <summary>
    /// Returns an encoded form of Ptr that only DecodePointer turns back into the address.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [System.Security.SecurityCritical]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* EncodePointer(void* Ptr);
    
    
    /// <summary>
    /// Writes owner, group, DACL or SACL to a named object, with p2 selecting which parts apply;
    /// the result is a Win32 error code, 0 on success, not a last-error value.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("ADVAPI32.dll", EntryPoint = "SetNamedSecurityInfoW", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint SetNamedSecurityInfoW(char* p0, _SE_OBJECT_TYPE p1, uint p2, void* p3, void* p4, _ACL* p5, _ACL* p6);
    
    
    /// <summary>
    /// Builds a new ACL from the p0 entries in p1 merged with the existing ACL p2; the new ACL
    /// comes back through p3 and is released with LocalFree, as FreeSecurityDescriptor does for its
    /// pNewDACL argument.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("ADVAPI32.dll", EntryPoint = "SetEntriesInAclW", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint SetEntriesInAclW(uint p0, _EXPLICIT_ACCESS_W* p1, _ACL* p2, _ACL** p3);
    
    
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "memset", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* memset(void* p0, int p1, ulong p2);
    
    
    /// <summary>
    /// The descriptor returned through p7 is allocated by the system and released with LocalFree;
    /// the owner, group and ACL pointers returned through p3 to p6 point inside it and are not
    /// freed on their own.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("ADVAPI32.dll", EntryPoint = "GetNamedSecurityInfoW", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint GetNamedSecurityInfoW(char* p0, _SE_OBJECT_TYPE p1, uint p2, void** p3, void** p4, _ACL** p5, _ACL** p6, void** p7);
    
    
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "SetLastError", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void SetLastError(uint p0);
    
    
    /// <summary>
    /// The buffer size in p1 is in characters and is updated by the call; a zero return means
    /// failure.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("ADVAPI32.dll", EntryPoint = "GetUserNameW", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetUserNameW(char* p0, uint* p1);
    
    
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "LocalFree", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* LocalFree(void* p0);
    
    
    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", EntryPoint = "ReleaseLocaleFacet", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseLocaleFacet(std.locale.facet* p0);
    
    
    /// <summary>
    /// Stops after p1 characters when no terminator is found, which lets SafeStringLength bound its
    /// scan.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "wcsnlen", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong wcsnlen(char* p0, ulong p1);
    
    
    [System.Runtime.InteropServices.DllImport("Security.Native", EntryPoint = "GetModuleInstance", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HINSTANCE__* GetModuleInstance(ATL.CAtlBaseModule* p0, int p1);
    
    
    /// <summary>
    /// FindResourceExW takes the type before the name, the reverse of FindResourceW; the two
    /// FindStringResourceImage overloads pass the same two values in these two orders.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "FindResourceExW", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HRSRC__* FindResourceExW(HINSTANCE__* p0, char* p1, char* p2, ushort p3);
    
    
    /// <summary>
    /// Both the destination size p1 and the copy length p3 count wide characters; the errno result
    /// is passed to CheckErrno by CopyCharsSafe.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "wmemcpy_s", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int wmemcpy_s(char* p0, ulong p1, char* p2, ulong p3);
    
    
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "FindResourceW", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HRSRC__* FindResourceW(HINSTANCE__* p0, char* p1, char* p2);
    
    
    /// <summary>
    /// LoadResource followed by LockResource yields a pointer to the resource bytes, and
    /// SizeofResource gives their length; none of these results needs to be freed.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "LoadResource", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* LoadResource(HINSTANCE__* p0, HRSRC__* p1);
    
    
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "LockResource", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* LockResource(void* p0);
    
    
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "SizeofResource", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint SizeofResource(HINSTANCE__* p0, HRSRC__* p1);
    
    
    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", EntryPoint = "ThrowLengthError", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ThrowLengthError(sbyte* p0);
    
    
    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", EntryPoint = "OrphanAllIterators", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OrphanAllIterators(std._Container_base12* p0);
    
    
    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", EntryPoint = "FreeContainerProxy", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FreeContainerProxy(std._Container_base12* p0);
    
    
    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", EntryPoint = "ConstructContainerBase", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std._Container_base12* ConstructContainerBase(std._Container_base12* p0);
    
    
    /// <summary>
    /// memmove_s and memcpy_s take byte sizes, so the character helpers below double their
    /// character counts before calling them.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "memmove_s", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int memmove_s(void* p0, ulong p1, void* p2, ulong p3);
    
    
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "memmove", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* memmove(void* p0, void* p1, ulong p2);
    
    
    /// <summary>
    /// The char argument is marshalled as an unsigned 16-bit value to match the native wide
    /// character.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "wcsrchr", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* wcsrchr(char* p0, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)] char p1);
    
    
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "wcsstr", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* wcsstr(char* p0, char* p1);
    
    
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "_wcsicmp", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int _wcsicmp(char* p0, char* p1);
    
    
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "isxdigit", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int isxdigit(int p0);
    
    
    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", EntryPoint = "ThrowBadAlloc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void ThrowBadAlloc();
    
    
    [System.Runtime.InteropServices.DllImport("Security.Native", EntryPoint = "OpenStore", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int OpenStore(Exchange.STORE_PARAM* p0, _base.ff* p1);
    
    
    [System.Runtime.InteropServices.DllImport("Security.Native", EntryPoint = "ReleaseStoreParam", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ReleaseStoreParam(Exchange.STORE_PARAM* p0);
    
    
    [System.Runtime.InteropServices.DllImport("Security.Native", EntryPoint = "ConstructStoreParam", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Exchange.STORE_PARAM* ConstructStoreParam(Exchange.STORE_PARAM* p0);
    
    
    /// <summary>
    /// With p3 = -1 the input is read through its terminator and the count includes it; with p5 = 0
    /// only the needed size is returned, which GetCharCount(sbyte*) relies on.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "MultiByteToWideChar", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int MultiByteToWideChar(uint p0, uint p1, sbyte* p2, int p3, char* p4, int p5);
    
    
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "lstrlenA", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int lstrlenA(sbyte* p0);
    
    
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "DeleteFileW", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int DeleteFileW(char* p0);
    
    
    [System.Runtime.InteropServices.DllImport("Security.Native", EntryPoint = "OpenMessageFile", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int OpenMessageFile(char* p0, _base.cc* p1);
    
    
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "wcslen", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong wcslen(char* p0);
    
    
    [System.Runtime.InteropServices.DllImport("Security.Native", EntryPoint = "CloneStream", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CloneStream(IStream* p0, uint p1, IStream** p2);
    
    
    /// <summary>
    /// VariantCopy clears its destination first, so the destination must already hold a valid
    /// variant; CopyVariantT calls VariantInit before it for that reason.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("OLEAUT32.dll", EntryPoint = "VariantCopy", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int VariantCopy(tagVARIANT* p0, tagVARIANT* p1);
    
    
    [System.Runtime.InteropServices.DllImport("OLEAUT32.dll", EntryPoint = "VariantInit", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void VariantInit(tagVARIANT* p0);
    
    
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "memcpy_s", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int memcpy_s(void* p0, ulong p1, void* p2, ulong p3);
    
    
    /// <summary>
    /// Reached from CheckComResult with negative HRESULTs only; it always ends in a throw and never
    /// returns.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static void _com_issue_error(int p0) {
        // comutil's native error hook cannot throw into managed code here, so the HRESULT is
        // raised as the matching managed exception directly.
        throw System.Runtime.InteropServices.Marshal.GetExceptionForHR(p0);
    }
    
    
    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", EntryPoint = "ThrowOutOfRange", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ThrowOutOfRange(sbyte* p0);
    
    
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "memcpy", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* memcpy(void* p0, void* p1, ulong p2);
    
    
    /// <summary>
    /// malloc under another name; memory from it is released with FreeMemory (free), not with
    /// delete.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "malloc", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* AllocateMemory(ulong p0);
    
    
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "strlen", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong strlen(sbyte* p0);
    
    
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "__CxxUnregisterExceptionObject", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);
    
    
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "__CxxQueryExceptionSize", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxQueryExceptionSize();
    
    
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "__CxxDetectRethrow", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxDetectRethrow(void* p0);
    
    
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "__CxxRegisterExceptionObject", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);
    
    
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "__CxxExceptionFilter", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);
    
    
    /// <summary>
    /// Blocks released by delete in the Deallocate* and Delete* methods below come through this
    /// allocation path or a matching allocator.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "new", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* @new(ulong p0);
    
    
    /// <summary>
    /// Both ConstructException overloads bind to one entry point: this one copies an existing
    /// exception, the next builds one from a message pointer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "ConstructException", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.exception* ConstructException(std.exception* p0, std.exception* p1);
    
    
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "ConstructException", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.exception* ConstructException(std.exception* p0, sbyte** p1);
    
    
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "DestroyException", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyException(std.exception* p0);
    
    
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "_CxxThrowException", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);
    
    
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "free", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FreeMemory(void* p0);
    
    
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "delete", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0);
    
    
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "SetEvent", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SetEvent(void* p0);
    
    
    [System.Runtime.InteropServices.DllImport("Security.Native", EntryPoint = "DestroyMailboxDump", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyMailboxDump(MapiHelper.DumpMailboxToPST* p0);
    
    
    [System.Runtime.InteropServices.DllImport("Security.Native", EntryPoint = "ConstructMailboxDump", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MapiHelper.DumpMailboxToPST* ConstructMailboxDump(MapiHelper.DumpMailboxToPST* p0);
    
    
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "DeleteCriticalSection", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);
    
    
    /// <summary>
    /// Returns the byte length of a BSTR without its terminator; DuplicateComBstr uses it so odd
    /// byte counts survive a copy.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("OLEAUT32.dll", EntryPoint = "SysStringByteLen", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint SysStringByteLen(char* p0);
    
    
    [System.Runtime.InteropServices.DllImport("OLEAUT32.dll", EntryPoint = "SysAllocStringByteLen", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* SysAllocStringByteLen(sbyte* p0, uint p1);
    
    
    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", EntryPoint = "__ExceptionPtrCopy", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __ExceptionPtrCopy(void* p0, void* p1);
    
    
    [System.Runtime.InteropServices.DllImport("Security.Native", EntryPoint = "_getFiberPtrId", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* _getFiberPtrId();
    
    
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "_amsg_exit", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _amsg_exit(int p0);
    
    
    [System.Runtime.InteropServices.DllImport("Security.Native", EntryPoint = "__security_init_cookie", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();
    
    
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "Sleep", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void Sleep(uint p0);
    
    
    /// <summary>
    /// Runs the runtime library's exit-time cleanup without ending the process; RunExitCleanup
    /// calls it only while ays is set.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "_cexit", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();
    
    
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "__FrameUnwindFilter", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);
    
    
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "terminate", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void terminate();
    
    
    /// <summary>
    /// Releases each argument with LocalFree only when it is non-null, so it can be called with
    /// either, both or neither set.
    /// </summary>
    internal static unsafe void FreeSecurityDescriptor(void* pSD, _ACL* pNewDACL) {
        if ((pSD != null)) {
            LocalFree(pSD);
        }
        if ((pNewDACL != null)) {
            LocalFree(pNewDACL);
        }
    }
    
    
    [System.Runtime.CompilerServices.SpecialName()]
    internal unsafe static std.locale* AssignLocale(std.locale* c, std.locale* _Right) {
        // _Right's facet gains a reference (its count follows the vtable) before c's old one loses
        // one, so a locale assigned to itself keeps its facet.
        (((ulong*)((*((std.locale.facet**)(_Right)))))[1])++;
        ReleaseLocaleFacet((*((std.locale.facet**)(c))));
        (*(c)) = (*(_Right));
        return c;
    }
    
    
    internal unsafe static void DestroySystemError(std.system_error* c) {
        DestroyRuntimeError(((std.runtime_error*)(c)));
    }
    
    
    /// <summary>
    /// Destruction walks ios_base::failure to system_error to runtime_error to exception, and only
    /// that last step calls into the runtime library, through DestroyException.
    /// </summary>
    internal unsafe static void DestroyIosFailure(std.ios_base.failure* c) {
        DestroySystemError(((std.system_error*)(c)));
    }
    
    
    /// <summary>
    /// Negative HRESULTs are failures and become managed exceptions through _com_issue_error; zero
    /// and positive success codes such as 1 pass without effect.
    /// </summary>
    internal static void CheckComResult(int hr) {
        if ((hr < 0)) {
            _com_issue_error(hr);
        }
    }
    
    
    /// <summary>
    /// The struct is copied bit for bit, and AddRefBstrT then passes the shared pointer to bcp, so
    /// c and s end up sharing one payload.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal unsafe static _bstr_t* AssignBstrT(_bstr_t* c, _bstr_t* s) {
        (*(c)) = (*(s));
        AddRefBstrT(c);
        return c;
    }
    
    
    /// <summary>
    /// A zero first field means no payload is held, so bcp is not called.
    /// </summary>
    internal unsafe static void AddRefBstrT(_bstr_t* c) {
        if (((*((long*)(c))) != 0L)) {
            bcp((*((long*)(c))));
        }
    }
    
    
    /// <summary>
    /// VariantInit comes first because VariantCopy clears its destination before copying, and raw
    /// memory would otherwise be read as a variant; a failed copy throws through CheckComResult.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal unsafe static _variant_t* CopyVariantT(_variant_t* c, _variant_t* varSrc) {
        VariantInit(((tagVARIANT*)(c)));
        CheckComResult(VariantCopy(((tagVARIANT*)(c)), ((tagVARIANT*)(varSrc))));
        return c;
    }
    
    
    /// <summary>
    /// The native attachment, folder and mailbox objects keep their name string as their first
    /// field, so the object pointer doubles as the string pointer; the name getters further down
    /// read it the same way.
    /// </summary>
    internal unsafe static void SetAttachmentName(CNativeAttachment* c, char* value) {
        AssignString(((ATL.cj*)(c)), value);
    }
    
    
    /// <summary>
    /// The flag is the first byte of the native message. GetMessageFlag reads it back and treats
    /// any non-zero byte as true; the U1 marshalling keeps the bool one byte wide.
    /// </summary>
    internal unsafe static void SetMessageFlag(CNativeMailMessage* c, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool value) {
        *((bool*)(c)) = value;
    }
    
    
    internal unsafe static void SetFolderName(CNativeFolder* c, char* value) {
        AssignString(((ATL.cj*)(c)), value);
    }
    
    
    internal unsafe static void SetMailboxName(CNativeMailbox* c, char* value) {
        AssignString(((ATL.cj*)(c)), value);
    }
    
    
    internal unsafe static void ReleaseStreamHolder(ATL.cg* c) {
        bhk(((ATL.fh*)(c)));
    }
    
    
    internal unsafe static ATL.cj* ConstructString(ATL.cj* c) {
        bih(((ATL.ck*)(c)), bjp());
        return c;
    }
    
    
    /// <summary>
    /// Releases the string through its data header, which GetStringData locates just before the
    /// characters.
    /// </summary>
    internal unsafe static void DestroyString(ATL.cj* c) {
        ReleaseStringData(((ATL.ck*)(c)));
    }
    
    
    internal unsafe static ATL.cj* AssignString(ATL.cj* c, char* pszSrc) {
        AssignChars(((ATL.ck*)(c)), pszSrc);
        return c;
    }
    
    
    internal unsafe static ATL.cj* AssignFromSimple(ATL.cj* c, ATL.ck* str) {
        AssignSimple(((ATL.ck*)(c)), str);
        return c;
    }
    
    
    /// <summary>
    /// A null psz makes IsValidString return 0, so bqi is called with a fixed failure code before
    /// any comparison; otherwise the result is that of _wcsicmp: negative, zero or positive.
    /// </summary>
    internal unsafe static int CompareNoCase(ATL.cj* c, char* psz) {
        if ((IsValidString(psz, int.MaxValue) == 0)) {
            bqi(-2147467259);
        }
        return CompareIgnoreCase(GetString(((ATL.ck*)(c))), psz);
    }
    
    
    /// <summary>
    /// Subtracting the two addresses gives bytes, and shifting right by one halves that into a char
    /// index: a match 10 bytes past the start is index 5. A character that does not occur gives -1.
    /// </summary>
    internal unsafe static int ReverseFind(ATL.cj* c, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)] char ch) {
        char* psz = FindLastChar(GetString(((ATL.ck*)(c))), ch);
        if ((psz == null)) {
            return -1;
        }
        return ((int)((((long)(psz)) 
                    - (((long)(GetString(((ATL.ck*)(c))))))) >> 1));
    }
    
    
    /// <summary>
    /// The string object's first field is the character pointer itself; no length or header is
    /// read.
    /// </summary>
    internal unsafe static char* GetChars(ATL.ck* c) {
        return (*(((char**)(c))));
    }
    
    
    /// <summary>
    /// Zeroing the single pointer-size field leaves the holder empty.
    /// </summary>
    internal unsafe static _base.ci* InitItemPointer(_base.ci* c) {
        (*((long*)(c))) = 0L;
        return c;
    }
    
    
    /// <summary>
    /// The target is zeroed before bin runs, so that call never finds leftover memory posing as a
    /// held pointer. InitAttachmentPointer, InitMessagePointer, InitFolderPointer,
    /// InitMailboxPointer and InitStorePointer repeat this zero-then-copy order.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal unsafe static _base.ci* InitItemPointer(_base.ci* c, _base.ci* lp) {
        (*((long*)(c))) = 0L;
        bin(c, lp);
        return c;
    }
    
    
    internal unsafe static Exchange.Recipient* GetRecipient(_base.fb* c) {
        return (*(((Exchange.Recipient**)(c))));
    }
    
    
    [System.Runtime.CompilerServices.SpecialName()]
    internal unsafe static _base.cd* InitAttachmentPointer(_base.cd* c, _base.cd* lp) {
        (*((long*)(c))) = 0L;
        bge(c, lp);
        return c;
    }
    
    
    internal unsafe static Exchange.Attachment* GetAttachment(_base.cd* c) {
        return (*(((Exchange.Attachment**)(c))));
    }
    
    
    internal unsafe static _base.cc* InitMessagePointer(_base.cc* c) {
        (*((long*)(c))) = 0L;
        return c;
    }
    
    
    /// <summary>
    /// Takes a raw message pointer instead of another holder; both forms hand the work to bgi after
    /// zeroing.
    /// </summary>
    internal unsafe static _base.cc* InitMessagePointer(_base.cc* c, Exchange.Msg* lp) {
        (*((long*)(c))) = 0L;
        bgi(c, lp);
        return c;
    }
    
    
    [System.Runtime.CompilerServices.SpecialName()]
    internal unsafe static _base.cc* InitMessagePointer(_base.cc* c, _base.cc* lp) {
        (*((long*)(c))) = 0L;
        bgi(c, lp);
        return c;
    }
    
    
    internal unsafe static Exchange.Msg* GetMsg(_base.cc* c) {
        return (*(((Exchange.Msg**)(c))));
    }
    
    
    [System.Runtime.CompilerServices.SpecialName()]
    internal unsafe static _base.ce* InitFolderPointer(_base.ce* c, _base.ce* lp) {
        (*((long*)(c))) = 0L;
        bgn(c, lp);
        return c;
    }
    
    
    internal unsafe static Exchange.Folder* GetFolder(_base.ce* c) {
        return (*(((Exchange.Folder**)(c))));
    }
    
    
    /// <summary>
    /// Returns the same value as GetFolder.
    /// </summary>
    internal unsafe static Exchange.Folder* DerefFolder(_base.ce* c) {
        return (*(((Exchange.Folder**)(c))));
    }
    
    
    internal unsafe static void DestroyMessageDeque(std.fe* c) {
        bje(c);
    }
    
    
    [System.Runtime.CompilerServices.SpecialName()]
    internal unsafe static _base.cf* InitMailboxPointer(_base.cf* c, _base.cf* lp) {
        (*((long*)(c))) = 0L;
        bhb(c, lp);
        return c;
    }
    
    
    internal unsafe static Exchange.Mailbox* GetMailbox(_base.cf* c) {
        return (*(((Exchange.Mailbox**)(c))));
    }
    
    
    internal unsafe static Exchange.Mailbox* DerefMailbox(_base.cf* c) {
        return (*(((Exchange.Mailbox**)(c))));
    }
    
    
    internal unsafe static _base.ff* InitStorePointer(_base.ff* c) {
        (*((long*)(c))) = 0L;
        return c;
    }
    
    
    [System.Runtime.CompilerServices.SpecialName()]
    internal unsafe static _base.ff* InitStorePointer(_base.ff* c, _base.ff* lp) {
        (*((long*)(c))) = 0L;
        bji(c, lp);
        return c;
    }
    
    
    internal unsafe static Exchange.Store* GetStore(_base.ff* c) {
        return (*(((Exchange.Store**)(c))));
    }
    
    
    /// <summary>
    /// ClearStreamPointer zeroes the holder before any use, so it starts empty.
    /// </summary>
    internal unsafe static ATL.cg* ConstructStreamHolder(ATL.cg* c) {
        ClearStreamPointer(((ATL.fh*)(c)));
        return c;
    }
    
    
    internal unsafe static IStream* GetStream(ATL.fh* c) {
        return (*(((IStream**)(c))));
    }
    
    
    /// <summary>
    /// Returns the field's address instead of its value, so a callee can write a stream pointer
    /// straight into the holder; whatever the field held is overwritten.
    /// </summary>
    internal unsafe static IStream** GetStreamAddress(ATL.fh* c) {
        return ((IStream**)(c));
    }
    
    
    /// <summary>
    /// Reads the same field as GetStream, typed differently.
    /// </summary>
    internal unsafe static ATL._NoAddRefReleaseOnCComPtr* DerefStream(ATL.fh* c) {
        return (*(((ATL._NoAddRefReleaseOnCComPtr**)(c))));
    }
    
    
    /// <summary>
    /// Each typed iterator destructor forwards down to DestroyIteratorBase, which is empty, so
    /// destroying an iterator changes no container state here.
    /// </summary>
    internal unsafe static void DestroyRecipientIterator(std.fr* c) {
        DestroyRecipientIteratorBase(((std.gm*)(c)));
    }
    
    
    internal unsafe static void DestroyAttachmentIterator(std.fw* c) {
        DestroyAttachmentIteratorBase(((std.gn*)(c)));
    }
    
    
    internal unsafe static void DestroyFolderIterator(std.gb* c) {
        DestroyFolderIteratorBase(((std.go*)(c)));
    }
    
    
    internal unsafe static void DestroyMessageIterator(std.gg* c) {
        DestroyMessageIteratorBase(((std.gp*)(c)));
    }
    
    
    internal unsafe static void DestroyMailboxIterator(std.gl* c) {
        DestroyMailboxIteratorBase(((std.gq*)(c)));
    }
    
    
    internal unsafe static void DestroyRecipientIteratorBase(std.gm* c) {
        DestroyIteratorBase(((std._Iterator_base12*)(c)));
    }
    
    
    internal unsafe static void DestroyAttachmentIteratorBase(std.gn* c) {
        DestroyIteratorBase(((std._Iterator_base12*)(c)));
    }
    
    
    internal unsafe static void DestroyFolderIteratorBase(std.go* c) {
        DestroyIteratorBase(((std._Iterator_base12*)(c)));
    }
    
    
    internal unsafe static void DestroyMessageIteratorBase(std.gp* c) {
        DestroyIteratorBase(((std._Iterator_base12*)(c)));
    }
    
    
    internal unsafe static void DestroyMailboxIteratorBase(std.gq* c) {
        DestroyIteratorBase(((std._Iterator_base12*)(c)));
    }
    
    
    /// <summary>
    /// Nothing is copied; c is returned as it was. AssignCharAllocator, AssignPlaceholder and the
    /// Init*Allocator and Convert*Allocator helpers below behave the same way.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal unsafe static std.fj* AssignAllocator(std.fj* c, std.fj* h) {
        return c;
    }
    
    
    internal unsafe static void DestroyPlaceholder(std.gt* c) {
    }
    
    
    [System.Runtime.CompilerServices.SpecialName()]
    internal unsafe static std.fl* AssignCharAllocator(std.fl* c, std.fl* h) {
        return c;
    }
    
    
    /// <summary>
    /// Copy construction shares the source's data block: ConstructSimpleString passes the source's
    /// header to bmm and attaches the block it returns.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal unsafe static ATL.cj* ConstructString(ATL.cj* c, ATL.cj* strSrc) {
        ConstructSimpleString(((ATL.ck*)(c)), ((ATL.ck*)(strSrc)));
        return c;
    }
    
    
    internal unsafe static ATL.cj* ConstructString(ATL.cj* c, char* pch, int nLength, ATL.IAtlStringMgr* pStringMgr) {
        bih(((ATL.ck*)(c)), pch, nLength, pStringMgr);
        return c;
    }
    
    
    /// <summary>
    /// Narrow text is widened through MultiByteToWideChar. A null source counts as length 0. For
    /// "abc", GetCharCount(sbyte*) gives 4 - 1 = 3, a buffer for 3 characters is requested, the
    /// text is converted with source length -1, and the length is set to 3. A length of 0 or less
    /// goes to bks instead.
    /// </summary>
    internal unsafe static ATL.cj* AssignString(ATL.cj* c, sbyte* pszSrc) {
        int nSrcLen;
        if ((pszSrc != null)) {
            nSrcLen = GetCharCount(pszSrc);
        }
        else {
            nSrcLen = 0;
        }
        if ((nSrcLen > 0)) {
            char* pszDest = GetBuffer(((ATL.ck*)(c)), nSrcLen);
            ConvertChars(pszDest, nSrcLen, pszSrc, -1);
            SetLength(((ATL.ck*)(c)), nSrcLen);
        }
        else {
            bks(((ATL.ck*)(c)));
        }
        return c;
    }
    
    
    /// <summary>
    /// bpz receives the header address, not the character pointer.
    /// </summary>
    internal unsafe static void ReleaseStringData(ATL.ck* c) {
        ATL.CStringData* pData = GetStringData(c);
        bpz(pData);
    }
    
    
    internal unsafe static ATL.ck* AssignChars(ATL.ck* c, char* pszSrc) {
        SetString(c, pszSrc);
        return c;
    }
    
    
    internal unsafe static ATL.ck* AssignSimple(ATL.ck* c, ATL.ck* strSrc) {
        SetSimpleString(c, strSrc);
        return c;
    }
    
    
    /// <summary>
    /// Reads the same first field that GetChars reads.
    /// </summary>
    internal unsafe static char* GetString(ATL.ck* c) {
        return (*(((char**)(c))));
    }
    
    
    /// <summary>
    /// The header sits directly before the characters, so its address is the character pointer
    /// minus sizeof(ATL.CStringData); the subtraction runs on a byte pointer so the offset is in
    /// bytes.
    /// </summary>
    internal unsafe static ATL.CStringData* GetStringData(ATL.ck* c) {
        return (((ATL.CStringData*)(((byte*)((*(((char**)(c)))))) 
                        - sizeof(ATL.CStringData))));
    }
    
    
    internal unsafe static std.fn* InitRecipientAllocator(std.fn* c) {
        return c;
    }
    
    
    [System.Runtime.CompilerServices.SpecialName()]
    internal unsafe static std.fn* InitRecipientAllocator(std.fn* c, std.fn* h) {
        return c;
    }
    
    
    internal unsafe static std.fs* InitAttachmentAllocator(std.fs* c) {
        return c;
    }
    
    
    [System.Runtime.CompilerServices.SpecialName()]
    internal unsafe static std.fs* InitAttachmentAllocator(std.fs* c, std.fs* h) {
        return c;
    }
    
    
    internal unsafe static std.fx* InitFolderAllocator(std.fx* c) {
        return c;
    }
    
    
    [System.Runtime.CompilerServices.SpecialName()]
    internal unsafe static std.fx* InitFolderAllocator(std.fx* c, std.fx* h) {
        return c;
    }
    
    
    internal unsafe static std.gc* InitMessageAllocator(std.gc* c) {
        return c;
    }
    
    
    [System.Runtime.CompilerServices.SpecialName()]
    internal unsafe static std.gc* InitMessageAllocator(std.gc* c, std.gc* h) {
        return c;
    }
    
    
    internal unsafe static std.gh* InitMailboxAllocator(std.gh* c) {
        return c;
    }
    
    
    [System.Runtime.CompilerServices.SpecialName()]
    internal unsafe static std.gh* InitMailboxAllocator(std.gh* c, std.gh* h) {
        return c;
    }
    
    
    /// <summary>
    /// Sets the stream pointer field to zero and returns the holder.
    /// </summary>
    internal unsafe static ATL.fh* ClearStreamPointer(ATL.fh* c) {
        (*((long*)(c))) = 0L;
        return c;
    }
    
    
    internal unsafe static _base.fb* DerefRecipientIterator(std.fr* c) {
        return blt(((std.gm*)(c)));
    }
    
    
    internal unsafe static _base.cd* DerefAttachmentIterator(std.fw* c) {
        return blv(((std.gn*)(c)));
    }
    
    
    internal unsafe static _base.ce* DerefFolderIterator(std.gb* c) {
        return blx(((std.go*)(c)));
    }
    
    
    internal unsafe static _base.cc* DerefMessageIterator(std.gg* c) {
        return blz(((std.gp*)(c)));
    }
    
    
    internal unsafe static _base.cf* DerefMailboxIterator(std.gl* c) {
        return bmb(((std.gq*)(c)));
    }
    
    
    [System.Runtime.CompilerServices.SpecialName()]
    internal unsafe static std.fr* ConstructRecipientIterator(std.fr* c, std.fr* h) {
        bkf(((std.gm*)(c)), ((std.gm*)(h)));
        return c;
    }
    
    
    [System.Runtime.CompilerServices.SpecialName()]
    internal unsafe static std.fw* ConstructAttachmentIterator(std.fw* c, std.fw* h) {
        bkg(((std.gn*)(c)), ((std.gn*)(h)));
        return c;
    }
    
    
    [System.Runtime.CompilerServices.SpecialName()]
    internal unsafe static std.gb* ConstructFolderIterator(std.gb* c, std.gb* h) {
        bkh(((std.go*)(c)), ((std.go*)(h)));
        return c;
    }
    
    
    [System.Runtime.CompilerServices.SpecialName()]
    internal unsafe static std.gg* ConstructMessageIterator(std.gg* c, std.gg* h) {
        bki(((std.gp*)(c)), ((std.gp*)(h)));
        return c;
    }
    
    
    [System.Runtime.CompilerServices.SpecialName()]
    internal unsafe static std.gl* ConstructMailboxIterator(std.gl* c, std.gl* h) {
        bkj(((std.gq*)(c)), ((std.gq*)(h)));
        return c;
    }
    
    
    /// <summary>
    /// The count argument is ignored because delete needs no size; every Deallocate* method below
    /// does the same.
    /// </summary>
    internal unsafe static void DeallocateChars(std.fl* c, char* _Ptr, ulong __unnamed001) {
        delete(_Ptr);
    }
    
    
    /// <summary>
    /// When FindResourceInstance returns null the result is 0 and bkq is not called.
    /// </summary>
    internal unsafe static int LoadStringResource(ATL.cj* c, uint nID) {
        HINSTANCE__* hInst = FindResourceInstance(nID);
        if ((hInst == null)) {
            return 0;
        }
        return bkq(c, hInst, nID);
    }
    
    
    [System.Runtime.CompilerServices.SpecialName()]
    internal unsafe static ATL.ck* ConstructSimpleString(ATL.ck* c, ATL.ck* strSrc) {
        ATL.CStringData* pData = GetStringData(strSrc);
        AttachStringData(c, bmm(pData));
        return c;
    }
    
    
    internal unsafe static void SetSimpleString(ATL.ck* c, ATL.ck* strSrc) {
        bkr(c, GetString(strSrc), bfp(strSrc));
    }
    
    
    internal unsafe static char* GetBuffer(ATL.ck* c, int nMinBufferLength) {
        return bmk(c, nMinBufferLength);
    }
    
    
    internal unsafe static void SetLength(ATL.ck* c, int nNewLength) {
        bml(c, nNewLength);
    }
    
    
    /// <summary>
    /// StringLength turns a null source into length 0 before bkw sees it.
    /// </summary>
    internal unsafe static void SetString(ATL.ck* c, char* pszSrc) {
        bkw(c, pszSrc, StringLength(pszSrc));
    }
    
    
    /// <summary>
    /// Stores the result of bpt as the character pointer; GetStringData later recovers the header
    /// from it by subtracting the header size.
    /// </summary>
    internal unsafe static void AttachStringData(ATL.ck* c, ATL.CStringData* pData) {
        (*((char**)(c))) = ((((char*)(bpt(pData)))));
    }
    
    
    internal unsafe static void DeallocateRecipient(std.fn* c, _base.fb* _Ptr, ulong __unnamed001) {
        delete(_Ptr);
    }
    
    
    internal unsafe static void DeallocateRecipientSlots(std.hc* c, _base.fb** _Ptr, ulong __unnamed001) {
        delete(_Ptr);
    }
    
    
    internal unsafe static void DeallocateAttachment(std.fs* c, _base.cd* _Ptr, ulong __unnamed001) {
        delete(_Ptr);
    }
    
    
    internal unsafe static void DeallocateAttachmentSlots(std.hd* c, _base.cd** _Ptr, ulong __unnamed001) {
        delete(_Ptr);
    }
    
    
    internal unsafe static void DeallocateFolder(std.fx* c, _base.ce* _Ptr, ulong __unnamed001) {
        delete(_Ptr);
    }
    
    
    internal unsafe static void DeallocateFolderSlots(std.he* c, _base.ce** _Ptr, ulong __unnamed001) {
        delete(_Ptr);
    }
    
    
    internal unsafe static void DeallocateMessage(std.gc* c, _base.cc* _Ptr, ulong __unnamed001) {
        delete(_Ptr);
    }
    
    
    internal unsafe static void DeallocateMessageSlots(std.hf* c, _base.cc** _Ptr, ulong __unnamed001) {
        delete(_Ptr);
    }
    
    
    internal unsafe static void DeallocateMailbox(std.gh* c, _base.cf* _Ptr, ulong __unnamed001) {
        delete(_Ptr);
    }
    
    
    internal unsafe static void DeallocateMailboxSlots(std.hg* c, _base.cf** _Ptr, ulong __unnamed001) {
        delete(_Ptr);
    }
    
    
    internal unsafe static std.fr* ConstructRecipientIterator(std.fr* c, ulong _Off, std._Container_base12* _Pdeque) {
        bkf(((std.gm*)(c)), _Off, _Pdeque);
        return c;
    }
    
    
    internal unsafe static std.fw* ConstructAttachmentIterator(std.fw* c, ulong _Off, std._Container_base12* _Pdeque) {
        bkg(((std.gn*)(c)), _Off, _Pdeque);
        return c;
    }
    
    
    internal unsafe static std.gb* ConstructFolderIterator(std.gb* c, ulong _Off, std._Container_base12* _Pdeque) {
        bkh(((std.go*)(c)), _Off, _Pdeque);
        return c;
    }
    
    
    internal unsafe static std.gg* ConstructMessageIterator(std.gg* c, ulong _Off, std._Container_base12* _Pdeque) {
        bki(((std.gp*)(c)), _Off, _Pdeque);
        return c;
    }
    
    
    internal unsafe static std.gl* ConstructMailboxIterator(std.gl* c, ulong _Off, std._Container_base12* _Pdeque) {
        bkj(((std.gq*)(c)), _Off, _Pdeque);
        return c;
    }
    
    
    internal unsafe static void DeallocateProxy(std.hh* c, std._Container_proxy* _Ptr, ulong __unnamed001) {
        delete(_Ptr);
    }
    
    
    internal unsafe static std._Container_proxy* AllocateProxy(std.hh* c, ulong _Count) {
        return bny(_Count, 0L);
    }
    
    
    /// <summary>
    /// Both counts are characters while memcpy_s wants bytes, so each is doubled: 5 characters
    /// become 10 bytes.
    /// </summary>
    internal unsafe static void CopyChars(char* pchDest, ulong nDestLen, char* pchSrc, int nChars) {
        memcpy_s(pchDest, (nDestLen * 2), pchSrc, (((ulong)(nChars)) * 2));
    }
    
    
    /// <summary>
    /// A null pointer gives 0; otherwise the wcslen result is narrowed to int.
    /// </summary>
    internal unsafe static int StringLength(char* psz) {
        if ((psz == null)) {
            return 0;
        }
        return ((int)(wcslen(psz)));
    }
    
    
    /// <summary>
    /// Calls bqi with the same code that CheckErrno uses for 12 and CopyComBstr uses when a
    /// duplicate comes back null.
    /// </summary>
    internal static void ThrowOutOfMemory() {
        bqi(-2147024882);
    }
    
    
    internal unsafe static HINSTANCE__* FindResourceInstance(uint nID) {
        return bpl(nID, 0);
    }
    
    
    internal unsafe static char* AllocateChars(std.fl* c, ulong _Count) {
        return bnz(_Count, 0L);
    }
    
    
    /// <summary>
    /// The value is 9223372036854775807, that is 2^63 - 1, and it is returned as it stands.
    /// </summary>
    internal unsafe static ulong MaxCharCount(std.fl* c) {
        ulong _Count = 9223372036854775807;
        if ((0uL < _Count)) {
            return _Count;
        }
        else {
            return 1uL;
        }
    }
    
    
    /// <summary>
    /// Doubles the counts into bytes like CopyChars, but memmove_s permits source and destination
    /// to overlap.
    /// </summary>
    internal unsafe static void MoveCharsSafe(char* pchDest, ulong nDestLen, char* pchSrc, int nChars) {
        memmove_s(pchDest, (nDestLen * 2), pchSrc, (((ulong)(nChars)) * 2));
    }
    
    
    /// <summary>
    /// An unterminated buffer yields sizeInXChar because wcsnlen never reads past it; a null
    /// pointer gives 0.
    /// </summary>
    internal unsafe static int SafeStringLength(char* psz, ulong sizeInXChar) {
        if ((psz == null)) {
            return 0;
        }
        return ((int)(wcsnlen(psz, sizeInXChar)));
    }
    
    
    /// <summary>
    /// Each typed attach casts to the shared base types and lets AttachIteratorBase copy the
    /// container's proxy pointer.
    /// </summary>
    internal unsafe static void AttachRecipientIterator(std.gm* c, std.fa* _Pdeque) {
        AttachIteratorBase(((std._Iterator_base12*)(c)), ((std._Container_base12*)(_Pdeque)));
    }
    
    
    internal unsafe static void AttachAttachmentIterator(std.gn* c, std.fc* _Pdeque) {
        AttachIteratorBase(((std._Iterator_base12*)(c)), ((std._Container_base12*)(_Pdeque)));
    }
    
    
    internal unsafe static void AttachFolderIterator(std.go* c, std.fd* _Pdeque) {
        AttachIteratorBase(((std._Iterator_base12*)(c)), ((std._Container_base12*)(_Pdeque)));
    }
    
    
    internal unsafe static void AttachMessageIterator(std.gp* c, std.fe* _Pdeque) {
        AttachIteratorBase(((std._Iterator_base12*)(c)), ((std._Container_base12*)(_Pdeque)));
    }
    
    
    internal unsafe static void AttachMailboxIterator(std.gq* c, std.fg* _Pdeque) {
        AttachIteratorBase(((std._Iterator_base12*)(c)), ((std._Container_base12*)(_Pdeque)));
    }
    
    
    /// <summary>
    /// A slot is only a pointer, so the chain ends in an empty Destroy*SlotObject and the object it
    /// points to is left alone.
    /// </summary>
    internal unsafe static void DestroyRecipientSlot(std.hc* _Alval, _base.fb** _Pdest) {
        AllocatorDestroyRecipientSlot(_Alval, _Pdest);
    }
    
    
    internal unsafe static std.hc* ConvertRecipientSlotAllocator(std.hc* c, std.fn* h) {
        return c;
    }
    
    
    internal unsafe static std.hh* ConvertProxyAllocatorForRecipient(std.hh* c, std.fn* h) {
        return c;
    }
    
    
    /// <summary>
    /// ForwardProxy returns its argument unchanged, so _Src reaches bol as given.
    /// </summary>
    internal unsafe static void ConstructProxy(std.hh* _Alval, std._Container_proxy* _Pdest, std._Container_proxy* _Src) {
        bol(_Alval, _Pdest, ForwardProxy(_Src));
    }
    
    
    internal unsafe static void DestroyProxyElement(std.hh* _Alval, std._Container_proxy* _Pdest) {
        AllocatorDestroyProxy(_Alval, _Pdest);
    }
    
    
    internal unsafe static void DestroyAttachmentSlot(std.hd* _Alval, _base.cd** _Pdest) {
        AllocatorDestroyAttachmentSlot(_Alval, _Pdest);
    }
    
    
    internal unsafe static std.hd* ConvertAttachmentSlotAllocator(std.hd* c, std.fs* h) {
        return c;
    }
    
    
    internal unsafe static std.hh* ConvertProxyAllocatorForAttachment(std.hh* c, std.fs* h) {
        return c;
    }
    
    
    internal unsafe static void DestroyFolderSlot(std.he* _Alval, _base.ce** _Pdest) {
        AllocatorDestroyFolderSlot(_Alval, _Pdest);
    }
    
    
    internal unsafe static std.he* ConvertFolderSlotAllocator(std.he* c, std.fx* h) {
        return c;
    }
    
    
    internal unsafe static std.hh* ConvertProxyAllocatorForFolder(std.hh* c, std.fx* h) {
        return c;
    }
    
    
    internal unsafe static void DestroyMessageSlot(std.hf* _Alval, _base.cc** _Pdest) {
        AllocatorDestroyMessageSlot(_Alval, _Pdest);
    }
    
    
    internal unsafe static std.hf* ConvertMessageSlotAllocator(std.hf* c, std.gc* h) {
        return c;
    }
    
    
    internal unsafe static std.hh* ConvertProxyAllocatorForMessage(std.hh* c, std.gc* h) {
        return c;
    }
    
    
    internal unsafe static void DestroyMailboxSlot(std.hg* _Alval, _base.cf** _Pdest) {
        AllocatorDestroyMailboxSlot(_Alval, _Pdest);
    }
    
    
    internal unsafe static std.hg* ConvertMailboxSlotAllocator(std.hg* c, std.gh* h) {
        return c;
    }
    
    
    internal unsafe static std.hh* ConvertProxyAllocatorForMailbox(std.hh* c, std.gh* h) {
        return c;
    }
    
    
    /// <summary>
    /// Element destruction ends in DeleteRecipient with flag 0, so the object's cleanup runs but
    /// delete is skipped and the memory stays allocated for its owner; the other element types
    /// follow the same path.
    /// </summary>
    internal unsafe static void DestroyRecipientElement(std.fn* _Alval, _base.fb* _Pdest) {
        AllocatorDestroyRecipient(_Alval, _Pdest);
    }
    
    
    internal unsafe static void DestroyAttachmentElement(std.fs* _Alval, _base.cd* _Pdest) {
        AllocatorDestroyAttachment(_Alval, _Pdest);
    }
    
    
    internal unsafe static void DestroyFolderElement(std.fx* _Alval, _base.ce* _Pdest) {
        AllocatorDestroyFolder(_Alval, _Pdest);
    }
    
    
    internal unsafe static void DestroyMessageElement(std.gc* _Alval, _base.cc* _Pdest) {
        AllocatorDestroyMessage(_Alval, _Pdest);
    }
    
    
    internal unsafe static void DestroyMailboxElement(std.gh* _Alval, _base.cf* _Pdest) {
        AllocatorDestroyMailbox(_Alval, _Pdest);
    }
    
    
    internal unsafe static void AllocatorDestroyRecipient(std.fn* c, _base.fb* _Ptr) {
        DestroyRecipientObject(_Ptr);
    }
    
    
    internal unsafe static void AllocatorDestroyRecipientSlot(std.hc* c, _base.fb** _Ptr) {
        DestroyRecipientSlotObject(_Ptr);
    }
    
    
    internal unsafe static void AllocatorDestroyAttachment(std.fs* c, _base.cd* _Ptr) {
        DestroyAttachmentObject(_Ptr);
    }
    
    
    internal unsafe static void AllocatorDestroyAttachmentSlot(std.hd* c, _base.cd** _Ptr) {
        DestroyAttachmentSlotObject(_Ptr);
    }
    
    
    internal unsafe static void AllocatorDestroyFolder(std.fx* c, _base.ce* _Ptr) {
        DestroyFolderObject(_Ptr);
    }
    
    
    internal unsafe static void AllocatorDestroyFolderSlot(std.he* c, _base.ce** _Ptr) {
        DestroyFolderSlotObject(_Ptr);
    }
    
    
    internal unsafe static void AllocatorDestroyMessage(std.gc* c, _base.cc* _Ptr) {
        DestroyMessageObject(_Ptr);
    }
    
    
    internal unsafe static void AllocatorDestroyMessageSlot(std.hf* c, _base.cc** _Ptr) {
        DestroyMessageSlotObject(_Ptr);
    }
    
    
    internal unsafe static void AllocatorDestroyMailbox(std.gh* c, _base.cf* _Ptr) {
        DestroyMailboxObject(_Ptr);
    }
    
    
    internal unsafe static void AllocatorDestroyMailboxSlot(std.hg* c, _base.cf** _Ptr) {
        DestroyMailboxSlotObject(_Ptr);
    }
    
    
    internal unsafe static void AllocatorDestroyProxy(std.hh* c, std._Container_proxy* _Ptr) {
        DestroyProxyObject(_Ptr);
    }
    
    
    /// <summary>
    /// If tLeft + tRight would exceed int.MaxValue, nothing is stored and HRESULT_FROM_WIN32(534)
    /// is returned; otherwise the sum goes to ptResult and 0 is returned. Example: tLeft =
    /// int.MaxValue - 1 and tRight = 2 give int.MaxValue - tLeft = 1, which is below 2, so the
    /// error is returned.
    /// </summary>
    internal unsafe static int SafeAdd(int* ptResult, int tLeft, int tRight) {
        if (((int.MaxValue - tLeft) < tRight)) {
            return HRESULT_FROM_WIN32(534);
        }
        (*(ptResult)) = (tLeft + tRight);
        return 0;
    }
    
    
    internal unsafe static std._Container_proxy* ForwardProxy(std._Container_proxy* _Arg) {
        return _Arg;
    }
    
    
    internal unsafe static void DestroyRecipientObject(_base.fb* _Ptr) {
        DeleteRecipient(_Ptr, 0);
    }
    
    
    internal unsafe static void DestroyRecipientSlotObject(_base.fb** _Ptr) {
    }
    
    
    internal unsafe static void DestroyAttachmentObject(_base.cd* _Ptr) {
        DeleteAttachment(_Ptr, 0);
    }
    
    
    internal unsafe static void DestroyAttachmentSlotObject(_base.cd** _Ptr) {
    }
    
    
    internal unsafe static void DestroyFolderObject(_base.ce* _Ptr) {
        DeleteFolder(_Ptr, 0);
    }
    
    
    internal unsafe static void DestroyFolderSlotObject(_base.ce** _Ptr) {
    }
    
    
    internal unsafe static void DestroyMessageObject(_base.cc* _Ptr) {
        DeleteMessage(_Ptr, 0);
    }
    
    
    internal unsafe static void DestroyMessageSlotObject(_base.cc** _Ptr) {
    }
    
    
    internal unsafe static void DestroyMailboxObject(_base.cf* _Ptr) {
        DeleteMailbox(_Ptr, 0);
    }
    
    
    internal unsafe static void DestroyMailboxSlotObject(_base.cf** _Ptr) {
    }
    
    
    internal unsafe static void DestroyProxyObject(std._Container_proxy* _Ptr) {
    }
    
    
    /// <summary>
    /// bpf always runs first, and bit 0 of h then decides whether the block is released with
    /// delete. The same address is returned either way, so after h = 1 the caller must not use it.
    /// The other Delete* methods in this class follow the same rule.
    /// </summary>
    internal unsafe static void* DeleteRecipient(_base.fb* c, uint h) {
        bpf(c);
        if (((h & 1) 
                    != 0)) {
            delete(c);
        }
        return c;
    }
    
    
    internal unsafe static void* DeleteAttachment(_base.cd* c, uint h) {
        bgc(c);
        if (((h & 1) 
                    != 0)) {
            delete(c);
        }
        return c;
    }
    
    
    internal unsafe static void* DeleteFolder(_base.ce* c, uint h) {
        bgk(c);
        if (((h & 1) 
                    != 0)) {
            delete(c);
        }
        return c;
    }
    
    
    internal unsafe static void* DeleteMessage(_base.cc* c, uint h) {
        bgg(c);
        if (((h & 1) 
                    != 0)) {
            delete(c);
        }
        return c;
    }
    
    
    internal unsafe static void* DeleteMailbox(_base.cf* c, uint h) {
        bgy(c);
        if (((h & 1) 
                    != 0)) {
            delete(c);
        }
        return c;
    }
    
    
    /// <summary>
    /// Values that are zero or negative when read as int pass through unchanged; any other value
    /// keeps its low 16 bits and gains 0x80070000. Example: 534 becomes 0x80070216, which is
    /// -2147024362 as an int.
    /// </summary>
    internal static int HRESULT_FROM_WIN32(uint x) {
        return ((int)((((int)(x)) <= 0) ? x : ((x & 65535) | ((uint)((7 << 16) | 2147483648)))));
    }
    
    
    /// <summary>
    /// Placement form: nothing was allocated, so nothing is released.
    /// </summary>
    internal unsafe static void delete(void* c, void* h) {
    }
    
    
    /// <summary>
    /// Placement form: no memory is requested, and the object is built at _Where, which is
    /// returned.
    /// </summary>
    internal unsafe static void* @new(ulong __unnamed000, void* _Where) {
        return _Where;
    }
    
    
    /// <summary>
    /// Integer resource type 6 is paired with a block name of (id &gt;&gt; 4) + 1, masked to 16
    /// bits and passed as an integer resource: ids 0 to 15 share block 1, and id 37 falls in block
    /// 3 because 37 &gt;&gt; 4 = 2. A missing block gives null; otherwise bpr receives the block
    /// and the id.
    /// </summary>
    internal unsafe static ATL.ATLSTRINGRESOURCEIMAGE* FindStringResourceImage(HINSTANCE__* hInstance, uint id, ushort wLanguage) {
        HRSRC__* hResource = FindResourceExW(hInstance, ((char*)(6)), (((char*)((1 + (id >> 4)) 
                            & 65535))), wLanguage);
        if ((hResource == null)) {
            return null;
        }
        return bpr(hInstance, hResource, id);
    }
    
    
    /// <summary>
    /// Returns the length of a terminated wide string without the terminator, narrowed to int.
    /// </summary>
    internal unsafe static int GetCharCount(char* pszSrc) {
        return ((int)(wcslen(pszSrc)));
    }
    
    
    /// <summary>
    /// Errno values 0 and 80 pass; 12 goes to bqi with one code, 22 and 34 with another, and every
    /// other value with a general one. nError itself is returned.
    /// </summary>
    internal static int CheckErrno(int nError) {
        switch (nError) {
            case 0:
            case 80:
                break;
            case 12:
                bqi(-2147024882);
                break;
            case 22:
            case 34:
                bqi(-2147024809);
                break;
            default:
                bqi(-2147467259);
                break;
        }
        return nError;
    }
    
    
    /// <summary>
    /// Counts here are characters, unlike memcpy_s, and any errno from wmemcpy_s other than 0 or 80
    /// is raised through CheckErrno.
    /// </summary>
    internal unsafe static void CopyCharsSafe(char* _S1, ulong _N1, char* _S2, ulong _N) {
        CheckErrno(wmemcpy_s(_S1, _N1, _S2, _N));
    }
    
    
    /// <summary>
    /// A length of -1 means measure the source, terminator included, so "ab" copies 3 characters.
    /// </summary>
    internal unsafe static void ConvertChars(char* pszDest, int nDestLength, char* pszSrc, int nSrcLength) {
        if ((nSrcLength == -1)) {
            nSrcLength = (GetCharCount(pszSrc) + 1);
        }
        CopyCharsSafe(pszDest, ((ulong)(nDestLength)), pszSrc, ((ulong)(nSrcLength)));
    }
    
    
    /// <summary>
    /// The given length is returned as is, and the string is not read.
    /// </summary>
    internal unsafe static int GetCharCount(char* pszSrc, int nLength) {
        return nLength;
    }
    
    
    /// <summary>
    /// Performs the same lookup as the language-specific overload, except that FindResourceW takes
    /// the name before the type and no language is passed.
    /// </summary>
    internal unsafe static ATL.ATLSTRINGRESOURCEIMAGE* FindStringResourceImage(HINSTANCE__* hInstance, uint id) {
        HRSRC__* hResource = FindResourceW(hInstance, (((char*)((1 + (id >> 4)) 
                                & 65535))), ((char*)(6)));
        if ((hResource == null)) {
            return null;
        }
        return bpr(hInstance, hResource, id);
    }
    
    
    internal unsafe static void AssignChar(char* _Left, char* _Right) {
        (*(_Left)) = (*(_Right));
    }
    
    
    /// <summary>
    /// The container's first field holds its proxy, which is copied into the iterator's first
    /// field; a null parent leaves the iterator unchanged.
    /// </summary>
    internal unsafe static void AttachIteratorBase(std._Iterator_base12* c, std._Container_base12* _Parent) {
        if ((_Parent != null)) {
            std._Container_proxy* _Proxy = (*(((std._Container_proxy**)(_Parent))));
            (*(((std._Container_proxy**)(c)))) = _Proxy;
        }
    }
    
    
    /// <summary>
    /// Uses the code page from GetConversionCodePage with flags 0; the count returned by
    /// MultiByteToWideChar is discarded.
    /// </summary>
    internal unsafe static void ConvertChars(char* pszDest, int nDestLength, sbyte* pszSrc, int nSrcLength) {
        MultiByteToWideChar(GetConversionCodePage(), 0, pszSrc, nSrcLength, pszDest, nDestLength);
    }
    
    
    /// <summary>
    /// The size query counts the terminator, so 1 is subtracted: "abc" asks for 4 and yields 3. A
    /// failed conversion returns 0 and gives -1, which AssignString(sbyte*) treats like an empty
    /// source.
    /// </summary>
    internal unsafe static int GetCharCount(sbyte* pszSrc) {
        return (MultiByteToWideChar(GetConversionCodePage(), 0, pszSrc, -1, null, 0) - 1);
    }
    
    
    /// <summary>
    /// _N is in characters, so memmove gets twice that many bytes; overlapping ranges are allowed.
    /// </summary>
    internal unsafe static char* wmemmove(char* _S1, char* _S2, ulong _N) {
        return ((char*)(memmove(_S1, _S2, (_N * 2))));
    }
    
    
    internal unsafe static char* MoveChars(char* _First1, char* _First2, ulong _Count) {
        return wmemmove(_First1, _First2, _Count);
    }
    
    
    internal unsafe static void DestroyIteratorBase(std._Iterator_base12* c) {
    }
    
    
    /// <summary>
    /// Doubles the count into bytes like wmemmove but goes through memcpy, so the ranges must not
    /// overlap.
    /// </summary>
    internal unsafe static char* wmemcpy(char* _S1, char* _S2, ulong _N) {
        return ((char*)(memcpy(_S1, _S2, (_N * 2))));
    }
    
    
    internal unsafe static char* CopyCharBlock(char* _First1, char* _First2, ulong _Count) {
        return wmemcpy(_First1, _First2, _Count);
    }
    
    
    /// <summary>
    /// wcsrchr returns the last match or null; searching for the null character returns the
    /// terminator's address.
    /// </summary>
    internal unsafe static char* FindLastChar(char* psz, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)] char ch) {
        return wcsrchr(psz, ch);
    }
    
    
    internal unsafe static char* FindSubstring(char* pszBlock, char* pszMatch) {
        return wcsstr(pszBlock, pszMatch);
    }
    
    
    internal unsafe static int CompareIgnoreCase(char* pszA, char* pszB) {
        return _wcsicmp(pszA, pszB);
    }
    
    
    /// <summary>
    /// The HRESULT is stored as the exception object's first field.
    /// </summary>
    internal unsafe static ATL.CAtlException* ConstructAtlException(ATL.CAtlException* c, int hr) {
        (*(((int*)(c)))) = hr;
        return c;
    }
    
    
    /// <summary>
    /// Only the null test decides the result: 1 for any non-null pointer, 0 for null.
    /// </summary>
    internal unsafe static int IsValidString(char* psz, ulong nMaxLength) {
        if ((psz != null)) {
            return 1;
        }
        else {
            return 0;
        }
    }
    
    
    /// <summary>
    /// lpw is emptied before the conversion, so when MultiByteToWideChar fails and returns 0 the
    /// buffer still holds a terminated empty string while null is returned. nChars is the buffer
    /// size in characters, room for the terminator included.
    /// </summary>
    internal unsafe static char* AtlA2WHelper(char* lpw, sbyte* lpa, int nChars, uint acp) {
        if (((lpw == null) 
                    || (lpa == null))) {
            return null;
        }
        (*(lpw)) = (char)0;
        int n = MultiByteToWideChar(acp, 0, lpa, -1, lpw, nChars);
        if ((n == 0)) {
            return null;
        }
        return lpw;
    }
    
    
    /// <summary>
    /// Every conversion through ConvertChars(sbyte*) and GetCharCount(sbyte*) uses this fixed code
    /// page 3, while AtlA2WHelper takes its code page from the caller.
    /// </summary>
    internal static uint GetConversionCodePage() {
        return 3;
    }
    
    
    internal unsafe static void DestroyRuntimeError(std.runtime_error* c) {
        DestroyException(((std.exception*)(c)));
    }
    
    
    /// <summary>
    /// The restore callback's handlers all return 0 without acting on the message or folder passed
    /// in.
    /// </summary>
    internal unsafe static int OnMessage(MailboxRestoreCallback* c, _base.cc* msg, MapiHelper.PstNotification.PST_ACTION* __unnamed001) {
        return 0;
    }
    
    
    internal unsafe static int OnFolderBegin(MailboxRestoreCallback* c, Exchange.Folder* h, MapiHelper.PstNotification.PST_ACTION* p) {
        return 0;
    }
    
    
    internal unsafe static int OnFolderEnd(MailboxRestoreCallback* c, Exchange.Folder* h, MapiHelper.PstNotification.PST_ACTION* p) {
        return 0;
    }
    
    
    /// <summary>
    /// The callback begins with a DumpMailboxToPST, so its destruction hands the same address to
    /// DestroyMailboxDump.
    /// </summary>
    internal unsafe static void DestroyRestoreCallback(MailboxRestoreCallback* c) {
        DestroyMailboxDump(((MapiHelper.DumpMailboxToPST*)(c)));
    }
    
    
    internal unsafe static char* GetAttachmentName(CNativeAttachment* c) {
        return GetChars(((ATL.ck*)(c)));
    }
    
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool GetMessageFlag(CNativeMailMessage* c) {
        return ((*(((byte*)(c)))) != 0);
    }
    
    
    internal unsafe static char* GetFolderName(CNativeFolder* c) {
        return GetChars(((ATL.ck*)(c)));
    }
    
    
    internal unsafe static char* GetMailboxName(CNativeMailbox* c) {
        return GetChars(((ATL.ck*)(c)));
    }
    
    
    /// <summary>
    /// Follows the same bit-0 rule as DeleteRecipient, here for the native wrapper classes and
    /// CMailBrowser.
    /// </summary>
    internal unsafe static void* DeleteNativeAttachment(CNativeAttachment* c, uint h) {
        bru(c);
        if (((h & 1) 
                    != 0)) {
            delete(c);
        }
        return c;
    }
    
    
    internal unsafe static void* DeleteNativeMailMessage(CNativeMailMessage* c, uint h) {
        brw(c);
        if (((h & 1) 
                    != 0)) {
            delete(c);
        }
        return c;
    }
    
    
    internal unsafe static void* DeleteNativeFolder(CNativeFolder* c, uint h) {
        bry(c);
        if (((h & 1) 
                    != 0)) {
            delete(c);
        }
        return c;
    }
    
    
    internal unsafe static void* DeleteNativeMailbox(CNativeMailbox* c, uint h) {
        bsa(c);
        if (((h & 1) 
                    != 0)) {
            delete(c);
        }
        return c;
    }
    
    
    internal unsafe static void* DeleteMailBrowser(CMailBrowser* c, uint h) {
        beu(c);
        if (((h & 1) 
                    != 0)) {
            delete(c);
        }
        return c;
    }
    
    
    internal unsafe static _base.cd* InitAttachmentPointer(_base.cd* c) {
        (*((long*)(c))) = 0L;
        return c;
    }
    
    
    internal unsafe static _base.ce* InitFolderPointer(_base.ce* c) {
        (*((long*)(c))) = 0L;
        return c;
    }
    
    
    internal unsafe static _base.cf* InitMailboxPointer(_base.cf* c) {
        (*((long*)(c))) = 0L;
        return c;
    }
    
    
    [System.Runtime.CompilerServices.SpecialName()]
    internal unsafe static std._Exception_ptr* CopyExceptionPtr(std._Exception_ptr* c, std._Exception_ptr* _Rhs) {
        __ExceptionPtrCopy(c, _Rhs);
        return c;
    }
    
    
    [System.Runtime.CompilerServices.SpecialName()]
    internal unsafe static std.kt* AssignPlaceholder(std.kt* c, std.kt* h) {
        return c;
    }
    
    
    /// <summary>
    /// The critical section is the object's first member, so the object pointer is passed directly;
    /// 0 is always returned.
    /// </summary>
    internal unsafe static int TermCriticalSection(ATL.CComCriticalSection* c) {
        DeleteCriticalSection(((_RTL_CRITICAL_SECTION*)(c)));
        return 0;
    }
    
    
    [System.Runtime.CompilerServices.SpecialName()]
    internal unsafe static ATL.kv* CopyComPointer(ATL.kv* c, ATL.kv* lp) {
        buh(((ATL.li*)(c)), (*(((IUnknown**)(lp)))));
        return c;
    }
    
    
    [System.Runtime.CompilerServices.SpecialName()]
    internal unsafe static ATL.kw* CopyComPointer(ATL.kw* c, ATL.kw* lp) {
        ConstructComPointer(((ATL.kx*)(c)), (*(((IUnknown**)(lp)))));
        return c;
    }
    
    
    internal unsafe static void DestroyComPointer(ATL.kx* c) {
        buk(((ATL.lj*)(c)));
    }
    
    
    /// <summary>
    /// The copy is checked only afterwards: bqi is called when src held a string but the duplicate
    /// came back null, while a null source gives a null copy without error.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal unsafe static ATL.CComBSTR* CopyComBstr(ATL.CComBSTR* c, ATL.CComBSTR* src) {
        (*((char**)(c))) = DuplicateComBstr(src);
        if ((!(IsComBstrNull(src) 
                        || !IsComBstrNull(c)))) {
            bqi(-2147024882);
        }
        return c;
    }
    
    
    /// <summary>
    /// A null BSTR copies to null. Otherwise SysAllocStringByteLen copies by byte length, so a
    /// string with an odd number of bytes or with embedded nulls is kept whole.
    /// </summary>
    internal unsafe static char* DuplicateComBstr(ATL.CComBSTR* c) {
        if (IsComBstrNull(c)) {
            return null;
        }
        else {
            if (((*(((ulong*)(c)))) != 0L)) {
                return SysAllocStringByteLen(((sbyte*)((*(((ulong*)(c)))))), SysStringByteLen((*(((char**)(c))))));
            }
            else {
                return SysAllocStringByteLen(null, 0);
            }
        }
    }
    
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsComBstrNull(ATL.CComBSTR* c) {
        return ((*(((ulong*)(c)))) == 0L);
    }
    
    
    /// <summary>
    /// The type field is set to 0, the empty variant type, so the destination starts empty before
    /// btv copies into it.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal unsafe static ATL.CComVariant* CopyComVariant(ATL.CComVariant* c, ATL.CComVariant* varSrc) {
        (*(((short*)(c)))) = 0;
        btv(c, ((tagVARIANT*)(varSrc)));
        return c;
    }
    
    
    internal unsafe static int CopyVariantFrom(ATL.CComVariant* c, tagVARIANT* pSrc) {
        return VariantCopy(((tagVARIANT*)(c)), pSrc);
    }
    
    
    /// <summary>
    /// c is cleared, DetachHandle reads h and sets it to null, and the value moves into c;
    /// afterwards c holds what h held and h is null.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal unsafe static ATL.CHandle* MoveHandle(ATL.CHandle* c, ATL.CHandle* h) {
        (*((void**)(c))) = null;
        AttachHandle(c, DetachHandle(h));
        return c;
    }
    
    
    internal unsafe static void AttachHandle(ATL.CHandle* c, void* h) {
        (*((void**)(c))) = h;
    }
    
    
    internal unsafe static void* DetachHandle(ATL.CHandle* c) {
        void* h = (*(((void**)(c))));
        (*((void**)(c))) = null;
        return h;
    }
    
    
    internal unsafe static ATL.CAtlReleaseManagedClassFactories* ConstructReleaseFactories(ATL.CAtlReleaseManagedClassFactories* c) {
        return c;
    }
    
    
    internal unsafe static ATL.kx* ConstructComPointer(ATL.kx* c, IUnknown* lp) {
        bul(((ATL.lj*)(c)), lp);
        return c;
    }
    
    
    /// <summary>
    /// uint.MaxValue marks the DllMain reason as not recorded, so any other value means a reason
    /// has been stored.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsDllMainAttached() {
        return (__native_dllmain_reason != uint.MaxValue);
    }
    
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsDllMainProcessAttach() {
        return (__native_dllmain_reason == 
            1);
    }
    
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsDllMainProcessDetach() {
        return (__native_dllmain_reason == 
            0);
    }
    
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsVcclritReasonSet() {
        return (__native_vcclrit_reason != uint.MaxValue);
    }
    
    
    /// <summary>
    /// Returns true when no DllMain reason is recorded, when a vcclrit reason is set, or when the
    /// recorded reason is neither 1 nor 0. Example: reason 1 with no vcclrit reason gives false,
    /// and reason 2 gives true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool ShouldSkipNativeShutdown() {
        return ((__native_dllmain_reason == uint.MaxValue) 
                    || ((__native_vcclrit_reason != uint.MaxValue) 
                    || ((__native_dllmain_reason != 
                    1) 
                    && (__native_dllmain_reason != 
                    0))));
    }
    
    
    /// <summary>
    /// Both the failure that stopped the load and the one raised while undoing it are kept in the
    /// thrown exception.
    /// </summary>
    internal static void ThrowNestedException(System.Exception innerException, System.Exception nestedException) {
        throw new b.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C" +
                "++ module to fail to load.\n", innerException, nestedException);
    }
    
    
    internal static void ThrowModuleLoadException(string errorMessage) {
        throw new b.ModuleLoadException(errorMessage);
    }
    
    
    internal static void ThrowModuleLoadException(string errorMessage, System.Exception innerException) {
        throw new b.ModuleLoadException(errorMessage, innerException);
    }
    
    
    internal static void RegisterUninitializer(System.EventHandler handler) {
        b.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }
    
    
    [System.Security.SecuritySafeCritical()]
    internal unsafe static int KeepAliveCookie(void* cookie) {
        System.GC.KeepAlive(System.Int32.MaxValue);
        return 0;
    }
    
    
    /// <summary>
    /// True when buy() holds and ayg is false, or when buz() holds, ayj is false and the native
    /// startup state is still __uninitialized. RunExitCleanup clears ayg and ayj, so after it this
    /// check can report pending again.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsStartupPending() {
        return ((buy() 
                        && !ayg) 
                    || (buz() 
                        && (!ayj && (__native_startup_state == __enative_startup_state.__uninitialized))));
    }
    
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsInitialized() {
        return ayi;
    }
    
    
    internal static void ResetUnloadRegistered() {
        unloadRegistered = 0;
    }
    
    
    internal static void ResetUnloadGuard() {
        unloadGuard = 0;
    }
    
    
    internal static void ResetUnloadRequested() {
        unloadRequested = false;
    }
    
    
    /// <summary>
    /// Each Reset* method here writes one field back to its starting value and touches no other.
    /// </summary>
    internal static void ResetStartupState() {
        startupState = b.Progress.State.NotStarted;
    }
    
    
    internal static void ResetThreadState() {
        threadState = b.Progress.State.NotStarted;
    }
    
    
    internal static void ResetProcessState() {
        processState = b.Progress.State.NotStarted;
    }
    
    
    internal static void ResetDomainState() {
        domainState = b.Progress.State.NotStarted;
    }
    
    
    /// <summary>
    /// The message is stored in the language handle before bvc runs, so a failure caught afterwards
    /// reports this text through GetLanguageHandleTarget.
    /// </summary>
    [System.Security.SecurityCritical()]
    internal unsafe static void InitializeDefaultAppDomain(b.LanguageSupport* c) {
        SetLanguageHandleTarget(((qo*)(c)), "The C++ module failed to load while attempting to initialize the defa" +
                "ult appdomain.\n");
        bvc();
    }
    
    
    /// <summary>
    /// Stores its own failure message the same way, then adds OnProcessExit as an uninitializer
    /// through RegisterUninitializer.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal unsafe static void RegisterUnloadEvents(b.LanguageSupport* c) {
        SetLanguageHandleTarget(((qo*)(c)), "The C++ module failed to load during registration for the unload event" +
                "s.\n");
        RegisterUninitializer(new System.EventHandler(OnProcessExit));
    }
    
    
    [System.Security.SecurityCritical()]
    internal unsafe static void NotifyAppExit() {
        _app_exit_callback();
    }
    
    
    /// <summary>
    /// _exit_callback runs first and ayg is then cleared. Only while ays is set does _cexit run and
    /// the native startup state return to __uninitialized, after which ays is cleared so a second
    /// call skips that step. ayj is cleared and 0 is returned in every case.
    /// </summary>
    [System.Security.SecurityCritical()]
    internal unsafe static int RunExitCleanup(void* cookie) {
        _exit_callback();
        ayg = false;
        if (ays) {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            ays = false;
        }
        ayj = false;
        return 0;
    }
    
    
    /// <summary>
    /// Requires unloadRegistered to be non-zero and the guard swap to find 0. It then decrements
    /// ayk, runs NotifyAppExit, and calls bvt only if ayk reached 0: starting from 2 this call
    /// leaves 1 and skips bvt, and starting from 1 it reaches 0 and calls bvt.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Runtime.ConstrainedExecution.PrePrepareMethod()]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static void OnProcessExit(object source, System.EventArgs arguments) {
        if (((unloadRegistered != 0) 
                    && (0 
                    == System.Threading.Interlocked.Exchange(ref unloadGuard, 1)))) {
            bool lastDomainExit = (0 == System.Threading.Interlocked.Decrement(ref ayk));
            NotifyAppExit();
            if (lastDomainExit) {
                bvt();
            }
        }
    }
    
    
    /// <summary>
    /// Undoes InitializeModule's increment of ayk and runs the same exit work as OnProcessExit. Any
    /// exception raised here is combined with innerException by ThrowNestedException, so the method
    /// either returns normally or throws ModuleLoadExceptionHandlerException.
    /// </summary>
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal unsafe static void HandleInitFailure(b.LanguageSupport* c, System.Exception innerException) {
        try {
            bool lastDomainExit = (0 == System.Threading.Interlocked.Decrement(ref ayk));
            NotifyAppExit();
            if (lastDomainExit) {
                bvt();
            }
        }
        catch (System.Exception nestedException) {
            ThrowNestedException(innerException, nestedException);
        }
        catch {
            ThrowNestedException(innerException, null);
        }
    }
    
    
    /// <summary>
    /// Creating and destroying the language support object allocate and free its GCHandle; the
    /// target set and get calls are valid only between the two.
    /// </summary>
    [System.Security.SecurityCritical()]
    internal unsafe static b.LanguageSupport* CreateLanguageSupport(b.LanguageSupport* c) {
        CreateLanguageHandle(((qo*)(c)));
        return c;
    }
    
    
    [System.Security.SecurityCritical()]
    internal unsafe static void DestroyLanguageSupport(b.LanguageSupport* c) {
        FreeLanguageHandle(((qo*)(c)));
    }
    
    
    /// <summary>
    /// A failure after ayk was raised first rolls it back through HandleInitFailure, and only when
    /// registered is true. The error is then rethrown as ModuleLoadException carrying the message
    /// last stored in the handle, whichever phase stored it.
    /// </summary>
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal unsafe static void InitializeModule(b.LanguageSupport* c) {
        bool registered = false;
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try {
            SetLanguageHandleTarget(((qo*)(c)), "The C++ module failed to load.\n");
            // PrepareConstrainedRegions before the empty try makes its finally a constrained
            // region that a thread abort cannot interrupt, so the increment and the registered
            // flag always change together.
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try {
            }
            finally {
                System.Threading.Interlocked.Increment(ref ayk);
                registered = true;
            }
            bvq(c);
        }
        catch (System.Exception e) {
            // Without the registered check, a failure before the increment would lower a count
            // this call never raised.
            if (registered) {
                HandleInitFailure(c, e);
            }
            ThrowModuleLoadException(GetLanguageHandleTarget(((qo*)(c))), e);
        }
        catch {
            if (registered) {
                HandleInitFailure(c, null);
            }
            ThrowModuleLoadException(GetLanguageHandleTarget(((qo*)(c))), null);
        }
    }
    
    
    /// <summary>
    /// GCHandle.Alloc(null) creates a normal handle with no target; its IntPtr form is stored in
    /// the first pointer field of c so later calls can rebuild the handle from it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecuritySafeCritical()]
    internal unsafe static qo* CreateLanguageHandle(qo* c) {
        (*((void**)(c))) = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(null)).ToPointer();
        return c;
    }
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal unsafe static void FreeLanguageHandle(qo* c) {
        // After Free the field is set to null, so a second call would rebuild a handle from null
        // and fail.
        System.Runtime.InteropServices.GCHandle handle = ((System.Runtime.InteropServices.GCHandle)(new System.IntPtr((*((void**)(c))))));
        handle.Free();
        (*((void**)(c))) = null;
    }
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal unsafe static qo* SetLanguageHandleTarget(qo* c, string t) {
        // Setting the target replaces the previous string, so only the most recent message is
        // kept.
        System.Runtime.InteropServices.GCHandle handle = ((System.Runtime.InteropServices.GCHandle)(new System.IntPtr((*((void**)(c))))));
        handle.Target = t;
        return c;
    }
    
    
    /// <summary>
    /// The cast holds because SetLanguageHandleTarget stores only strings, and a freshly created
    /// handle has a null target.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    unsafe internal static string GetLanguageHandleTarget(qo* c) {
        System.Runtime.InteropServices.GCHandle handle = ((System.Runtime.InteropServices.GCHandle)(new System.IntPtr((*((void**)(c))))));
        return ((string)(handle.Target));
    }
    
    
    /// <summary>
    /// Returns a boxed GCHandle, or null when no pointer is stored.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    unsafe internal static System.ValueType GetThreadDataObject() {
        if ((threadDataPointer != null)) {
            return System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(threadDataPointer));
        }
        return null;
    }
    
    
    /// <summary>
    /// threadDataPointer is cleared before the object is passed to bwg.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal unsafe static void SetThreadDataObject(object value) {
        threadDataPointer = null;
        bwg(value);
    }
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecuritySafeCritical()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasThreadData() {
        return (bwh() != null);
    }
    
    
    /// <summary>
    /// On the first call, with no thread data yet, a new object is installed and the count restarts
    /// at 0, so it is 1 afterwards.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal static void IncrementLockCount() {
        if (!HasThreadData()) {
            SetThreadDataObject(new object());
            lockCount = 0;
        }
        lockCount = (lockCount + 1);
    }
    
    
    /// <summary>
    /// bwi runs when the count reaches 0, so calls must pair with IncrementLockCount for that to
    /// happen exactly once.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal static void DecrementLockCount() {
        lockCount = (lockCount - 1);
        if ((lockCount == 0)) {
            bwi();
        }
    }
    
    
    /// <summary>
    /// EnterLock and ExitLock both lock on the object returned by bwh(), so they must see the same
    /// object; Monitor.Exit from a thread that does not hold the lock throws
    /// SynchronizationLockException.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal static void EnterLock() {
        System.Threading.Monitor.Enter(bwh());
    }
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal static void ExitLock() {
        System.Threading.Monitor.Exit(bwh());
    }
    
    
    /// <summary>
    /// Enters only when thread data exists and reports whether it did, so the caller knows whether
    /// an exit is owed later.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryEnterLock() {
        bool bOwnLock = false;
        if (HasThreadData()) {
            EnterLock();
            bOwnLock = true;
        }
        return bOwnLock;
    }
    
    
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryExitLock() {
        bool bOwnLock = false;
        if (HasThreadData()) {
            ExitLock();
            bOwnLock = true;
        }
        return bOwnLock;
    }
    
    
    /// <summary>
    /// Always raises the count, creating thread data if none exists, then reports whether the data
    /// is present.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool EnsureThreadData() {
        IncrementLockCount();
        return HasThreadData();
    }
    
    
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static void ReleaseLockCount() {
        DecrementLockCount();
    }
    
    
    /// <summary>
    /// Performs the same setup as _initatexit_app_domain but writes into bas, bat and bar, and
    /// returns 0 when EnsureThreadData reports no thread data.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    unsafe internal static int _initatexit_m() {
        int ret = 0;
        if (EnsureThreadData()) {
            // The 256 bytes from AllocHGlobal are not zeroed.
            System.IntPtr pTable = System.Runtime.InteropServices.Marshal.AllocHGlobal(256);
            bas = ((delegate*<void>*)(EncodePointer(pTable.ToPointer())));
            bat = bas;
            bar = 32;
            ret = 1;
        }
        return ret;
    }
    
    
    /// <summary>
    /// 256 bytes hold 32 eight-byte function pointers, which gives the size 32. Begin equals end,
    /// so the list starts empty, and only the encoded address is kept. Returns 1 even when no table
    /// was set up.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    unsafe internal static int _initatexit_app_domain() {
        if (EnsureThreadData()) {
            System.IntPtr pTable = System.Runtime.InteropServices.Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = ((delegate*<void>*)(EncodePointer(pTable.ToPointer())));
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32;
        }
        return 1;
    }
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    unsafe internal static System.ModuleHandle GetThisModuleHandle() {
        return typeof(b.ThisModule).Module.ModuleHandle;
    }
    
    
    /// <summary>
    /// The pointer value is read as a metadata token of this module, resolved to a method, and that
    /// method's entry point is returned as a function pointer. Only the low 32 bits serve as the
    /// token, and a token that names no method here makes ResolveMethodHandle throw.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal static unsafe delegate*<void *> ResolveMethodPointer(delegate*<void *> methodToken) {
            nint nativeFunctionPointer;
            System.RuntimeMethodHandle runtimeMethodHandle;
            System.ModuleHandle moduleHandle = GetThisModuleHandle();
            runtimeMethodHandle = moduleHandle.ResolveMethodHandle(((int)(nint)(methodToken)));
            nativeFunctionPointer = runtimeMethodHandle.GetFunctionPointer();
            return ((delegate*<void *>)(nativeFunctionPointer.ToPointer()));
        }
}
