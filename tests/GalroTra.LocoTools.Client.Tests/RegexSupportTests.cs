/*
 * These tests exercise regex support internals: the sub-match vector, the nested results list, the
 * results extras holder, the chunked sequence stack, counted-pointer vectors and an iterator's
 * shared count. Objects are zeroed int blocks from New, with pointers stored as 32-bit ints. Frees
 * are detected when a block of the same size is handed back.
 */
using boost.xpressive.detail;
using Xunit;

public unsafe class RegexSupportTests
{
    static int* New(uint bytes)
    {
        int* p = (int*)Module1.@new(bytes);
        for (uint i = 0; i < bytes / 4; i++)
            p[i] = 0;
        return p;
    }

    [Fact]
    public void SubMatchesAreRecordedAndCopied()
    {
        // Each sub-match is 24 bytes, so three take 72 bytes, or 18 ints.
        int* src = New(72), that = New(8), subs = New(8), dest = New(72), dest2 = New(72);
        for (int i = 0; i < 18; i++)
            src[i] = 100 + i;
        that[0] = 3;
        that[1] = (int)src;
        // subs becomes {count, element pointer}, and the three elements are copied from that's
        // source into dest.
        Module1.InitSubMatchVector((bah*)subs, (baw*)dest, 3u, (bah*)that);
        Assert.Equal(3, subs[0]);
        Assert.Equal((int)dest, subs[1]);
        Module1.InitSubMatchVectorAlt((bah*)subs, (baw*)dest2, 3u, (bah*)that);
        Assert.Equal((int)dest2, subs[1]);
        for (int i = 0; i < 18; i++)
        {
            Assert.Equal(100 + i, dest[i]);
            Assert.Equal(100 + i, dest2[i]);
        }
        foreach (int* p in new[] { src, that, subs, dest, dest2 })
            Module1.delete(p);
    }

    [Fact]
    public void NestedResultsAreDrainedAndTornDown()
    {
        int* traits = New(8), list = New(8);
        // traits[1] is a count. Each node's results hold one reference, so draining both nodes
        // brings it back to 1.
        traits[1] = 3;
        Module1.InitNestedResultsList((bae*)list);
        for (int n = 0; n < 2; n++)
        {
            // A 96-byte node: links, then an empty results object holding the traits.
            int* node = New(96), head = New(24);
            // Each node's nested tree head is self-linked and marked black with the head flag, as
            // an empty tree.
            head[0] = head[1] = head[2] = (int)head;
            ((byte*)head)[12] = ((byte*)head)[13] = 1;
            // The node's own results list is at byte 60, the traits pointer at 72 and the tree
            // head at 76.
            Module1.InitNestedResultsList((bae*)(node + 15));
            node[18] = (int)traits;
            node[19] = (int)head;
            // The node is pushed at the front: its next is the old first, its prev is the list,
            // and the old first's prev and the list's first become the node.
            node[0] = list[0];
            node[1] = (int)list;
            *(int*)(list[0] + 4) = (int)node;
            list[0] = (int)node;
        }
        Module1.ClearNestedResultsList((fj*)list);
        Assert.Equal((int)list, list[1]);
        Assert.Equal((int)list, list[0]);
        Assert.Equal(1, traits[1]);
        Module1.delete(traits);
        Module1.delete(list);
    }

    [Fact]
    public void TheHolderIsMadeOnceAndFreedByDeleteResultsExtras()
    {
        int* results = New(88), t = New(24);
        // The first call creates the holder and the second returns the same pointer. Its first int
        // is 1, and the int at index 6 points at index 5.
        bao* extras = Module1.MatchResultsExtras((boost.xpressive.azx*)results);
        Assert.True(extras != null);
        Assert.Equal((int)extras, (int)Module1.MatchResultsExtras((boost.xpressive.azx*)results));
        int* x = (int*)extras;
        Assert.Equal(1, x[0]);
        Assert.Equal((int)(x + 5), x[6]);
        // A chunk of an unusual size on its stack shows the teardown when it comes back.
        baw* slots = Module1.SequenceStackPushSequence((bab*)(x + 1), 1100u, (baw*)t);
        results[15] = 0;
        Module1.DeleteResultsExtras(extras);
        // 1100 sub-matches of 24 bytes make 26400 bytes, so getting that address back shows the
        // holder freed its stack chunk.
        void* again = Module1.@new(26400u);
        Assert.Equal((int)slots, (int)again);
        Module1.delete(again);
        Module1.delete(results);
        Module1.delete(t);
    }

    [Fact]
    public void TheSequenceStackGrowsIntoANewChunkAndFreesItsChunks()
    {
        int* stack = New(16), t = New(24);
        for (int i = 0; i < 6; i++)
            t[i] = 7 + i;
        Module1.InitSequenceStack((bab*)stack);
        // The stack fields are current chunk, begin, cursor and end. Two elements of 24 bytes fill
        // ints 0 to 11, and the last int copies t[5], which is 12.
        int* p = (int*)Module1.SequenceStackPushSequence((bab*)stack, 2u, (baw*)t, default(fill_t));
        int first = stack[0];
        Assert.Equal(*(int*)first, (int)p);
        Assert.Equal(12, p[11]);
        // The second push continues 48 bytes on. Together the pushes total 256 elements and leave
        // the cursor exactly at the end.
        int* q = (int*)Module1.SequenceStackPushSequence((bab*)stack, 254u, (baw*)t);
        Assert.Equal((int)p + 48, (int)q);
        Assert.Equal(stack[3], stack[2]);
        // 1000 elements do not fit, so a 24000-byte chunk is made that links back to the first
        // chunk at offset 12. Index 6 × 999 is the first int of the last element, a copy of t[0].
        int* r = (int*)Module1.SequenceStackPushSequence((bab*)stack, 1000u, (baw*)t, default(fill_t));
        Assert.NotEqual(first, stack[0]);
        Assert.Equal(first, *(int*)(stack[0] + 12));
        Assert.Equal((int)r, stack[1]);
        Assert.Equal((int)r + 24000, stack[2]);
        Assert.Equal(7, r[6 * 999]);
        Module1.DestroySequenceStack((bab*)stack);
        // Destroy frees the chunks and zeroes all four fields; the 24000-byte block coming back
        // confirms the free.
        Assert.Equal(0, stack[0] | stack[1] | stack[2] | stack[3]);
        void* again = Module1.@new(24000u);
        Assert.Equal((int)r, (int)again);
        Module1.delete(again);
        Module1.delete(stack);
        Module1.delete(t);
    }

    [Fact]
    public void ACountTakenTwiceIsFreedOnTheSecondReleaseOnly()
    {
        // The counted object: its table pointer at 0, its count at 4 (one held by the first vector).
        int* x = New(3000), first = New(12), second = New(12);
        x[0] = 0x5A5A;
        x[1] = 1;
        // This is a one-element vector made of begin, end and capacity end.
        int* slots = (int*)Module1.AllocateNativeArray32(1u, 4u, true);
        slots[0] = (int)x;
        first[0] = (int)slots;
        first[1] = first[2] = (int)(slots + 1);
        // The assignment copies the pointer and takes a reference, so the count goes from 1 to 2.
        Module1.AssignCountedPtrVectorWrapper((bgs*)second, (bgs*)first);
        Assert.Equal(2, x[1]);
        Assert.Equal((int)x, *(int*)second[0]);
        // The first tidy only drops the count, leaving the object intact. The second takes it to
        // zero, and the 3000-byte block comes back.
        Module1.CountedPtrVectorTidy((std.bgy*)first);
        Assert.Equal(0x5A5A, x[0]);
        Assert.Equal(1, x[1]);
        Module1.CountedPtrVectorTidy((std.bgy*)second);
        void* again = Module1.@new(3000u);
        Assert.Equal((int)x, (int)again);
        Module1.delete(again);
        Module1.delete(first);
        Module1.delete(second);
    }

    [Fact]
    public void ANullHolderAndACountThatStaysAboveZeroFreeNothing()
    {
        // A null holder is ignored.
        Module1.DeleteResultsExtras(null);
        // A shared count block: use count 2, weak count 1, held by an iterator's current pointer.
        int* block = New(16), iterator = New(16);
        block[1] = 2;
        block[2] = 1;
        iterator[1] = (int)block;
        // Release drops the use count from 2 to 1 and leaves the weak count, so nothing is freed.
        Module1.ReleaseIteratorSharedCount((boost.iterators.bcp*)iterator);
        Assert.Equal(1, block[1]);
        Assert.Equal(1, block[2]);
        Module1.delete(block);
        Module1.delete(iterator);
    }
}
