// Stand-in for the parts of the Visual C++ standard library that Module1 uses: locale facets,
// exception classes, and deques of mail engine pointers with their iterators and allocators,
// laid out as that library lays them out with iterator debugging off.

namespace std {
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct locale {
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
        internal struct facet {
        }
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct _Container_base12 {
    }


    /// <summary>
    /// The proxy pointer, then the next iterator (unused with debugging off).
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    internal struct _Iterator_base12 {
    }


    /// <summary>
    /// The container it belongs to, then its first iterator.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    internal struct _Container_proxy {
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
    internal struct exception {
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
    internal struct runtime_error {
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    internal struct system_error {
    }


    internal struct ios_base {
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
        internal struct failure {
        }
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    internal struct _Exception_ptr {
    }


    /// <summary>
    /// A deque: its proxy pointer, the block map, the map's size, the offset of the first
    /// element, the element count, then its (empty) allocator. Elements are 8 bytes, two to a
    /// block.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 48)]
    internal struct fe {
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 48)]
    internal struct fa {
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 48)]
    internal struct fc {
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 48)]
    internal struct fd {
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 48)]
    internal struct fg {
    }


    /// <summary>
    /// A deque iterator: an _Iterator_base12, then the element's offset in the deque.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
    internal struct gp {
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
    internal struct gg {
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
    internal struct fr {
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
    internal struct gm {
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
    internal struct fw {
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
    internal struct gn {
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
    internal struct gb {
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
    internal struct go {
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
    internal struct gl {
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
    internal struct gq {
    }


    // Allocators and placeholders hold no state.
    internal struct fj {
    }


    internal struct fl {
    }


    internal struct fn {
    }


    internal struct fs {
    }


    internal struct fx {
    }


    internal struct gc {
    }


    internal struct gh {
    }


    internal struct hc {
    }


    internal struct hd {
    }


    internal struct he {
    }


    internal struct hf {
    }


    internal struct hg {
    }


    internal struct hh {
    }


    internal struct gt {
    }


    internal struct kt {
    }
}


internal partial class Module1 {
    internal unsafe static void bkf(std.gm* c, std.gm* h) {
        (*(c)) = (*(h));
    }


    internal unsafe static void bkg(std.gn* c, std.gn* h) {
        (*(c)) = (*(h));
    }


    internal unsafe static void bkh(std.go* c, std.go* h) {
        (*(c)) = (*(h));
    }


    internal unsafe static void bki(std.gp* c, std.gp* h) {
        (*(c)) = (*(h));
    }


    internal unsafe static void bkj(std.gq* c, std.gq* h) {
        (*(c)) = (*(h));
    }


    internal unsafe static void bkf(std.gm* c, ulong _Off, std._Container_base12* _Pdeque) {
        AttachRecipientIterator(c, ((std.fa*)(_Pdeque)));
        SetIteratorOffset(((std._Iterator_base12*)(c)), _Off);
    }


    internal unsafe static void bkg(std.gn* c, ulong _Off, std._Container_base12* _Pdeque) {
        AttachAttachmentIterator(c, ((std.fc*)(_Pdeque)));
        SetIteratorOffset(((std._Iterator_base12*)(c)), _Off);
    }


    internal unsafe static void bkh(std.go* c, ulong _Off, std._Container_base12* _Pdeque) {
        AttachFolderIterator(c, ((std.fd*)(_Pdeque)));
        SetIteratorOffset(((std._Iterator_base12*)(c)), _Off);
    }


    internal unsafe static void bki(std.gp* c, ulong _Off, std._Container_base12* _Pdeque) {
        AttachMessageIterator(c, ((std.fe*)(_Pdeque)));
        SetIteratorOffset(((std._Iterator_base12*)(c)), _Off);
    }


    internal unsafe static void bkj(std.gq* c, ulong _Off, std._Container_base12* _Pdeque) {
        AttachMailboxIterator(c, ((std.fg*)(_Pdeque)));
        SetIteratorOffset(((std._Iterator_base12*)(c)), _Off);
    }


    internal unsafe static void SetIteratorOffset(std._Iterator_base12* c, ulong _Off) {
        (*((ulong*)(((byte*)(c)) + 16))) = _Off;
    }


    /// <summary>
    /// The slot at offset _Off of a deque of 8-byte elements: block (_Off / 2) of the map, wrapped
    /// at the map's size, then element _Off % 2 of that block.
    /// </summary>
    internal unsafe static void* GetDequeSlot(std._Container_base12* _Pdeque, ulong _Off) {
        byte** _Map = (*((byte***)(((byte*)(_Pdeque)) + 8)));
        ulong _Mapsize = (*((ulong*)(((byte*)(_Pdeque)) + 16)));
        return (_Map[((_Off / 2) % _Mapsize)] + ((_Off % 2) * 8));
    }


    /// <summary>
    /// The element an iterator stands on, found through its proxy's container.
    /// </summary>
    internal unsafe static void* GetIteratorElement(std._Iterator_base12* c) {
        std._Container_proxy* _Proxy = (*((std._Container_proxy**)(c)));
        return GetDequeSlot((*((std._Container_base12**)(_Proxy))), (*((ulong*)(((byte*)(c)) + 16))));
    }


    internal unsafe static _base.fb* blt(std.gm* c) {
        return ((_base.fb*)(GetIteratorElement(((std._Iterator_base12*)(c)))));
    }


    internal unsafe static _base.cd* blv(std.gn* c) {
        return ((_base.cd*)(GetIteratorElement(((std._Iterator_base12*)(c)))));
    }


    internal unsafe static _base.ce* blx(std.go* c) {
        return ((_base.ce*)(GetIteratorElement(((std._Iterator_base12*)(c)))));
    }


    internal unsafe static _base.cc* blz(std.gp* c) {
        return ((_base.cc*)(GetIteratorElement(((std._Iterator_base12*)(c)))));
    }


    internal unsafe static _base.cf* bmb(std.gq* c) {
        return ((_base.cf*)(GetIteratorElement(((std._Iterator_base12*)(c)))));
    }


    /// <summary>
    /// Destroys a deque of messages: each element, then each block, the map and the proxy, and
    /// leaves the deque empty.
    /// </summary>
    internal unsafe static void bje(std.fe* c) {
        ulong* _Fields = ((ulong*)(c));
        _base.cc** _Map = ((_base.cc**)(_Fields[1]));
        ulong _Mapsize = _Fields[2];
        std.gc* _Alval = ((std.gc*)(_Fields + 5));
        std.hf _Almap;
        std.hh _Alproxy;
        ConvertMessageSlotAllocator(&_Almap, _Alval);
        ConvertProxyAllocatorForMessage(&_Alproxy, _Alval);
        // Elements are destroyed here from the first to the last; the Visual C++ deque's _Tidy
        // pops them from the back, so they go from the last to the first there.
        for (ulong i = 0; (i < _Fields[4]); i++) {
            DestroyMessageElement(_Alval, ((_base.cc*)(GetDequeSlot(((std._Container_base12*)(c)), (_Fields[3] + i)))));
        }
        for (ulong _Block = _Mapsize; (_Block > 0); ) {
            _Block--;
            if ((_Map[_Block] != null)) {
                DeallocateMessage(_Alval, _Map[_Block], 2);
            }
            DestroyMessageSlot(&_Almap, (_Map + _Block));
        }
        if ((_Map != null)) {
            DeallocateMessageSlots(&_Almap, _Map, _Mapsize);
        }
        std._Container_proxy* _Proxy = ((std._Container_proxy*)(_Fields[0]));
        DestroyProxyElement(&_Alproxy, _Proxy);
        DeallocateProxy(&_Alproxy, _Proxy, 1);
        _Fields[0] = 0;
        _Fields[1] = 0;
        _Fields[2] = 0;
        _Fields[3] = 0;
        _Fields[4] = 0;
    }


    internal unsafe static std._Container_proxy* bny(ulong _Count, long __unnamed001) {
        // The count times the proxy size goes straight to operator new with no overflow check;
        // std::allocator throws bad_array_new_length when that product would overflow.
        return ((std._Container_proxy*)(@new((_Count * ((ulong)(sizeof(std._Container_proxy)))))));
    }


    internal unsafe static char* bnz(ulong _Count, long __unnamed001) {
        // As with the proxies, the char count is doubled with no overflow check, where
        // std::allocator would throw bad_array_new_length.
        return ((char*)(@new((_Count * 2))));
    }


    internal unsafe static void bol(std.hh* _Alval, std._Container_proxy* _Pdest, std._Container_proxy* _Src) {
        (*(_Pdest)) = (*(_Src));
    }
}
