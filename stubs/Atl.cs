// Stand-in for the parts of ATL (CStringT and its string manager, string resources, CComPtr,
// CComBSTR, CComVariant, CHandle) and of comutil (_bstr_t, _com_issue_error's helper) that
// Module1 calls. Strings live on the C heap with ATL's 24-byte header before their text.

namespace ATL {
    /// <summary>
    /// A wide string: one pointer to its text, which a CStringData header precedes.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct ck {
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct cj {
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
    internal unsafe struct CStringData {
        internal IAtlStringMgr* pStringMgr;
        internal int nDataLength;
        internal int nAllocLength;
        internal int nRefs;
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct IAtlStringMgr {
    }


    /// <summary>
    /// One entry of a string table block: its length in chars, then the chars.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
    internal struct ATLSTRINGRESOURCEIMAGE {
        internal ushort nLength;
        internal char achString;
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
    internal struct CAtlException {
    }


    internal struct CAtlBaseModule {
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct cg {
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct fh {
    }


    /// <summary>
    /// The pointed-to object as CComPtr's arrow hands it out, so that AddRef and Release cannot
    /// be called through it.
    /// </summary>
    internal struct _NoAddRefReleaseOnCComPtr {
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct kv {
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct kw {
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct kx {
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct li {
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct lj {
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct CComBSTR {
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
    internal struct CComVariant {
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct CHandle {
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    internal struct CComCriticalSection {
    }


    internal struct CAtlReleaseManagedClassFactories {
    }
}


internal partial class Module1 {
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static ATL.IAtlStringMgr defaultStringManager;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static ATL.CAtlBaseModule atlBaseModule;


    internal unsafe static ATL.IAtlStringMgr* bjp() {
        fixed (ATL.IAtlStringMgr* pStringMgr = &defaultStringManager) {
            return pStringMgr;
        }
    }


    /// <summary>
    /// A new, unshared data block with room for nAllocLength chars and a terminator, holding the
    /// empty string.
    /// </summary>
    internal unsafe static ATL.CStringData* AllocateStringData(ATL.IAtlStringMgr* pStringMgr, int nAllocLength) {
        ATL.CStringData* pData = ((ATL.CStringData*)(AllocateMemory(((ulong)(sizeof(ATL.CStringData) + ((nAllocLength + 1) * 2))))));
        if ((pData == null)) {
            ThrowOutOfMemory();
        }
        pData->pStringMgr = pStringMgr;
        pData->nDataLength = 0;
        pData->nAllocLength = nAllocLength;
        pData->nRefs = 1;
        (*((char*)(bpt(pData)))) = (char)0;
        return pData;
    }


    internal unsafe static void bih(ATL.ck* c, ATL.IAtlStringMgr* pStringMgr) {
        AttachStringData(c, AllocateStringData(pStringMgr, 0));
    }


    internal unsafe static void bih(ATL.ck* c, char* pch, int nLength, ATL.IAtlStringMgr* pStringMgr) {
        AttachStringData(c, AllocateStringData(pStringMgr, nLength));
        CopyChars(GetString(c), ((ulong)(nLength)), pch, nLength);
        bml(c, nLength);
    }


    internal unsafe static void* bpt(ATL.CStringData* pData) {
        return (pData + 1);
    }


    internal unsafe static int bfp(ATL.ck* c) {
        return GetStringData(c)->nDataLength;
    }


    internal unsafe static ATL.CStringData* bmm(ATL.CStringData* pData) {
        System.Threading.Interlocked.Increment(ref pData->nRefs);
        return pData;
    }


    internal unsafe static void bpz(ATL.CStringData* pData) {
        if ((System.Threading.Interlocked.Decrement(ref pData->nRefs) == 0)) {
            FreeMemory(pData);
        }
    }


    /// <summary>
    /// Makes the buffer the string's own, with room for nMinBufferLength chars and a
    /// terminator; the text is kept. Shared data is copied rather than written through.
    /// </summary>
    internal unsafe static char* bmk(ATL.ck* c, int nMinBufferLength) {
        ATL.CStringData* pOldData = GetStringData(c);
        if (((pOldData->nRefs > 1) 
                    || (pOldData->nAllocLength < nMinBufferLength))) {
            int nLength = pOldData->nDataLength;
            ATL.CStringData* pNewData = AllocateStringData(pOldData->pStringMgr, System.Math.Max(nMinBufferLength, nLength));
            CopyChars(((char*)(bpt(pNewData))), ((ulong)((pNewData->nAllocLength + 1))), GetString(c), (nLength + 1));
            pNewData->nDataLength = nLength;
            AttachStringData(c, pNewData);
            bpz(pOldData);
        }
        return GetString(c);
    }


    internal unsafe static void bml(ATL.ck* c, int nNewLength) {
        GetStringData(c)->nDataLength = nNewLength;
        GetString(c)[nNewLength] = (char)0;
    }


    internal unsafe static void bks(ATL.ck* c) {
        bmk(c, 0);
        bml(c, 0);
    }


    internal unsafe static void bkw(ATL.ck* c, char* pchSrc, int nLength) {
        char* pszBuffer = bmk(c, nLength);
        // pchSrc may point into this string's own text, so the chars are moved, which allows the
        // two ranges to overlap.
        MoveCharsSafe(pszBuffer, ((ulong)(GetStringData(c)->nAllocLength)), pchSrc, nLength);
        bml(c, nLength);
    }


    internal unsafe static void bkr(ATL.ck* c, char* pchSrc, int nLength) {
        bkw(c, pchSrc, nLength);
    }


    internal unsafe static int bkq(ATL.cj* c, HINSTANCE__* hInstance, uint nID) {
        ATL.ATLSTRINGRESOURCEIMAGE* pImage = FindStringResourceImage(hInstance, nID);
        if ((pImage == null)) {
            return 0;
        }
        bkw(((ATL.ck*)(c)), (&(pImage->achString)), pImage->nLength);
        return 1;
    }


    internal unsafe static HINSTANCE__* bpl(uint nID, ushort wLanguage) {
        fixed (ATL.CAtlBaseModule* pModule = &atlBaseModule) {
            for (int i = 0; ; i++) {
                HINSTANCE__* hInst = GetModuleInstance(pModule, i);
                if (((hInst == null) 
                            || (FindStringResourceImage(hInst, nID, wLanguage) != null))) {
                    return hInst;
                }
            }
        }
    }


    /// <summary>
    /// A string table block holds 16 length-prefixed strings; entry nID &amp; 15 is returned, or
    /// null when it is empty or the block ends before it.
    /// </summary>
    internal unsafe static ATL.ATLSTRINGRESOURCEIMAGE* bpr(HINSTANCE__* hInstance, HRSRC__* hResource, uint nID) {
        void* hGlobal = LoadResource(hInstance, hResource);
        if ((hGlobal == null)) {
            return null;
        }
        byte* pImage = ((byte*)(LockResource(hGlobal)));
        if ((pImage == null)) {
            return null;
        }
        byte* pImageEnd = (pImage + SizeofResource(hInstance, hResource));
        for (uint iIndex = (nID & 15); ((iIndex > 0) && (pImage < pImageEnd)); iIndex--) {
            pImage = (pImage + (2 + (((ATL.ATLSTRINGRESOURCEIMAGE*)(pImage))->nLength * 2)));
        }
        if (((pImage >= pImageEnd) 
                    || (((ATL.ATLSTRINGRESOURCEIMAGE*)(pImage))->nLength == 0))) {
            return null;
        }
        return ((ATL.ATLSTRINGRESOURCEIMAGE*)(pImage));
    }


    internal static void bqi(int hr) {
        throw System.Runtime.InteropServices.Marshal.GetExceptionForHR(hr);
    }


    /// <summary>
    /// The reference count of a _bstr_t's shared data follows its two string pointers.
    /// </summary>
    internal unsafe static void bcp(long pData) {
        System.Threading.Interlocked.Increment(ref (*((int*)(pData + 16))));
    }


    internal unsafe static void bhk(ATL.fh* c) {
        buk(((ATL.lj*)(c)));
    }


    internal unsafe static void bul(ATL.lj* c, IUnknown* lp) {
        (*((IUnknown**)(c))) = lp;
        if ((lp != null)) {
            AddRefUnknown(lp);
        }
    }


    internal unsafe static void buk(ATL.lj* c) {
        IUnknown* p = (*((IUnknown**)(c)));
        if ((p != null)) {
            ReleaseUnknown(p);
        }
    }


    internal unsafe static IUnknown* buh(ATL.li* c, IUnknown* lp) {
        if ((lp != null)) {
            AddRefUnknown(lp);
        }
        IUnknown* pOld = (*((IUnknown**)(c)));
        (*((IUnknown**)(c))) = lp;
        if ((pOld != null)) {
            ReleaseUnknown(pOld);
        }
        return lp;
    }


    internal unsafe static void btv(ATL.CComVariant* c, tagVARIANT* pSrc) {
        int hr = CopyVariantFrom(c, pSrc);
        if ((hr < 0)) {
            (*((ushort*)(c))) = 10;
            (*((int*)(((byte*)(c)) + 8))) = hr;
        }
    }
}
