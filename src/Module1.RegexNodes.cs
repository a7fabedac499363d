internal partial class Module1 {
    /// <summary>
    /// Marks the object's first byte as 0 and hands back the same pointer, so a caller can
    /// initialise in place and keep using the result as the object.
    /// </summary>
    internal static unsafe global::boost.baf* irr(global::boost.baf* a)
    {
        *(sbyte*)a = 0;
        return a;
    }

    /// <summary>
    /// Clears the leading flag byte only when it is set. The end state matches an unconditional
    /// clear, but a byte that is already 0 is not written again.
    /// </summary>
    internal static unsafe void irs(global::boost.bag* a)
    {
        if (*(byte*)a != 0)
        {
            *(sbyte*)a = 0;
        }
    }

    /// <summary>
    /// Same in-place reset as irr, applied to a bag: the first byte becomes 0 and the same address
    /// is returned.
    /// </summary>
    internal static unsafe global::boost.bag* irt(global::boost.bag* a)
    {
        *(sbyte*)a = 0;
        return a;
    }

    /// <summary>
    /// Produces the empty state by zeroing the two 32-bit words at offsets 0 and 4. Nothing is
    /// allocated, and the same pointer is returned.
    /// </summary>
    internal static unsafe global::boost.xpressive.detail.bah* ConstructSubMatchVector(global::boost.xpressive.detail.bah* a)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        return a;
    }

    /// <summary>
    /// Writes the address of x into the first 32-bit word of a. The y argument is never read.
    /// </summary>
    internal static unsafe global::boost.details.aps* irv(
      global::boost.details.aps* a,
      global::altatro.KObject* x,
      global::boost.ptr_container_detail.amu* y)
    {
        *(int*)a = (int)x;
        return a;
    }

    /// <summary>
    /// Copies no bytes from the right operand and returns the destination unchanged. Each of the
    /// similar SpecialName methods that follow behaves the same way for its own type.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::std.agy* irw(global::std.agy* a, global::std.agy* A_0) => a;

    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::std.ahd* irx(global::std.ahd* a, global::std.ahd* A_0) => a;

    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::std.alh* iry(global::std.alh* a, global::std.alh* _Right) => a;

    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::std.alm* irz(global::std.alm* a, global::std.alm* _Right) => a;

    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::std.alr* isa(global::std.alr* a, global::std.alr* _Right) => a;

    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::std.alw* isb(global::std.alw* a, global::std.alw* _Right) => a;

    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::std.ahz* isc(global::std.ahz* a, global::std.ahz* A_0) => a;

    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::std.amd* isd(global::std.amd* a, global::std.amd* _Right) => a;

    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::std.agt* ise(global::std.agt* a, global::std.agt* A_0) => a;

    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::std.ain* isf(global::std.ain* a, global::std.ain* A_0) => a;

    /// <summary>
    /// Adds one to the 32-bit counter at offset 8 and returns the object, in pre-increment style.
    /// For example, a stored 5 becomes 6.
    /// </summary>
    internal static unsafe global::std.xi* isg(global::std.xi* a)
    {
        *(int*)((byte*)a + 8) = *(int*)((byte*)a + 8) + 1;
        return a;
    }
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::std.amp* isi(global::std.amp* a, global::std.amp* _Right) => a;

    /// <summary>
    /// Destruction is all done by TidyNamedMarkVector, which tidies each 28-byte element, frees the
    /// buffer and leaves the three words at zero.
    /// </summary>
    internal static unsafe void DestroyNamedMarkVector(global::std.bap* a) => global::Module1.TidyNamedMarkVector(a);

    /// <summary>
    /// Sets all three words to zero (offset 0 start, 4 end, 8 capacity end, as TidyNamedMarkVector
    /// reads them). A zero start is the no-buffer state that TidyNamedMarkVector skips, so
    /// destroying a freshly initialised vector frees nothing.
    /// </summary>
    internal static unsafe global::std.bap* InitNamedMarkVector(global::std.bap* a)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 8) = 0;
        return a;
    }

    /// <summary>
    /// The stored pointer is left as it is, so a second call on the same object would pass the same
    /// address to ReleaseCountedTraits again unless the field is zeroed first, for example by ism.
    /// </summary>
    internal static unsafe void DestroyTraitsPtr(global::boost.baq* a)
    {
        uint num = (uint)*(int*)a;
        if (num == 0U)
            return;
        // A zero pointer means empty, so nothing is released. Otherwise the address 4 bytes past
        // the pointer is what gets passed to ReleaseCountedTraits.
        global::Module1.ReleaseCountedTraits(num + 4U);
    }

    /// <summary>
    /// Puts a baq in the null state that DestroyTraitsPtr treats as holding nothing to release.
    /// </summary>
    internal static unsafe global::boost.baq* ism(global::boost.baq* a)
    {
        *(int*)a = 0;
        return a;
    }

    /// <summary>
    /// Moves the 32-bit address at offset 0 forward by one 4-byte element and returns the same
    /// object. For example, 0x2000 becomes 0x2004.
    /// </summary>
    internal static unsafe global::std.cv* isq(global::std.cv* a)
    {
        *(int*)a = *(int*)a + 4;
        return a;
    }
    /// <summary>
    /// Equality depends only on the 32-bit word at offset 8 of each operand. Two uw objects that
    /// differ elsewhere still compare equal.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool isr(global::std.uw* a, global::std.uw* _Right) => *(int*)((byte*)a + 8) == *(int*)((byte*)_Right + 8);

    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::std.aij* iss(global::std.aij* a, global::std.aij* A_0) => a;

    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::std.aiz* iga(global::std.aiz* a, global::std.aiz* A_0) => a;

    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::std.qq* isu(global::std.qq* a, global::std.qq* A_0) => a;

    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::std.ake* isv(global::std.ake* a, global::std.ake* A_0) => a;

    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::std.akg* isw(global::std.akg* a, global::std.akg* A_0) => a;

    /// <summary>
    /// Reserves the block through the three-argument overload, then passes that block, the same
    /// count and t to jgl. The fill_t argument is never read; it only selects this overload.
    /// </summary>
    internal static unsafe global::boost.xpressive.detail.baw* SequenceStackPushSequence(
      global::boost.xpressive.detail.bab* a,
      uint count,
      global::boost.xpressive.detail.baw* t,
      global::boost.xpressive.detail.fill_t _param4)
    {
        global::boost.xpressive.detail.baw* backup = global::Module1.SequenceStackPushSequence(a, count, t);
        global::Module1.jgl(backup, count, t);
        return backup;
    }
    /// <summary>
    /// Copies the node address held by it into a and returns a, so both iterators refer to the same
    /// list node.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::boost.xpressive.detail.fj.fk* isy(
      global::boost.xpressive.detail.fj.fk* a,
      global::boost.xpressive.detail.fj.fk* it)
    {
        *(int*)a = *(int*)it;
        return a;
    }

    /// <summary>
    /// Writes the link stored at offset 4 of the list header into b. On an empty list (see
    /// InitNestedResultsList) that link is the header's own address.
    /// </summary>
    internal static unsafe global::boost.xpressive.detail.fj.fk* isz(
      global::boost.xpressive.detail.fj* a,
      global::boost.xpressive.detail.fj.fk* b)
    {
        *(int*)b = *(int*)((byte*)a + 4);
        return b;
    }
    /// <summary>
    /// The list is circular with the header acting as sentinel. It is empty exactly when the link
    /// at offset 4 points back to the header itself, which is the state InitNestedResultsList
    /// creates.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNestedResultsListEmpty(global::boost.xpressive.detail.fj* a) => *(int*)((byte*)a + 4) == (int)a;

    /// <summary>
    /// Calls iuq on the header again and again until the link at offset 4 points back to the
    /// header. Nothing else in the loop writes that word, so the loop can end only through iuq.
    /// </summary>
    internal static unsafe void ClearNestedResultsList(global::boost.xpressive.detail.fj* a)
    {
        // This is a pointer to the header's link field, not a copy of it, so each test re-reads
        // the link as it stands after the last iuq call.
        global::boost.xpressive.detail.fj* num = (global::boost.xpressive.detail.fj*)((byte*)a + 4);
        while (*(int*)num != (int)a)
            global::Module1.iuq(a);
    }

    /// <summary>
    /// The byte at offset 0 is the engaged flag. Only that flag is cleared; the payload at offset 4
    /// (see OptionalSubMatchValue) is left untouched.
    /// </summary>
    internal static unsafe void DestroyOptionalSubMatch(global::boost.optional_detail.bax* a)
    {
        if (*(byte*)a != 0)
        {
            *(sbyte*)a = 0;
        }
    }

    /// <summary>
    /// Starts the optional disengaged by clearing the flag byte. The payload at offset 4 is not
    /// initialised.
    /// </summary>
    internal static unsafe global::boost.optional_detail.bax* InitOptionalSubMatch(global::boost.optional_detail.bax* a)
    {
        *(sbyte*)a = 0;
        return a;
    }

    /// <summary>
    /// Same flag-only reset as DestroyOptionalSubMatch. The payload at offset 4 (see
    /// OptionalBaseIteratorValue) is not touched.
    /// </summary>
    internal static unsafe void DestroyOptionalBaseIterator(global::boost.optional_detail.bay* a)
    {
        if (*(byte*)a != 0)
        {
            *(sbyte*)a = 0;
        }
    }

    /// <summary>
    /// Starts disengaged. Only the flag byte at offset 0 is written.
    /// </summary>
    internal static unsafe global::boost.optional_detail.bay* InitOptionalBaseIterator(global::boost.optional_detail.bay* a)
    {
        *(sbyte*)a = 0;
        return a;
    }

    /// <summary>
    /// Like the assignment helpers above, these return the destination without copying anything
    /// from A_0.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::std.arz* iti(global::std.arz* a, global::std.arz* A_0) => a;

    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::std.asb* itj(global::std.asb* a, global::std.asb* A_0) => a;

    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::std.asd* itk(global::std.asd* a, global::std.asd* A_0) => a;

    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::std.asf* itl(global::std.asf* a, global::std.asf* A_0) => a;

    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::std.asg* itm(global::std.asg* a, global::std.asg* A_0) => a;

    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::std.asi* itn(global::std.asi* a, global::std.asi* A_0) => a;
    /// <summary>
    /// True when the pointer stored in the first word is non-zero. iut gives the opposite answer,
    /// and itp and itq both return that stored pointer as an azy.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ito(global::boost.abm* a) => *(int*)a != 0;

    internal static unsafe global::boost.xpressive.detail.azy* itp(global::boost.abm* a) => (global::boost.xpressive.detail.azy*)*(int*)a;

    internal static unsafe global::boost.xpressive.detail.azy* itq(global::boost.abm* a) => (global::boost.xpressive.detail.azy*)*(int*)a;

    /// <summary>
    /// Zeroes the three 32-bit words at offsets 0, 4 and 8 and returns a. The allocator argument is
    /// never read; lrl does the same thing.
    /// </summary>
    internal static unsafe global::std.baz* itr(global::std.baz* a, global::std.bba* _Al)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 8) = 0;
        return a;
    }

    /// <summary>
    /// The 32-bit words at offsets 0, 4 and 8 are start, end and capacity end, and each element is
    /// 28 bytes. Example: start 0x1000, end 0x1038 and capacity end 0x1054 tidy the two elements at
    /// 0x1000 and 0x101C, then free a block of 84 / 28 = 3 slots.
    /// </summary>
    internal static unsafe void TidyNamedMarkVector(global::std.bap* a)
    {
        uint num1 = (uint)*(int*)a;
        // A zero start means no buffer. In that case nothing is tidied or freed and the other two
        // words are not reset.
        if (num1 != 0U)
        {
            uint num2 = (uint)*(int*)((byte*)a + 4);
            // The loop ends on equality, so end must be start plus a whole number of 28-byte
            // steps, or the walk would pass end.
            for (uint index = num1; index != num2; index += 28U)
                global::Module1.TidyString((global::std.pd*)index, true, 0U);
            // The count passed here is the allocated capacity, from the capacity end, not the
            // number of live elements, because the whole buffer is released at once.
            global::Module1.FreeNativeArray32((void*)*(int*)a, (uint)((*(int*)((byte*)a + 8) - *(int*)a) / 28), 28U);
            *(int*)a = 0;
            *(int*)((byte*)a + 4) = 0;
            *(int*)((byte*)a + 8) = 0;
        }
    }

    /// <summary>
    /// Returns its argument unchanged, typed as the same bba.
    /// </summary>
    internal static unsafe global::std.bba* itt(global::std.bba* a) => a;

    /// <summary>
    /// Gives the address of the unsigned 32-bit word at offset 4 of bbc. The word at offset 0 is
    /// exposed separately by itv.
    /// </summary>
    internal static unsafe uint* itu(global::std.bbc* a) => (uint*)((byte*)a + 4);

    internal static unsafe global::std.bbd** itv(global::std.bbc* a) => (global::std.bbd**)a;

    /// <summary>
    /// dz holds a head-node address in its first word. itw, itx and ity return the addresses of
    /// that head node's fields at offsets 4, 8 and 0.
    /// </summary>
    internal static unsafe global::std.bbd** itw(global::std.dz* a) => (global::std.bbd**)(*(int*)a + 4);

    internal static unsafe global::std.bbd** itx(global::std.dz* a) => (global::std.bbd**)(*(int*)a + 8);

    internal static unsafe global::std.bbd** ity(global::std.dz* a) => (global::std.bbd**)*(int*)a;

    /// <summary>
    /// Erases a node tree. The child at offset 8 is erased recursively, the loop then moves along
    /// the link at offset 0, and it stops at a node whose byte at offset 13 is non-zero, which is
    /// never freed. Recursion depth follows the offset-8 chain only.
    /// </summary>
    internal static unsafe void ReferenceSetErase(global::std.dz* a, global::std.bbd* _Rootnode)
    {
        global::std.bbd* bbdPtr;
        for (; *((sbyte*)_Rootnode + 13) == (sbyte)0; _Rootnode = bbdPtr)
        {
            // The offset-8 subtree is removed first, while the current node is still allocated and
            // its fields can still be read.
            global::Module1.ReferenceSetErase(a, (global::std.bbd*)*(int*)((byte*)_Rootnode + 8));
            // The link at offset 0 is read before the node is freed, because the node's memory is
            // gone once FreeNativeArray32 returns.
            bbdPtr = (global::std.bbd*)*(int*)_Rootnode;
            // The node's age member begins at offset 16 (see ivg), so its second word, at node
            // offset 20, is the counted handle. A zero handle is skipped.
            uint c = (uint)*(int*)((byte*)_Rootnode + 20);
            if (c != 0U)
                global::Module1.ReleaseSharedCount(c);
            // Each node is released as one 24-byte block.
            global::Module1.FreeNativeArray32((void*)_Rootnode, 1U, 24U);
        }
    }

    /// <summary>
    /// Swaps both 32-bit words of two age objects. No counts are changed, so ownership of each
    /// counted handle simply changes places.
    /// </summary>
    internal static unsafe void iua(global::boost.age* a, global::boost.age* other)
    {
        int spCountedBasePtr = *(int*)a;
        *(int*)a = *(int*)other;
        *(int*)other = spCountedBasePtr;
        int o = *(int*)((byte*)other + 4);
        *(int*)((byte*)other + 4) = *(int*)((byte*)a + 4);
        *(int*)((byte*)a + 4) = o;
    }

    /// <summary>
    /// Same 4-byte step as isq: the address at offset 0 moves to the next 32-bit element.
    /// </summary>
    internal static unsafe global::std.ask* iud(global::std.ask* a)
    {
        *(int*)a = *(int*)a + 4;
        return a;
    }

    /// <summary>
    /// Frees the single 24-byte head node whose address is in the first word. The field itself is
    /// not cleared.
    /// </summary>
    internal static unsafe void FreeActionArgMapHead(global::std.bbe* a) => global::Module1.FreeNativeArray32((void*)*(int*)a, 1U, 24U);

    /// <summary>
    /// Creates the 28-byte extras object on first use and stores it in the slot at offset 60. Later
    /// calls find the slot non-zero and return the existing object without allocating.
    /// </summary>
    internal static unsafe global::boost.xpressive.detail.bao* MatchResultsExtras(global::boost.xpressive.azx* a)
    {
        if (*(int*)((byte*)a + 60) == 0)
        {
            global::boost.xpressive.detail.bao* _this1 = (global::boost.xpressive.detail.bao*)global::Module1.@new(28U);
            bool flag = false;
            global::boost.xpressive.detail.bao* _this2;
            // If ConstructResultsExtras throws, flag stays false and the finally block frees the raw 28-byte block,
            // so a failed construction never leaks.
            try
            {
                // If @new gave back null, construction is skipped and null goes to
                // ResetExtrasPointer, while flag still becomes true, so the finally block does not
                // call delete.
                _this2 = _this1 != null ? global::Module1.ConstructResultsExtras(_this1) : (global::boost.xpressive.detail.bao*)null;
                flag = true;
            }
            finally
            {
                if (!flag)
                    global::Module1.delete((void*)_this1, 28U);
            }
            // Ownership passes to the slot at offset 60. The method then returns whatever the slot
            // holds, read back after the reset, rather than the local _this2.
            global::Module1.ResetExtrasPointer((global::boost.bad*)((byte*)a + 60), _this2);
        }
        return (global::boost.xpressive.detail.bao*)*(int*)((byte*)a + 60);
    }

    /// <summary>
    /// Points both links at the header itself, which makes an empty circular list that
    /// IsNestedResultsListEmpty reports as empty.
    /// </summary>
    internal static unsafe global::boost.xpressive.detail.bae* InitNestedResultsList(
      global::boost.xpressive.detail.bae* a)
    {
        *(int*)((byte*)a + 4) = *(int*)a = (int)a;
        return a;
    }

    /// <summary>
    /// _Right1 addresses the header's link at offset 4 and is re-read on each pass, so the loop
    /// ends once iuq leaves that link pointing at the header.
    /// </summary>
    internal static unsafe void DestroyNestedResultsList(global::boost.xpressive.detail.bae* a)
    {
        global::boost.xpressive.detail.bae* _Right1 = (global::boost.xpressive.detail.bae*)((byte*)a + 4);
        // Same drain loop as ClearNestedResultsList, applied to a bae viewed through the fj layout.
        while (*(int*)_Right1 != (int)a)
            global::Module1.iuq((global::boost.xpressive.detail.fj*)a);
    }

    /// <summary>
    /// A bump allocator over 24-byte slots. Offset 8 holds the current top and offset 12 holds the
    /// limit. On the fast path the old top is returned and the top moves up by count * 24;
    /// otherwise SequenceStackGrow supplies the block.
    /// </summary>
    internal static unsafe global::boost.xpressive.detail.baw* SequenceStackPushSequence(
      global::boost.xpressive.detail.bab* a,
      uint count,
      global::boost.xpressive.detail.baw* t)
    {
        // The current top is captured first, because on the fast path it is the address handed
        // back to the caller.
        int elems = *(int*)((byte*)a + 8);
        // Unsigned compare of the bump pointer after count 24-byte slots against the limit at
        // offset 12. Example: elems 0x1000, count 3 gives 0x1048; with a limit of 0x1040 this
        // takes the slow path through SequenceStackGrow.
        if ((uint)*(int*)((byte*)a + 12) < (uint)(elems + (int)count * 24))
        {
            *(int*)((byte*)a + 8) = elems;
            return global::Module1.SequenceStackGrow(a, count, t);
        }
        *(int*)((byte*)a + 8) = elems + (int)count * 24;
        return (global::boost.xpressive.detail.baw*)elems;
    }

    /// <summary>
    /// All teardown is left to SequenceStackClear.
    /// </summary>
    internal static unsafe void DestroySequenceStack(global::boost.xpressive.detail.bab* a) => global::Module1.SequenceStackClear(a);

    /// <summary>
    /// Zeroes all four words, top and limit included. A first push with count above 0 therefore
    /// takes the slow path (the limit 0 is below 24), while a push of count 0 passes the check and
    /// returns address 0.
    /// </summary>
    internal static unsafe global::boost.xpressive.detail.bab* InitSequenceStack(
      global::boost.xpressive.detail.bab* a)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 8) = 0;
        *(int*)((byte*)a + 12) = 0;
        return a;
    }

    /// <summary>
    /// Stores a null pointer in the first word and returns the object.
    /// </summary>
    internal static unsafe global::boost.xpressive.detail.bbg* ium(
      global::boost.xpressive.detail.bbg* a)
    {
        *(int*)a = 0;
        return a;
    }
    /// <summary>
    /// True when the extras slot is empty. iuo reads the same word as a bao pointer, in the layout
    /// that MatchResultsExtras fills.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool iun(global::boost.bad* a) => *(int*)a == 0;

    internal static unsafe global::boost.xpressive.detail.bao* iuo(global::boost.bad* a) => (global::boost.xpressive.detail.bao*)*(int*)a;

    /// <summary>
    /// This overload builds the iterator directly from a node_base address instead of copying
    /// another iterator.
    /// </summary>
    internal static unsafe global::boost.xpressive.detail.fj.fk* isy(
      global::boost.xpressive.detail.fj.fk* a,
      global::boost.xpressive.detail.fj.node_base* n)
    {
        *(int*)a = (int)n;
        return a;
    }

    /// <summary>
    /// Same conditional flag clear as DestroyOptionalSubMatch. The payload is not touched.
    /// </summary>
    internal static unsafe void iur(global::boost.optional_detail.bax* a)
    {
        if (*(byte*)a != 0)
        {
            *(sbyte*)a = 0;
        }
    }

    /// <summary>
    /// Same conditional flag clear as DestroyOptionalBaseIterator.
    /// </summary>
    internal static unsafe void ius(global::boost.optional_detail.bay* a)
    {
        if (*(byte*)a != 0)
        {
            *(sbyte*)a = 0;
        }
    }
    /// <summary>
    /// True when the first word is null, the opposite of ito.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool iut(global::boost.abm* a) => *(int*)a == 0;

    /// <summary>
    /// Moves the pointer: a takes rhs's pointer and rhs is set to null, so afterwards only a refers
    /// to the object. Whatever a held before is overwritten without any call.
    /// </summary>
    internal static unsafe global::boost.abm* lro(
      global::boost.abm* a,
      global::boost.abm* rhs)
    {
        *(int*)a = *(int*)rhs;
        *(int*)rhs = 0;
        return a;
    }

    /// <summary>
    /// Sets the stored pointer to null and returns the object.
    /// </summary>
    internal static unsafe global::boost.abm* iuv(global::boost.abm* a)
    {
        *(int*)a = 0;
        return a;
    }

    /// <summary>
    /// Frees _Count consecutive 28-byte slots starting at _Ptr. The a argument is not read.
    /// </summary>
    internal static unsafe void iuw(
      global::std.bbh* a,
      global::boost.xpressive.detail.bbj* _Ptr,
      uint _Count)
    {
        global::Module1.FreeNativeArray32((void*)_Ptr, _Count, 28U);
    }

    /// <summary>
    /// iux, iuy and iuz return the addresses of the three pointer words of baz at offsets 8, 4 and
    /// 0, each typed as a pointer to bbj elements.
    /// </summary>
    internal static unsafe global::boost.xpressive.detail.bbj** iux(global::std.baz* a) => (global::boost.xpressive.detail.bbj**)((byte*)a + 8);

    internal static unsafe global::boost.xpressive.detail.bbj** iuy(global::std.baz* a) => (global::boost.xpressive.detail.bbj**)((byte*)a + 4);

    internal static unsafe global::boost.xpressive.detail.bbj** iuz(global::std.baz* a) => (global::boost.xpressive.detail.bbj**)a;

    internal static unsafe global::std.bbh* iva(global::std.baz* a) => (global::std.bbh*)a;

    internal static unsafe void ivb(global::std.baz* a)
    {
    }

    /// <summary>
    /// Tidies each 28-byte element in the half-open range from _First up to _Last, without freeing
    /// storage. The vector argument is never read, and _Last must lie a whole number of steps from
    /// _First.
    /// </summary>
    internal static unsafe void DestroyNamedMarkRange(
      global::std.bap* a,
      global::boost.xpressive.detail.bbj* _First,
      global::boost.xpressive.detail.bbj* _Last)
    {
        while ((global::boost.xpressive.detail.bbj*)_First != _Last)
        {
            global::Module1.TidyString((global::std.pd*)_First, true, 0U);
            _First = (global::boost.xpressive.detail.bbj*)((byte*)_First + 28);
        }
    }

    /// <summary>
    /// Frees _Count consecutive 24-byte node blocks. The a argument is not read.
    /// </summary>
    internal static unsafe void ivd(
      global::std.bbk* a,
      global::std.bbd* _Ptr,
      uint _Count)
    {
        global::Module1.FreeNativeArray32((void*)_Ptr, _Count, 24U);
    }

    internal static unsafe global::std.bbd** lrn(global::std.bbc* a) => (global::std.bbd**)a;

    internal static unsafe global::std.bbl* ive(global::std.bbc* a) => (global::std.bbl*)a;

    internal static unsafe global::std.bbk* ivf(global::std.bbc* a) => (global::std.bbk*)a;

    /// <summary>
    /// The node accessors here match the layout ReferenceSetErase walks: links at offsets 0, 4 and
    /// 8, a flag byte at 13 and the age member at 16.
    /// </summary>
    internal static unsafe global::boost.age* ivg(global::std.bbd* _Pnode) => (global::boost.age*)((byte*)_Pnode + 16);

    internal static unsafe global::std.bbd** ivh(global::std.bbd* _Pnode) => (global::std.bbd**)((byte*)_Pnode + 8);

    internal static unsafe global::std.bbd** ivi(global::std.bbd* _Pnode) => (global::std.bbd**)((byte*)_Pnode + 4);

    internal static unsafe global::std.bbd** ivj(global::std.bbd* _Pnode) => (global::std.bbd**)_Pnode;

    internal static unsafe sbyte* ivk(global::std.bbd* _Pnode) => (sbyte*)((byte*)_Pnode + 13);

    /// <summary>
    /// Reads the first word of age, the stored pointer, as an azy.
    /// </summary>
    internal static unsafe global::boost.xpressive.detail.azy* ivl(global::boost.age* a) => (global::boost.xpressive.detail.azy*)*(int*)a;

    /// <summary>
    /// Reinterprets the azb address as azy without any offset change.
    /// </summary>
    internal static unsafe global::boost.xpressive.detail.azy* ivo(global::boost.xpressive.detail.azb* a) => (global::boost.xpressive.detail.azy*)a;

    /// <summary>
    /// Calls ixg and then ixf on the same object, in that fixed order.
    /// </summary>
    internal static unsafe void ivq(global::boost.xpressive.detail.azb* a)
    {
        global::Module1.ixg(a);
        global::Module1.ixf(a);
    }

    internal static unsafe global::std.bbm** ivt(global::std.bbe* a) => (global::std.bbm**)a;

    /// <summary>
    /// Frees one 24-byte node. The map argument is not read.
    /// </summary>
    internal static unsafe void ivu(global::std.bbe* a, global::std.bbm* _Pnode)
    {
        global::Module1.FreeNativeArray32((void*)_Pnode, 1U, 24U);
    }

    /// <summary>
    /// Zeroes both words first, so izm sees a cleared map, then stores izm's result as the head
    /// pointer. The word at offset 4, which izl exposes as a uint, stays 0. Neither _Parg nor _Al
    /// is read.
    /// </summary>
    internal static unsafe global::std.bbe* InitActionArgMap(
      global::std.bbe* a,
      global::boost.xpressive.detail.type_info_less* _Parg,
      global::std.bbf* _Al)
    {
        *(int*)((byte*)a + 4) = *(int*)a = 0;
        *(int*)a = (int)global::Module1.izm(a);
        return a;
    }

    /// <summary>
    /// Copies the head pointer in fh's first word into the iterator b and returns b.
    /// </summary>
    internal static unsafe global::std.bbn* ivx(global::std.fh* a, global::std.bbn* b)
    {
        *(int*)b = *(int*)a;
        return b;
    }

    /// <summary>
    /// Destroys the match results embedded at offset 8. The 96-byte node is freed only when bit 0
    /// of A_0 is set: A_0 = 1 destroys and frees, A_0 = 0 destroys in place. The address is
    /// returned either way.
    /// </summary>
    internal static unsafe void* DestroyNestedResultsNode(global::boost.xpressive.detail.fj.node* a, uint A_0)
    {
        global::Module1.DestroyMatchResults((global::boost.xpressive.azx*)((byte*)a + 8));
        if (((int)A_0 & 1) != 0)
            global::Module1.delete((void*)a, 96U);
        return (void*)a;
    }

    /// <summary>
    /// Same in-place destruction of the results at offset 8, without freeing the node.
    /// </summary>
    internal static unsafe void DestroyNestedResultsNodeResults(global::boost.xpressive.detail.fj.node* a) => global::Module1.DestroyMatchResults((global::boost.xpressive.azx*)((byte*)a + 8));
    /// <summary>
    /// Compares the two stored addresses as unsigned 32-bit values; a is ignored. For example,
    /// 0x00000010 is less than 0xFFFFFFF0 here, although the same words compared as signed would
    /// order the other way.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool iwf(global::std.bbr* a, void** _Left, void** _Right) => (uint)*(int*)_Left < (uint)*(int*)_Right;

    /// <summary>
    /// Swaps the extras pointers held by two bad slots. Neither object is destroyed.
    /// </summary>
    internal static unsafe void iwi(global::boost.bad* a, global::boost.bad* rhs)
    {
        global::boost.xpressive.detail.bao* baoPtr = (global::boost.xpressive.detail.bao*)*(int*)a;
        *(int*)a = *(int*)rhs;
        *(int*)rhs = (int)baoPtr;
    }

    /// <summary>
    /// Clears the flag unconditionally. The tag argument A_0 only selects this overload.
    /// </summary>
    internal static unsafe void iwj(global::boost.optional_detail.bax* a, global::boost.mpl.cw A_0)
    {
        *(sbyte*)a = 0;
    }

    /// <summary>
    /// Same unconditional flag clear for bay. A_0 only selects the overload.
    /// </summary>
    internal static unsafe void iwk(global::boost.optional_detail.bay* a, global::boost.mpl.cw A_0)
    {
        *(sbyte*)a = 0;
    }

    /// <summary>
    /// Swaps the azy pointers held by two abm objects, with no release.
    /// </summary>
    internal static unsafe void iwl(global::boost.abm* a, global::boost.abm* rhs)
    {
        global::boost.xpressive.detail.azy* azyPtr = (global::boost.xpressive.detail.azy*)*(int*)a;
        *(int*)a = *(int*)rhs;
        *(int*)rhs = (int)azyPtr;
    }

    internal static unsafe global::std.bbh* iwm(global::std.bbs* a) => (global::std.bbh*)a;

    internal static unsafe global::std.bbt* iwn(global::std.baz* a) => (global::std.bbt*)a;

    /// <summary>
    /// Frees _Count 28-byte slots. The bba argument is not read.
    /// </summary>
    internal static unsafe void iwo(
      global::std.bba* a,
      global::boost.xpressive.detail.bbj* _Ptr,
      uint _Count)
    {
        global::Module1.FreeNativeArray32((void*)_Ptr, _Count, 28U);
    }

    internal static unsafe void iwp(global::boost.bbu* a)
    {
        uint num = (uint)*(int*)a;
        if (num == 0U)
            return;
        // Same null-guarded release as DestroyTraitsPtr, using jjj and the pointer plus 4.
        global::Module1.jjj(num + 4U);
    }

    /// <summary>
    /// Leaves the null state that iwp skips.
    /// </summary>
    internal static unsafe global::boost.bbu* iwq(global::boost.bbu* a)
    {
        *(int*)a = 0;
        return a;
    }

    internal static unsafe void iws(global::boost.bar* a)
    {
        uint num = (uint)*(int*)a;
        if (num == 0U)
            return;
        // Same null-guarded release as DestroyTraitsPtr, using jjh and the pointer plus 4.
        global::Module1.jjh(num + 4U);
    }

    /// <summary>
    /// Leaves the null state that iws skips.
    /// </summary>
    internal static unsafe global::boost.bar* iwt(global::boost.bar* a)
    {
        *(int*)a = 0;
        return a;
    }

    internal static unsafe global::std.bbx* iwv(global::std.bbw* a) => (global::std.bbx*)a;

    internal static unsafe global::std.bbl* iww(global::std.bbx* a) => (global::std.bbl*)a;

    internal static unsafe global::std.bbk* iwx(global::std.bbx* a) => (global::std.bbk*)a;

    /// <summary>
    /// These accessors give the same bbd field offsets as ivg through ivk: 16, 8, 4, 0 and the flag
    /// byte at 13.
    /// </summary>
    internal static unsafe global::boost.age* iwy(global::std.bbd* _Pnode) => (global::boost.age*)((byte*)_Pnode + 16);

    internal static unsafe global::std.bbd** iwz(global::std.bbd* _Pnode) => (global::std.bbd**)((byte*)_Pnode + 8);

    internal static unsafe global::std.bbd** ixa(global::std.bbd* _Pnode) => (global::std.bbd**)((byte*)_Pnode + 4);

    internal static unsafe global::std.bbd** ixb(global::std.bbd* _Pnode) => (global::std.bbd**)_Pnode;

    internal static unsafe sbyte* ixc(global::std.bbd* _Pnode) => (sbyte*)((byte*)_Pnode + 13);

    /// <summary>
    /// Frees _Count 24-byte nodes. The bby argument is not read.
    /// </summary>
    internal static unsafe void ixd(global::std.bby* a, global::std.bbd* _Ptr, uint _Count)
    {
        global::Module1.FreeNativeArray32((void*)_Ptr, _Count, 24U);
    }

    internal static unsafe global::std.bbl* lrs(global::std.bbc* a) => (global::std.bbl*)a;

    /// <summary>
    /// Stores only the node address. _Plist is not kept.
    /// </summary>
    internal static unsafe global::std.bbn* ixi(
      global::std.bbn* a,
      global::std.bbm* _Pnode,
      global::std.bbz* _Plist)
    {
        *(int*)a = (int)_Pnode;
        return a;
    }
    /// <summary>
    /// Iterators are compared by their first word, the node address. ixk is the exact negation of
    /// ixj.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ixj(global::std.dt* a, global::std.dt* _Right) => *(int*)a != *(int*)_Right;
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ixk(global::std.dt* a, global::std.dt* _Right) => *(int*)a == *(int*)_Right;

    /// <summary>
    /// Frees _Count 24-byte bbm nodes. The bca argument is not read.
    /// </summary>
    internal static unsafe void ixm(
      global::std.bca* a,
      global::std.bbm* _Ptr,
      uint _Count)
    {
        global::Module1.FreeNativeArray32((void*)_Ptr, _Count, 24U);
    }

    internal static unsafe global::std.bbz* ixn(global::std.bbe* a) => (global::std.bbz*)a;

    internal static unsafe global::std.bca* ixo(global::std.bbe* a) => (global::std.bca*)a;

    /// <summary>
    /// Replaces the head pointer with izm's result. Unlike InitActionArgMap, it zeroes neither word
    /// beforehand.
    /// </summary>
    internal static unsafe void ixp(global::std.bbe* a) => *(int*)a = (int)global::Module1.izm(a);

    /// <summary>
    /// bbm links sit at offsets 8, 4 and 0. ixt, by contrast, follows fh's first word to the head
    /// node itself.
    /// </summary>
    internal static unsafe global::std.bbm** ixq(global::std.bbm* _Pnode) => (global::std.bbm**)((byte*)_Pnode + 8);

    internal static unsafe global::std.bbm** ixr(global::std.bbm* _Pnode) => (global::std.bbm**)((byte*)_Pnode + 4);

    internal static unsafe global::std.bbm** ixs(global::std.bbm* _Pnode) => (global::std.bbm**)_Pnode;

    internal static unsafe global::std.bbm** ixt(global::std.fh* a) => (global::std.bbm**)*(int*)a;

    /// <summary>
    /// Frees the element buffer whose address is in the chunk's first word while the chunk is still
    /// readable. The 20-byte chunk itself is freed only when bit 0 of A_0 is set.
    /// </summary>
    internal static unsafe void* DestroySequenceStackChunk(global::boost.xpressive.detail.bab.chunk* a, uint A_0)
    {
        global::Module1.delete((void*)*(int*)a);
        if (((int)A_0 & 1) != 0)
            global::Module1.delete((void*)a, 20U);
        return (void*)a;
    }

    /// <summary>
    /// The counted handle is the word at offset 4. A zero handle means nothing to release.
    /// </summary>
    internal static unsafe void DestroyWeakIterator(global::boost.xpressive.detail.bcb* a)
    {
        uint num = (uint)*(int*)((byte*)a + 4);
        if (num == 0U)
            return;
        global::Module1.ReleaseSharedCount(num);
    }

    internal static unsafe global::boost.xpressive.detail.bcb* IncrementWeakIterator(
      global::boost.iterators.detail.bcc* a)
    {
        // IncrementWeakPtrSetIterator runs on the member at offset 8 before WeakIteratorSatisfy finishes the base; the object is returned
        // viewed as bcb.
        global::Module1.IncrementWeakPtrSetIterator((global::std.bdb*)((byte*)a + 8));
        global::Module1.WeakIteratorSatisfy((global::boost.xpressive.detail.bcb*)a);
        return (global::boost.xpressive.detail.bcb*)a;
    }

    /// <summary>
    /// Reinterprets the iterator's start as its age member, with no offset change.
    /// </summary>
    internal static unsafe global::boost.age* ixy(global::boost.iterators.detail.bcc* a) => (global::boost.age*)a;

    /// <summary>
    /// Reads the node address stored in the iterator's first word.
    /// </summary>
    internal static unsafe global::std.bbm* iya(global::std.bcd* a) => (global::std.bbm*)*(int*)a;

    /// <summary>
    /// Number of 24-byte slots between the buffer start at offset 0 and the capacity end at offset
    /// 8. For example, 0x1000 to 0x10F0 is 240 / 24 = 10.
    /// </summary>
    internal static unsafe uint SequenceStackChunkCapacity(global::boost.xpressive.detail.bab.chunk* a) => (uint)((*(int*)((byte*)a + 8) - *(int*)a) / 24);

    /// <summary>
    /// Frees the chunk's buffer but leaves the buffer pointer in place.
    /// </summary>
    internal static unsafe void FreeSequenceStackChunkBuffer(global::boost.xpressive.detail.bab.chunk* a) => global::Module1.delete((void*)*(int*)a);

    /// <summary>
    /// Returns the payload address at offset 4 whatever the flag says. Callers should check the
    /// flag byte at offset 0 first.
    /// </summary>
    internal static unsafe global::boost.xpressive.bbo* OptionalSubMatchValue(
      global::boost.optional_detail.bax* a)
    {
        return (global::boost.xpressive.bbo*)((byte*)a + 4);
    }

    /// <summary>
    /// Same unconditional payload address at offset 4. The engaged flag at offset 0 is not checked.
    /// </summary>
    internal static unsafe global::std.ay* OptionalBaseIteratorValue(global::boost.optional_detail.bay* a) => (global::std.ay*)((byte*)a + 4);

    internal static unsafe global::std.bbt* iyg(global::std.bbs* a) => (global::std.bbt*)a;

    /// <summary>
    /// Returns b; neither a nor the _Nil tag is read.
    /// </summary>
    internal static unsafe global::std.bbh* iyh(global::std.bbh* a, global::std.bbh* b, global::std._Nil A_0) => b;

    internal static unsafe global::boost.xpressive.detail.bbj** lrp(global::std.baz* a) => (global::boost.xpressive.detail.bbj**)((byte*)a + 4);

    internal static unsafe global::boost.xpressive.detail.bbj** lrq(global::std.baz* a) => (global::boost.xpressive.detail.bbj**)a;

    internal static unsafe global::std.bbh* lrr(global::std.baz* a) => (global::std.bbh*)a;

    /// <summary>
    /// Identical to itr: three words zeroed, allocator not read.
    /// </summary>
    internal static unsafe global::std.baz* lrl(global::std.baz* a, global::std.bba* _Al)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 8) = 0;
        return a;
    }

    /// <summary>
    /// Live element count: (end - start) / 28. Start 0x1000 and end 0x1054 give 3, and a zeroed
    /// vector gives 0.
    /// </summary>
    internal static unsafe uint NamedMarkVectorSize(global::std.bap* a) => (uint)((*(int*)((byte*)a + 4) - *(int*)a) / 28);

    /// <summary>
    /// Copies the end word at offset 4 into the iterator b and returns b.
    /// </summary>
    internal static unsafe global::std.du* NamedMarkVectorEnd(global::std.bap* a, global::std.du* b)
    {
        *(int*)b = *(int*)((byte*)a + 4);
        return b;
    }

    /// <summary>
    /// Copies the start word at offset 0, so iterating from here to NamedMarkVectorEnd visits
    /// NamedMarkVectorSize elements.
    /// </summary>
    internal static unsafe global::std.du* NamedMarkVectorBegin(global::std.bap* a, global::std.du* b)
    {
        *(int*)b = *(int*)a;
        return b;
    }

    /// <summary>
    /// Swaps the bbb pointers held by two baq objects. No release takes place, so each keeps
    /// exactly one owner.
    /// </summary>
    internal static unsafe void iym(global::boost.baq* a, global::boost.baq* rhs)
    {
        global::boost.xpressive.detail.bbb* bbbPtr = (global::boost.xpressive.detail.bbb*)*(int*)a;
        *(int*)a = *(int*)rhs;
        *(int*)rhs = (int)bbbPtr;
    }

    /// <summary>
    /// Frees the single 24-byte node addressed by the first word, without clearing that word.
    /// </summary>
    internal static unsafe void iyn(global::std.bci* a)
    {
        global::Module1.FreeNativeArray32((void*)*(int*)a, 1U, 24U);
    }

    /// <summary>
    /// Copies bbv's first word into the iterator b and returns b.
    /// </summary>
    internal static unsafe global::std.dv* iyp(global::std.bbv* a, global::std.dv* b)
    {
        *(int*)b = *(int*)a;
        return b;
    }

    internal static unsafe global::std.bbx* lry(global::std.bbw* a) => (global::std.bbx*)a;

    internal static unsafe global::std.bbl* lrz(global::std.bbx* a) => (global::std.bbl*)a;
    /// <summary>
    /// Inequality of the node addresses held in the first word.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool iyr(global::std.dx* a, global::std.dx* _Right) => *(int*)a != *(int*)_Right;

    /// <summary>
    /// Advancing is left entirely to jad. The same iterator comes back, so calls can be chained in
    /// pre-increment style.
    /// </summary>
    internal static unsafe global::std.dx* IncrementReferenceSetIterator(global::std.dx* a)
    {
        global::Module1.jad((global::std.bcq*)a);
        return a;
    }

    /// <summary>
    /// Node address plus 16, the same age member that ivg returns for a bbd node.
    /// </summary>
    internal static unsafe global::boost.age* ReferenceSetIteratorValue(global::std.dx* a) => (global::boost.age*)(*(int*)a + 16);

    /// <summary>
    /// Frees one 24-byte node addressed by bbc's first word.
    /// </summary>
    internal static unsafe void iyu(global::std.bbc* a) => global::Module1.FreeNativeArray32((void*)*(int*)a, 1U, 24U);

    /// <summary>
    /// Copies dz's first word, the head-node address, into the iterator b and returns b.
    /// </summary>
    internal static unsafe global::std.dx* iyw(global::std.dz* a, global::std.dx* b)
    {
        *(int*)b = *(int*)a;
        return b;
    }

    /// <summary>
    /// Same zero-then-set pattern as InitActionArgMap: jek is called only after both words are 0,
    /// and offset 4 stays 0.
    /// </summary>
    internal static unsafe global::std.bbq* iyy(global::std.bbq* a)
    {
        *(int*)((byte*)a + 4) = *(int*)a = 0;
        *(int*)a = (int)global::Module1.jek((global::std.bci*)a);
        return a;
    }

    /// <summary>
    /// Same pattern, with the head pointer coming from jep.
    /// </summary>
    internal static unsafe global::std.bbp* iyz(global::std.bbp* a)
    {
        *(int*)((byte*)a + 4) = *(int*)a = 0;
        *(int*)a = (int)global::Module1.jep((global::std.bbc*)a);
        return a;
    }

    internal static unsafe global::std.bck* izd(global::std.bcj* a) => (global::std.bck*)a;

    internal static unsafe global::std.bbz* ize(global::std.bck* a) => (global::std.bbz*)a;

    internal static unsafe global::std.bca* izf(global::std.bck* a) => (global::std.bca*)a;

    /// <summary>
    /// Advancing is delegated to jag, and the same iterator is returned.
    /// </summary>
    internal static unsafe global::std.dt* ixl(global::std.dt* a)
    {
        global::Module1.jag((global::std.bcd*)a);
        return a;
    }

    /// <summary>
    /// Stores only the node address. _Plist is ignored.
    /// </summary>
    internal static unsafe global::std.dt* izg(
      global::std.dt* a,
      global::std.bbm* _Pnode,
      global::std.bbz* _Plist)
    {
        *(int*)a = (int)_Pnode;
        return a;
    }

    internal static unsafe global::std.bbm** izh(global::std.bbm* _Pnode) => (global::std.bbm**)((byte*)_Pnode + 8);

    internal static unsafe global::std.bbm** izi(global::std.bbm* _Pnode) => (global::std.bbm**)((byte*)_Pnode + 4);

    internal static unsafe global::std.bbm** izj(global::std.bbm* _Pnode) => (global::std.bbm**)_Pnode;

    /// <summary>
    /// Frees _Count 24-byte nodes. The bcl argument is not read.
    /// </summary>
    internal static unsafe void izk(global::std.bcl* a, global::std.bbm* _Ptr, uint _Count)
    {
        global::Module1.FreeNativeArray32((void*)_Ptr, _Count, 24U);
    }

    internal static unsafe uint* izl(global::std.bbe* a) => (uint*)((byte*)a + 4);

    internal static unsafe global::std.bbm** lrv(global::std.bbe* a) => (global::std.bbm**)a;

    /// <summary>
    /// For bbm nodes, the payload starts at offset 16, and the flag byte at 13 is the one
    /// ActionArgMapErase tests. izr exposes a separate byte at offset 12.
    /// </summary>
    internal static unsafe global::std.bcm* izp(global::std.bbm* _Pnode) => (global::std.bcm*)((byte*)_Pnode + 16);

    internal static unsafe sbyte* izq(global::std.bbm* _Pnode) => (sbyte*)((byte*)_Pnode + 13);

    internal static unsafe sbyte* izr(global::std.bbm* _Pnode) => (sbyte*)((byte*)_Pnode + 12);

    /// <summary>
    /// Both follow fh's head pointer, then give that node's fields at offsets 4 and 8.
    /// </summary>
    internal static unsafe global::std.bbm** izt(global::std.fh* a) => (global::std.bbm**)(*(int*)a + 4);

    internal static unsafe global::std.bbm** izu(global::std.fh* a) => (global::std.bbm**)(*(int*)a + 8);

    internal static unsafe void ActionArgMapErase(global::std.fh* a, global::std.bbm* _Rootnode)
    {
        global::std.bbm* _Right;
        // Same erase pattern as ReferenceSetErase, but these nodes hold no counted payload, so each one is only
        // freed.
        for (; *((sbyte*)_Rootnode + 13) == (sbyte)0; _Rootnode = _Right)
        {
            // The offset-8 subtree is erased before this node is freed, so recursion depth follows
            // that chain only.
            global::Module1.ActionArgMapErase(a, (global::std.bbm*)*(int*)((byte*)_Rootnode + 8));
            _Right = (global::std.bbm*)*(int*)_Rootnode;
            global::Module1.FreeNativeArray32((void*)_Rootnode, 1U, 24U);
        }
    }

    /// <summary>
    /// Same zero-guarded release as DestroyWeakIterator, reading the handle at offset 4 of bcp.
    /// </summary>
    internal static unsafe void ReleaseIteratorSharedCount(global::boost.iterators.bcp* a)
    {
        uint num = (uint)*(uint*)((byte*)a + 4);
        if (num == 0U)
            return;
        global::Module1.ReleaseSharedCount(num);
    }

    /// <summary>
    /// Forwards both operands to ixz as bcb objects and returns the destination.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::boost.iterators.bcp* jab(
      global::boost.iterators.bcp* a,
      global::boost.iterators.bcp* A_0)
    {
        global::Module1.ixz((global::boost.xpressive.detail.bcb*)a, (global::boost.xpressive.detail.bcb*)A_0);
        return a;
    }

    /// <summary>
    /// Stores the address of self in the first word and returns a.
    /// </summary>
    internal static unsafe global::boost.xpressive.detail.dy* jac(
      global::boost.xpressive.detail.dy* a,
      global::boost.xpressive.detail.azb* self)
    {
        *(int*)a = (int)self;
        return a;
    }

    internal static unsafe global::boost.xpressive.detail.bcb* jae(global::boost.iterators.detail.bcc* a) => (global::boost.xpressive.detail.bcb*)a;

    internal static unsafe global::boost.xpressive.detail.bcb* lsj(global::boost.iterators.detail.bcc* a) => (global::boost.xpressive.detail.bcb*)a;

    /// <summary>
    /// Records only the node address. _Plist is not stored.
    /// </summary>
    internal static unsafe global::std.bcd* jah(
      global::std.bcd* a,
      global::std.bbm* _Pnode,
      global::std.bbz* _Plist)
    {
        *(int*)a = (int)_Pnode;
        return a;
    }
}
