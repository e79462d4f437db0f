// The module's own mail types: the mail engine's objects, the reference-counted pointers that
// hold them, the native wrappers for mailboxes, folders, attachments and messages, and the
// callback of a mailbox restore.

namespace Exchange {
    internal struct STORE_PARAM {
    }


    // The engine's objects have COM shape: a vtable whose first three slots are
    // QueryInterface, AddRef and Release.
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct Store {
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct Mailbox {
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct Folder {
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct Msg {
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct Attachment {
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct Recipient {
    }
}


// Each pointer holds one engine object (0 when empty) and one reference to it.
namespace _base {
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct ff {
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct cf {
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct ce {
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct cc {
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct cd {
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct fb {
    }


    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct ci {
    }
}


namespace MapiHelper {
    /// <summary>
    /// The PST dump of the native half: one pointer to its own state.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct DumpMailboxToPST {
    }


    internal struct PstNotification {
        internal enum PST_ACTION {
            PST_CONTINUE,
            PST_SKIP,
            PST_STOP,
        }
    }
}


// The mailbox, folder and attachment wrappers hold their name, an ATL.cj, at 0.
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct CNativeMailbox {
}


[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct CNativeFolder {
}


[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct CNativeAttachment {
}


[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
internal struct CNativeMailMessage {
}


internal struct CMailBrowser {
}


/// <summary>
/// Derives from DumpMailboxToPST and adds nothing, so the two share one address.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct MailboxRestoreCallback {
}


internal partial class Module1 {
    // Assigning a pointer from another adds a reference to the new object before the old one
    // is released, so assigning a pointer to itself is safe.
    internal unsafe static void bin(_base.ci* c, _base.ci* lp) {
        buh(((ATL.li*)(c)), (*((IUnknown**)(lp))));
    }


    internal unsafe static void bge(_base.cd* c, _base.cd* lp) {
        buh(((ATL.li*)(c)), (*((IUnknown**)(lp))));
    }


    internal unsafe static void bgi(_base.cc* c, Exchange.Msg* lp) {
        buh(((ATL.li*)(c)), ((IUnknown*)(lp)));
    }


    internal unsafe static void bgi(_base.cc* c, _base.cc* lp) {
        buh(((ATL.li*)(c)), (*((IUnknown**)(lp))));
    }


    internal unsafe static void bgn(_base.ce* c, _base.ce* lp) {
        buh(((ATL.li*)(c)), (*((IUnknown**)(lp))));
    }


    internal unsafe static void bhb(_base.cf* c, _base.cf* lp) {
        buh(((ATL.li*)(c)), (*((IUnknown**)(lp))));
    }


    internal unsafe static void bji(_base.ff* c, _base.ff* lp) {
        buh(((ATL.li*)(c)), (*((IUnknown**)(lp))));
    }


    /// <summary>
    /// Releases the held object, if any, and leaves the pointer empty.
    /// </summary>
    internal unsafe static void ReleaseObjectPointer(void* c) {
        buk(((ATL.lj*)(c)));
        (*((long*)(c))) = 0L;
    }


    internal unsafe static void bpf(_base.fb* c) {
        ReleaseObjectPointer(c);
    }


    internal unsafe static void bgc(_base.cd* c) {
        ReleaseObjectPointer(c);
    }


    internal unsafe static void bgk(_base.ce* c) {
        ReleaseObjectPointer(c);
    }


    internal unsafe static void bgg(_base.cc* c) {
        ReleaseObjectPointer(c);
    }


    internal unsafe static void bgy(_base.cf* c) {
        ReleaseObjectPointer(c);
    }


    internal unsafe static void bru(CNativeAttachment* c) {
        DestroyString(((ATL.cj*)(c)));
    }


    internal unsafe static void bry(CNativeFolder* c) {
        DestroyString(((ATL.cj*)(c)));
    }


    internal unsafe static void bsa(CNativeMailbox* c) {
        DestroyString(((ATL.cj*)(c)));
    }


    /// <summary>
    /// A message wrapper holds only its flag, so there is nothing to release.
    /// </summary>
    internal unsafe static void brw(CNativeMailMessage* c) {
    }


    /// <summary>
    /// The mail browser holds nothing of its own that needs releasing.
    /// </summary>
    internal unsafe static void beu(CMailBrowser* c) {
    }
}
