public unsafe class StringTests {
    private static string Text(ATL.cj* s) {
        return new string(Module1.GetString((ATL.ck*)s));
    }


    [Xunit.Fact]
    public void AssignsCopiesComparesAndFinds() {
        ATL.cj s, copy;
        Module1.ConstructString(&s);
        fixed (char* wide = "Hello, World") {
            Module1.AssignString(&s, wide);
        }
        Xunit.Assert.Equal("Hello, World", Text(&s));
        fixed (byte* narrow = System.Text.Encoding.UTF8.GetBytes("narrow \u00fc\0")) {
            Module1.AssignString(&s, (sbyte*)narrow);
        }
        Xunit.Assert.Equal("narrow \u00fc", Text(&s));

        Module1.ConstructString(&copy, &s);
        Xunit.Assert.True(Module1.GetString((ATL.ck*)&copy) == Module1.GetString((ATL.ck*)&s));
        fixed (char* wide = "other") {
            Module1.AssignString(&s, wide);
        }
        Xunit.Assert.Equal("other", Text(&s));
        Xunit.Assert.Equal("narrow \u00fc", Text(&copy));

        fixed (char* upper = "OTHER") {
            Xunit.Assert.Equal(0, Module1.CompareNoCase(&s, upper));
        }
        // A string assigned its own text keeps it.
        Module1.AssignFromSimple(&copy, (ATL.ck*)&copy);
        Xunit.Assert.Equal("narrow \u00fc", Text(&copy));
        Xunit.Assert.Equal(3, Module1.ReverseFind(&copy, 'r'));
        Xunit.Assert.Equal(-1, Module1.ReverseFind(&copy, 'z'));
        Module1.DestroyString(&s);
        Module1.DestroyString(&copy);
    }


    [Xunit.Fact]
    public void RejectsNullAndShortBuffers() {
        ATL.cj s;
        Module1.ConstructString(&s);
        ATL.cj* kept = &s;
        fixed (char* wide = "kept") {
            char* source = wide;
            Module1.AssignString(kept, source);
            System.Exception e = Xunit.Assert.ThrowsAny<System.Exception>(() => Module1.CompareNoCase(kept, null));
            Xunit.Assert.Equal(unchecked((int)0x80004005), e.HResult);

            char* small = stackalloc char[2];
            Xunit.Assert.Throws<System.ArgumentException>(() => Module1.ConvertChars(small, 2, source, -1));
        }
        Xunit.Assert.Equal(0, Module1.LoadStringResource(&s, 101));
        Xunit.Assert.Equal("kept", Text(&s));
        fixed (byte* narrow = new byte[] { 65, 0 }) {
            Xunit.Assert.True(Module1.AtlA2WHelper(null, (sbyte*)narrow, 2, 3) == null);
        }
        Module1.DestroyString(&s);
    }


    [Xunit.Fact]
    public void AssignedLocaleHoldsAReferenceToItsNewFacet() {
        // A facet is a vtable then its reference count.
        ulong* oldFacet = stackalloc ulong[2] { 0, 1 };
        ulong* newFacet = stackalloc ulong[2] { 0, 1 };
        ulong* c = stackalloc ulong[1] { (ulong)oldFacet };
        ulong* right = stackalloc ulong[1] { (ulong)newFacet };
        Module1.AssignLocale((std.locale*)c, (std.locale*)right);
        Xunit.Assert.Equal((ulong)newFacet, *c);
        Xunit.Assert.Equal(2ul, newFacet[1]);
        Xunit.Assert.Equal(0ul, oldFacet[1]);
    }
}
