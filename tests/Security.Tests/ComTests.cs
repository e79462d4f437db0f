public unsafe class ComTests {
    private static byte[] Bytes(char* bstr) {
        byte[] bytes = new byte[Module1.SysStringByteLen(bstr)];
        System.Runtime.InteropServices.Marshal.Copy((System.IntPtr)bstr, bytes, 0, bytes.Length);
        return bytes;
    }


    [Xunit.Fact]
    public void CopiesBstrsVariantsAndPointers() {
        char* text;
        fixed (byte* source = new byte[] { 97, 0, 98 }) {
            text = Module1.SysAllocStringByteLen((sbyte*)source, 3);
        }
        ATL.CComBSTR original, copy;
        *(char**)&original = text;
        Module1.CopyComBstr(&copy, &original);
        Xunit.Assert.True(*(char**)&copy != text);
        Xunit.Assert.Equal(new byte[] { 97, 0, 98 }, Bytes(*(char**)&copy));
        *(char**)&original = null;
        Module1.CopyComBstr(&copy, &original);
        Xunit.Assert.True(*(char**)&copy == null);

        // A variant: its type at 0, its value at 8.
        _variant_t variant, variantCopy;
        *(ushort*)&variant = 8;
        ((char**)&variant)[1] = text;
        Module1.CopyVariantT(&variantCopy, &variant);
        Xunit.Assert.Equal((ushort)8, *(ushort*)&variantCopy);
        Xunit.Assert.True(((char**)&variantCopy)[1] != text);
        Xunit.Assert.Equal(Bytes(text), Bytes(((char**)&variantCopy)[1]));

        ATL.CComVariant refused, comCopy;
        *(ushort*)&refused = 0x4003;
        Module1.CopyComVariant(&comCopy, &refused);
        Xunit.Assert.Equal((ushort)10, *(ushort*)&comCopy);
        Xunit.Assert.Equal(unchecked((int)0x80020008), ((int*)&comCopy)[2]);

        Module1.CheckComResult(0);
        Module1.CheckComResult(1);
        System.Exception e = Xunit.Assert.ThrowsAny<System.Exception>(() => Module1.CheckComResult(unchecked((int)0x80070005)));
        Xunit.Assert.Equal(unchecked((int)0x80070005), e.HResult);
    }


    [Xunit.Fact]
    public void ComPointersAndStreamHolderCountReferences() {
        string path = System.IO.Path.GetTempFileName();
        _base.cc message;
        Module1.InitMessagePointer(&message);
        fixed (char* p = path) {
            Xunit.Assert.Equal(0, Module1.OpenMessageFile(p, &message));
        }
        IUnknown* unknown = (IUnknown*)Module1.GetMsg(&message);
        uint* references = (uint*)unknown + 2;

        ATL.kx held;
        ATL.kw copied;
        ATL.kv assigned;
        *(void**)&assigned = null;
        Module1.ConstructComPointer(&held, unknown);
        Module1.CopyComPointer(&copied, (ATL.kw*)&held);
        Module1.CopyComPointer(&assigned, (ATL.kv*)&held);
        Xunit.Assert.Equal(4u, *references);
        Module1.DestroyComPointer(&held);
        Module1.DestroyComPointer((ATL.kx*)&copied);
        Module1.DestroyComPointer((ATL.kx*)&assigned);
        Xunit.Assert.Equal(1u, *references);

        ATL.cg holder;
        Module1.ConstructStreamHolder(&holder);
        Xunit.Assert.True(Module1.GetStream((ATL.fh*)&holder) == null);
        Module1.ConstructComPointer((ATL.kx*)&holder, unknown);
        Xunit.Assert.Equal(2u, *references);
        Module1.ReleaseStreamHolder(&holder);
        Xunit.Assert.Equal(1u, *references);
        Module1.DeleteMessage(&message, 0);
        System.IO.File.Delete(path);
    }


    [Xunit.Fact]
    public void MapsErrorsAndBounds() {
        Xunit.Assert.Equal(unchecked((int)0x80070216), Module1.HRESULT_FROM_WIN32(534));
        Xunit.Assert.Equal(0, Module1.HRESULT_FROM_WIN32(0));

        int sum = 0;
        Xunit.Assert.Equal(0, Module1.SafeAdd(&sum, 2, 3));
        Xunit.Assert.Equal(5, sum);
        Xunit.Assert.Equal(unchecked((int)0x80070216), Module1.SafeAdd(&sum, 2147483600, 100));
        Xunit.Assert.Equal(5, sum);

        Xunit.Assert.Equal(0, Module1.CheckErrno(0));
        Xunit.Assert.Equal(80, Module1.CheckErrno(80));
        Xunit.Assert.Throws<System.OutOfMemoryException>(() => Module1.CheckErrno(12));
        Xunit.Assert.Throws<System.ArgumentException>(() => Module1.CheckErrno(22));
        Xunit.Assert.Throws<System.ArgumentException>(() => Module1.CheckErrno(34));
        System.Runtime.InteropServices.COMException e = Xunit.Assert.Throws<System.Runtime.InteropServices.COMException>(() => Module1.CheckErrno(5));
        Xunit.Assert.Equal(unchecked((int)0x80004005), e.HResult);

        char* target = stackalloc char[4];
        fixed (char* source = "abc") {
            Module1.CopyCharsSafe(target, 4, source, 4);
        }
        Xunit.Assert.Equal("abc", new string(target));
    }
}
