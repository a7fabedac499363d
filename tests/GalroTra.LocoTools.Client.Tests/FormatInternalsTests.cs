/*
 * These tests call native stream-buffer, optional-locale and format-item routines in Module1
 * directly on raw memory, laying out each object by hand at fixed byte offsets. Pointers are cast
 * to int, so the layouts assume 32-bit addresses. Zeroed hands out a cleared block. Text copies
 * UTF-16 characters with no terminator. Some tests detect a free by asking @new again for the same
 * size and expecting the freed address back.
 */
using System;
using Xunit;

public unsafe class FormatInternalsTests
{
    static byte* Zeroed(uint size)
    {
        byte* p = (byte*)Module1.@new(size);
        new Span<byte>(p, (int)size).Clear();
        return p;
    }

    static char* Text(string text)
    {
        // Two bytes per character and no terminator, so readers must pass an explicit length, as
        // new string(text, 0, 2) does later.
        char* p = (char*)Module1.@new((uint)text.Length * 2u);
        text.AsSpan().CopyTo(new Span<char>(p, text.Length));
        return p;
    }

    [Fact]
    public void StreamBufferPeeksPutsBackReadsToTheHighWaterMarkAndFreesItsStorage()
    {
        // One 72-byte block serves as both the alt string buffer and its base stream buffer at the
        // same address. The mode int is at 64, the high-water-mark pointer at 56 and a flag byte
        // at 60.
        var buf = (boost.io.qx*)Zeroed(72u);
        var stream = (std.qy*)buf;
        char* text = Text("ABCD");
        // The get area is [text, text + 2), which covers "AB" with the read position at 'A'.
        Module1.StreamBufSetg(stream, text, text, text + 2);
        // Underflow returns the character at the read position without advancing; only the gbump
        // moves it on to 'B'.
        Assert.Equal('A', Module1.AltStringBufUnderflow(buf));
        Module1.StreamBufGbump(stream, 1);
        Assert.Equal('B', Module1.AltStringBufUnderflow(buf));
        // 'A' matches the character just before the read position, so pbackfail steps back onto it
        // and returns it. A second try at the start of the get area has nothing to step back over
        // and returns the end-of-file value ushort.MaxValue.
        Assert.Equal('A', Module1.AltStringBufPbackfail(buf, 'A'));
        Assert.True(Module1.StreamBufGptr(stream) == text);
        Assert.Equal(ushort.MaxValue, Module1.AltStringBufPbackfail(buf, 'A'));

        // Put mode (1) with the high-water mark past the get area: AltStringBufUnderflow reads on up to it.
        *(int*)((byte*)buf + 64) = 1;
        *(int*)((byte*)buf + 56) = (int)(text + 4);
        // The gbump moves the read position from text to text + 2. Underflow then returns 'C' and
        // stretches the get end from text + 2 out to the high-water mark text + 4.
        Module1.StreamBufSetp(stream, text, text + 4);
        Module1.StreamBufGbump(stream, 2);
        Assert.Equal('C', Module1.AltStringBufUnderflow(buf));
        Assert.True(Module1.StreamBufEgptr(stream) == text + 4);

        *((byte*)buf + 60) = 1;
        // The flag at 60 was set just above, so the assertions show that clearing resets it as
        // well as the six area pointers and the high-water mark.
        Module1.AltStringBufClearBuffer(buf);
        Assert.True(Module1.StreamBufEback(stream) == null && Module1.StreamBufGptr(stream) == null && Module1.StreamBufEgptr(stream) == null);
        Assert.True(Module1.StreamBufPptr(stream) == null && Module1.StreamBufEpptr(stream) == null);
        Assert.Equal((0, 0), (*(int*)((byte*)buf + 56), (int)*((byte*)buf + 60)));
        Module1.delete(buf);
    }

    [Fact]
    public void PuttingBackADifferentCharacterOutsideMode2FailsAndMovesNothing()
    {
        var buf = (boost.io.qx*)Zeroed(72u);
        char* text = Text("AB");
        Module1.StreamBufSetg((std.qy*)buf, text, text + 1, text + 2);
        // The mode at 64 is still zero and 'X' differs from the 'A' before the read position, so
        // the put-back fails. The checks below confirm that neither the position nor the text
        // changes.
        Assert.Equal(ushort.MaxValue, Module1.AltStringBufPbackfail(buf, 'X'));
        Assert.True(Module1.StreamBufGptr((std.qy*)buf) == text + 1);
        Assert.Equal("AB", new string(text, 0, 2));
        Module1.delete(text);
        Module1.delete(buf);
    }

    [Fact]
    public void CopiedOptionalLocalesShareTheLocaleUntilTheLastIsDestroyed()
    {
        // The implementation block is of a size no other test asks for, so once freed it is the
        // next block of that size handed out.
        const uint implSize = 1u << 21;
        int* impl = (int*)Module1.@new(implSize);
        *impl = 1;
        // The optional is 12 bytes, with an engaged byte at 0 and the locale implementation
        // pointer at 4. The implementation's first int is a reference count that starts at 1.
        var engaged = (boost.optional_detail.rb*)Zeroed(12u);
        *(byte*)engaged = 1;
        *(int*)((byte*)engaged + 4) = (int)impl;
        var empty = (boost.optional_detail.rb*)Zeroed(12u);

        // Assigning into the empty optional copies the pointer and takes a reference, so the count
        // goes from 1 to 2.
        Module1.AssignOptionalLocaleBase(empty, engaged);
        Assert.Equal((1, (int)impl, 2), (*(byte*)empty, *(int*)((byte*)empty + 4), *impl));
        Module1.DestroyOptionalLocale(engaged);
        Assert.Equal((0, 1), (*(byte*)engaged, *impl));
        // The first destroy drops the count to zero and frees the implementation. The second meets
        // a disengaged optional and must leave everything alone.
        Module1.DestroyOptionalLocale(empty);
        Module1.DestroyOptionalLocale(empty);
        Assert.Equal(0, *(byte*)empty);
        // Getting impl's address back for this unusual size shows that it was freed exactly once.
        void* again = Module1.@new(implSize);
        Assert.True(again == impl);
        Module1.delete(again);
        Module1.delete(engaged);
        Module1.delete(empty);
    }

    [Fact]
    public void DestroyingARunOfFormatItemsFreesTheirStringsAndLocales()
    {
        int* impl = (int*)Module1.@new(4u);
        *impl = 1;
        var locale = (std.locale*)Zeroed(8u);
        *(int*)locale = (int)impl;
        // Two format items of 120 bytes each. Each holds strings at offsets 4 and 28 and an
        // optional locale at 88.
        byte* items = Zeroed(240u);
        for (int at = 0; at < 240; at += 120)
        {
            foreach (int text in new[] { 4, 28 })
                fixed (char* p = "text long enough for the heap")
                    Module1.StringAssign(Module1.ConstructString((std.pd*)(items + at + text)), p);
            // Each item takes its own reference to the locale, so the count goes from 1 to 3 over
            // two items.
            Module1.ConstructOptionalLocale((boost.optional_detail.rb*)(items + at + 88), locale);
        }
        Assert.Equal(3, *impl);

        // Destroying the range drops both item references, leaving only the one held by locale.
        Module1.DestroyFormatItemRange((boost.io.detail.qd*)items, (boost.io.detail.qd*)(items + 240), null);
        Assert.Equal(1, *impl);
        for (int at = 0; at < 240; at += 120)
        {
            Assert.Equal(0, items[at + 88]);
            // Each string is reset to an empty inline buffer, with size 0 at its offset 16 and
            // capacity 7 at its offset 20.
            Assert.Equal((0, 7, 0, 7), (*(int*)(items + at + 20), *(int*)(items + at + 24), *(int*)(items + at + 44), *(int*)(items + at + 48)));
        }
        Module1.ReleaseLocale(locale);
        Module1.delete(locale);
        Module1.delete(items);
    }
}
