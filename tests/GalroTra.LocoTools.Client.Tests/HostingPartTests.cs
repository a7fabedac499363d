/*
 * These tests cover the COM hosting helpers: HRESULT-to-exception, variant copying, type info
 * count, KString arrays, marshalling buffer handoff, the default window style and array element
 * stores. Each variant is a 24-byte block with the type tag as a ushort at 0 and the value at 8.
 */
using System.Runtime.InteropServices;
using Xunit;

public unsafe class HostingPartTests
{
    static _variant_t* NewVariant(ushort vt, long value)
    {
        byte* v = (byte*)Module1.@new(24u);
        *(ushort*)v = vt;
        *(long*)(v + 8) = value;
        return (_variant_t*)v;
    }

    [Fact]
    public void ComHelpersRaiseFailuresCopyVariantsAndCountTypeInfo()
    {
        // Only a negative HRESULT throws. The code 1 passes, and the thrown COMException carries
        // the failing value as its HResult.
        Module1.ThrowIfFailed(1);
        var e = Assert.Throws<COMException>(() => Module1.ThrowIfFailed(unchecked((int)0x80004001)));
        Assert.Equal(unchecked((int)0x80004001), e.HResult);

        _variant_t* number = NewVariant(3, 42), numberCopy = (_variant_t*)Module1.@new(24u);
        Module1.CopyVariant(numberCopy, number);
        Assert.Equal(3, *(ushort*)numberCopy);
        Assert.Equal(42, *(int*)((byte*)numberCopy + 8));

        // The BSTR is built by hand, with a byte-length prefix of 6 for three UTF-16 characters.
        // The variant points past that prefix.
        byte* text = (byte*)Module1.@new(12u);
        *(int*)text = 6;
        *(ulong*)(text + 4) = 0x63_0062_0061UL; // "abc" and its terminator
        _variant_t* bstr = NewVariant(8, (long)(text + 4)), bstrCopy = (_variant_t*)Module1.@new(24u);
        // The copy allocates a new BSTR, so the pointer differs while the text and the prefix word
        // before it match.
        Module1.CopyVariant(bstrCopy, bstr);
        char* copied = *(char**)((byte*)bstrCopy + 8);
        Assert.Equal(8, *(ushort*)bstrCopy);
        Assert.True(copied != (char*)(text + 4));
        Assert.Equal("abc", new string(copied));
        Assert.Equal(6, *(int*)((byte*)copied - 4));
        Module1.VariantCopy((tagVARIANT*)bstrCopy, (tagVARIANT*)number); // frees the copied BSTR

        uint* count = (uint*)Module1.@new(4u);
        // Called with a null object, the count is 1. A null out pointer gets an error code
        // instead.
        Assert.Equal(0, Module1.GetTypeInfoCount(null, count));
        Assert.Equal(1u, *count);
        Assert.Equal(unchecked((int)0x80004003), Module1.GetTypeInfoCount(null, null));
        foreach (void* p in new[] { (void*)number, numberCopy, text, bstr, bstrCopy, count })
            Module1.delete(p);
    }

    [Fact]
    public void CopyingAVariantOfAnUnknownTypeRaisesDispEBadVarType()
    {
        // Tag 72 is not handled by CopyVariant, which raises a COMException instead of copying.
        _variant_t* clsid = NewVariant(72, 0), target = (_variant_t*)Module1.@new(24u);
        var e = Assert.Throws<COMException>(() => Module1.CopyVariant(target, clsid));
        Assert.Equal(unchecked((int)0x80020008), e.HResult);
        Module1.delete(clsid);
        Module1.delete(target);
    }

    [Fact]
    public void KStringArraysAndMarshallingBuffersComeAndGo()
    {
        // Byte 143 is the last of a 144-byte block, so each of the three KStrings takes 48 bytes.
        byte* strings = (byte*)Module1.AllocateKString(null, 3ul);
        Assert.True(strings != null);
        strings[143] = 1;
        Module1.FreeKStrings(null, (altatro.KString*)strings, 3ul);

        byte* slots = (byte*)Module1.@new(16u);
        var adp = (msclr.interop.details.adp*)slots;
        var aed = (ATL.aed*)(slots + 8);
        // The adp pointer sits at slot 0 and the aed pointer at slot 8. TakeAdpChars hands the
        // buffer over to aed, which frees it and zeroes its slot.
        Module1.AllocateAdp(adp, 10ul);
        Assert.NotEqual(0L, *(long*)adp);
        Module1.SetAedChars(aed, (char*)Module1.TakeAdpChars(adp));
        Module1.FreeAedChars(aed);
        Assert.Equal(0L, *(long*)aed);
        Module1.delete(slots);
    }

    [Fact]
    public void ZeroStyleGetsTheChildDefaultAndArrayElementsLandAtTheirIndex()
    {
        // Only a zero style is replaced; any other style, such as 0x10000000, passes through
        // unchanged.
        Assert.Equal(0x56000000u, Module1.DefaultStyleIfZero(0));
        Assert.Equal(0x10000000u, Module1.DefaultStyleIfZero(0x10000000));

        ushort* buffer = (ushort*)Module1.@new(8u);
        *(ulong*)buffer = 0;
        var array = (ATL.aeh*)Module1.@new(8u);
        *(long*)array = (long)buffer;
        ushort* value = (ushort*)Module1.@new(2u);
        *value = 0xBEEF;
        // The element is written through the buffer pointer at the array's start, at index 3 of
        // ushort slots, and index 2 stays zero.
        Module1.SetAehElement(array, 3, value);
        Assert.Equal(0xBEEF, buffer[3]);
        Assert.Equal(0, buffer[2]);
        Module1.delete(buffer);
        Module1.delete(array);
        Module1.delete(value);
    }
}
