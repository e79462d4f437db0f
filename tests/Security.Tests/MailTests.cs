public unsafe class MailTests : System.IDisposable {
    private readonly string first = System.IO.Path.GetTempFileName();
    private readonly string second = System.IO.Path.GetTempFileName();


    public MailTests() {
        System.IO.File.WriteAllText(first, "Subject: first\r\n\r\nbody\r\n");
        System.IO.File.WriteAllText(second, "Subject: second\r\n\r\nbody\r\n");
    }


    public void Dispose() {
        System.IO.File.Delete(first);
        System.IO.File.Delete(second);
    }


    private static int Open(string path, _base.cc* message) {
        fixed (char* p = path) {
            return Module1.OpenMessageFile(p, message);
        }
    }


    // The engine stand-in's message keeps its reference count after its vtable.
    private static uint References(_base.cc* message) {
        return ((uint*)Module1.GetMsg(message))[2];
    }


    [Xunit.Fact]
    public void WrappersKeepNamesAndFlags() {
        CNativeMailbox* mailbox = (CNativeMailbox*)Module1.@new(8);
        CNativeFolder* folder = (CNativeFolder*)Module1.@new(8);
        CNativeAttachment* attachment = (CNativeAttachment*)Module1.@new(8);
        CNativeMailMessage* message = (CNativeMailMessage*)Module1.@new(1);
        Module1.ConstructString((ATL.cj*)mailbox);
        Module1.ConstructString((ATL.cj*)folder);
        Module1.ConstructString((ATL.cj*)attachment);
        fixed (char* a = "someone", b = "Inbox", c = "report.pdf") {
            Module1.SetMailboxName(mailbox, a);
            Module1.SetFolderName(folder, b);
            Module1.SetAttachmentName(attachment, c);
        }
        Xunit.Assert.Equal("someone", new string(Module1.GetMailboxName(mailbox)));
        Xunit.Assert.Equal("Inbox", new string(Module1.GetFolderName(folder)));
        Xunit.Assert.Equal("report.pdf", new string(Module1.GetAttachmentName(attachment)));
        Module1.SetMessageFlag(message, true);
        Xunit.Assert.True(Module1.GetMessageFlag(message));
        Module1.SetMessageFlag(message, false);
        Xunit.Assert.False(Module1.GetMessageFlag(message));

        // Flag 0 only destroys the name: a copy that shares it is left the only holder.
        ATL.cj copy;
        Module1.ConstructString(&copy, (ATL.cj*)folder);
        Module1.DeleteNativeFolder(folder, 0);
        Xunit.Assert.Equal(1, Module1.GetStringData((ATL.ck*)&copy)->nRefs);
        Module1.ConstructString((ATL.cj*)folder);
        Module1.DeleteNativeFolder(folder, 1);
        Module1.DestroyString(&copy);
        Module1.DeleteNativeMailbox(mailbox, 1);
        Module1.DeleteNativeAttachment(attachment, 1);
        Module1.DeleteNativeMailMessage(message, 1);
    }


    [Xunit.Fact]
    public void MessagePointersShareAndReleaseObjects() {
        _base.cc original, copy, missing;
        Module1.InitMessagePointer(&original);
        Module1.InitMessagePointer(&missing);
        Xunit.Assert.Equal(0, Open(first, &original));
        Module1.InitMessagePointer(&copy, &original);
        Xunit.Assert.True(Module1.GetMsg(&copy) == Module1.GetMsg(&original));
        Xunit.Assert.Equal(2u, References(&original));
        Module1.DeleteMessage(&copy, 0);
        Xunit.Assert.True(Module1.GetMsg(&copy) == null);
        Xunit.Assert.Equal(1u, References(&original));
        std.gc allocator;
        Module1.DestroyMessageElement(&allocator, &original);
        Xunit.Assert.True(Module1.GetMsg(&original) == null);

        Xunit.Assert.Equal(unchecked((int)0x80070002), Open(first + ".missing", &missing));
        Xunit.Assert.True(Module1.GetMsg(&missing) == null);
    }


    [Xunit.Fact]
    public void DequeIteratesAndReleasesMessages() {
        // A deque of two messages in one block: proxy, map, map size, first offset, count.
        ulong* deque = stackalloc ulong[6];
        std.hh proxyAllocator;
        std._Container_proxy* proxy = Module1.AllocateProxy(&proxyAllocator, 1);
        ((void**)proxy)[0] = deque;
        ((void**)proxy)[1] = null;
        _base.cc** map = (_base.cc**)Module1.@new(8);
        map[0] = (_base.cc*)Module1.@new(16);
        deque[0] = (ulong)proxy;
        deque[1] = (ulong)map;
        deque[2] = 1;
        deque[3] = 0;
        deque[4] = 2;
        _base.cc* kept = stackalloc _base.cc[2];
        for (int i = 0; i < 2; i++) {
            Module1.InitMessagePointer(map[0] + i);
            Xunit.Assert.Equal(0, Open(i == 0 ? first : second, map[0] + i));
            Module1.InitMessagePointer(kept + i, map[0] + i);
        }

        std.gg iterator;
        for (ulong offset = 0; offset < 2; offset++) {
            Module1.ConstructMessageIterator(&iterator, offset, (std._Container_base12*)deque);
            Xunit.Assert.True(Module1.DerefMessageIterator(&iterator) == map[0] + offset);
        }

        Module1.DestroyMessageDeque((std.fe*)deque);
        Xunit.Assert.Equal(0ul, deque[0]);
        for (int i = 0; i < 2; i++) {
            Xunit.Assert.Equal(1u, References(kept + i));
            Module1.DeleteMessage(kept + i, 0);
        }
    }


    [Xunit.Fact]
    public void RestoreCallbackGoesOnAndReleasesTheDump() {
        MailboxRestoreCallback callback;
        Module1.ConstructMailboxDump((MapiHelper.DumpMailboxToPST*)&callback);
        Xunit.Assert.True(*(void**)&callback != null);
        Xunit.Assert.Equal(0, Module1.OnFolderBegin(&callback, null, null));
        Xunit.Assert.Equal(0, Module1.OnMessage(&callback, null, null));
        Xunit.Assert.Equal(0, Module1.OnFolderEnd(&callback, null, null));
        Module1.DestroyRestoreCallback(&callback);
        Xunit.Assert.True(*(void**)&callback == null);
    }
}
