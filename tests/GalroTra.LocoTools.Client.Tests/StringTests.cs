/*
 * Tests native string and file-path routines. Text reads a string straight from its memory: length
 * at +16, capacity at +20, and characters either inline or behind a 32-bit pointer at offset 0.
 * The helpers construct objects in blocks from Module1.@new. Each test destroys its objects, then
 * deletes the raw blocks.
 */
using System;
using Xunit;

public unsafe class StringTests
{
    static string Text(void* s)
    {
        uint capacity = *(uint*)((byte*)s + 20);
        // Example: "ab" has capacity below 8 and keeps its characters inline. The 18-character
        // path has a larger capacity, so the pointer at offset 0 is followed.
        char* data = capacity >= 8u ? (char*)*(uint*)s : (char*)s;
        // The length is passed explicitly, so no terminator is needed.
        return new string(data, 0, *(int*)((byte*)s + 16));
    }

    static altatro.KFilePath* NewPath(string text)
    {
        var path = (altatro.KFilePath*)Module1.@new(32u);
        fixed (char* p = text)
            Module1.ConstructFilePath(path, p);
        return path;
    }

    static std.pd* NewString(string text)
    {
        var s = Module1.ConstructString((std.pd*)Module1.@new(24u));
        fixed (char* p = text)
            Module1.StringAssign(s, p);
        return s;
    }

    [Fact]
    public void FilePathIsRenamedCopiedOutAssignedAndSwapped()
    {
        const string renamed = @"C:\Loco\layout.ini";
        altatro.KFilePath* path = NewPath(@"C:\Loco\layout.txt");
        fixed (char* ext = ".ini")
            Module1.RenameFilePathExtension(path, ext);
        Assert.Equal(renamed, Text(path));

        char* whole = (char*)Module1.@new(128u);
        // A count of -1 copies all 18 characters into the 64-character buffer.
        Assert.Equal(18, Module1.CopyKStringToBuffer((altatro.KString*)path, whole, 64, -1));
        Assert.Equal(renamed, new string(whole));
        char* part = (char*)Module1.@new(16u);
        // Asking for 18 characters into an 8-character buffer yields 7 plus a terminator, which
        // new string(part) stops at.
        Assert.Equal(7, Module1.CopyKStringToBuffer((altatro.KString*)path, part, 8, 18));
        Assert.Equal(renamed[..7], new string(part));

        altatro.KFilePath* second = Module1.ConstructFilePath((altatro.KFilePath*)Module1.@new(32u));
        Module1.AssignFilePath(second, path);
        Assert.Equal(renamed, Text(second));

        std.pd* shortText = NewString("ab");
        std.pd* longText = NewString(renamed);
        // This swaps an inline string with a pointer-held one, and the swap is repeated to check
        // both directions.
        Module1.SwapStrings(shortText, longText);
        Assert.Equal((renamed, "ab"), (Text(shortText), Text(longText)));
        Module1.SwapStrings(shortText, longText);
        Assert.Equal(("ab", renamed), (Text(shortText), Text(longText)));

        std.pd* copy = Module1.ConstructString((std.pd*)Module1.@new(24u), longText);
        Assert.Equal(renamed, Text(copy));
        // The differing first words show the copy holds its own buffer.
        Assert.NotEqual(*(uint*)copy, *(uint*)longText);

        Module1.DestroyFilePath(path);
        Module1.DestroyFilePath(second);
        Module1.DestroyString(shortText);
        Module1.DestroyString(longText);
        Module1.DestroyString(copy);
        foreach (void* block in new[] { (nint)path, (nint)second, (nint)shortText, (nint)longText, (nint)copy, (nint)whole, (nint)part })
            Module1.delete(block);
    }

    [Fact]
    public void AssignmentFromAPositionTakesThePartOrThrowsPastTheEnd()
    {
        std.pd* s = NewString("locomotive");
        // "locomotive" from index 4 for 4 characters gives m, o, t, i.
        Module1.StringAssign(s, s, 4u, 4u);
        Assert.Equal("moti", Text(s));
        // Position 5 lies past the 4-character string, so the call throws despite the count.
        Assert.Throws<ArgumentOutOfRangeException>(() => { Module1.StringAssign(s, s, 5u, uint.MaxValue); });
        Module1.DestroyString(s);
        Module1.delete(s);
    }

    [Fact]
    public void ARenameThatWouldPassMaxPathLeavesThePath()
    {
        // At 273 characters the name already exceeds the 260 of MAX_PATH, so the rename must leave
        // the text unchanged.
        string name = @"C:\" + new string('a', 270);
        altatro.KFilePath* path = NewPath(name);
        fixed (char* ext = ".extension")
            Module1.RenameFilePathExtension(path, ext);
        Assert.Equal(name, Text(path));
        Module1.DestroyFilePath(path);
        Module1.delete(path);
    }
}
