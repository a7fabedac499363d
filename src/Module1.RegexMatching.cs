/*
 * Works on raw 32-bit words at fixed byte offsets: allocator construct and destroy hooks,
 * word-by-word swaps, pointer-range copy and fill, optional-value assignment, and teardown of a
 * vector of counted pointers. CountedPtrVectorTidy reads begin, end and capacity-end words at
 * offsets 0, 4 and 8, calls jjh for each non-null slot between begin and end, frees the array and
 * zeroes the three words, which is the same all-zero state jqi builds. Filter iterators are
 * advanced by FilterIteratorIncrement and jon, which take one forced step and then hand control to
 * FilterIteratorSatisfyPredicate. Optional locale assignment clears the target flag before it
 * copies anything. SwapRegexImpl combines jcq, SwapNamedMarkVector and direct word swaps to
 * exchange two objects field by field.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

using boost;
using boost.optional_detail;
using boost.detail;
using boost.iterators;
using boost.xpressive;
using boost.xpressive.detail;
using boost.io.detail;
using std;

    partial class Module1
    {
        /// <summary>
        /// All three overloads release through free and ignore their second argument, so the sizes
        /// 28 and 32 passed by DeleteResultsExtras and the deleting destructors do not change what
        /// is released.
        /// </summary>
        internal static unsafe void delete(void* p0) => free(p0);
        internal static unsafe void delete(void* p0, uint p1) => free(p0);
        internal static unsafe void delete(void* p0, nothrow_t* p1) => free(p0);
        /// <summary>
        /// Advances the iterator at a while its position word (offset 8) differs from the end word
        /// (offset 28). The loop stops early as soon as the words at offsets 16 and 0 differ. Each
        /// round first runs IncrementWeakPtrSetIterator on the position, then WeakIteratorSatisfy on the whole object, in that order.
        /// </summary>
        internal static unsafe void FilterIteratorSatisfyPredicate(boost.iterators.bco* a)
        {
            boost.iterators.bco* current;
            boost.iterators.bco* end;
            // The end word sits at offset 28 and the position word at offset 8. Both are kept as
            // addresses, so each loop test rereads the current memory rather than a cached value.
            end = (boost.iterators.bco*)((byte*)a + 28);
            current = (boost.iterators.bco*)((byte*)a + 8);
            while (*(int*)current != *(int*)end)
            {
                int notEmpty;
                // This test runs before every step, including the first. If the words at 16 and 0
                // already differ on entry, the method returns without advancing at all.
                if (*(int*)((byte*)a + 16) == *(int*)a)
                {
                    notEmpty = 0;
                }
                else
                {
                    notEmpty = 1;
                }
                if (notEmpty != 0)
                {
                    break;
                }
                // The position is passed by address, so this call is what can change the word the
                // loop condition compares with the end word. If neither this call nor
                // WeakIteratorSatisfy changes the words at 8, 16 or 0, the loop does not end.
                IncrementWeakPtrSetIterator((bdb*)current);
                WeakIteratorSatisfy((boost.xpressive.detail.bcb*)a);
            }
        }
        /// <summary>
        /// Reinterprets the same address with no offset, so the result aliases a byte for byte.
        /// </summary>
        internal static unsafe bcu* jkp(bde* a)
        {
            return (bcu*)a;
        }
        internal static unsafe boost.bcn* jkq(boost.bcn* _Val)
        {
            return _Val;
        }
        /// <summary>
        /// Returns the address of the word at offset 4, not its value, so callers can read or write
        /// it in place.
        /// </summary>
        internal static unsafe uint* lrm(bbc* a)
        {
            return (uint*)((byte*)a + 4);
        }
        internal static unsafe boost.age* jkr(boost.age* _Val)
        {
            return _Val;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool jks(ask* a, ask* _Right)
        {
            return *(int*)a == *(int*)_Right;
        }
        [SpecialName]
        internal static unsafe qe* jkt(qe* a, qe* other)
        {
            return a;
        }
        internal static unsafe boost.xpressive.detail.bcb* jkw(boost.iterators.bcp* a)
        {
            return (boost.xpressive.detail.bcb*)a;
        }
        internal static unsafe boost.xpressive.detail.bcb* jkx(boost.iterators.bcp* a)
        {
            return (boost.xpressive.detail.bcb*)a;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool SelfFilterAccepts(boost.xpressive.detail.dy* a, boost.age* that)
        {
            int differs;
            if (*(int*)a == *(int*)that)
            {
                differs = 0;
            }
            else
            {
                differs = 1;
            }
            return differs != 0;
        }
        /// <summary>
        /// Exchanges only the first word of each object through one temporary. Bytes past offset 0
        /// stay with their original owner.
        /// </summary>
        internal static unsafe void SwapRegexXprPointer(boost.bar* a, boost.bar* rhs)
        {
            boost.xpressive.detail.bas* temp;
            temp = (boost.xpressive.detail.bas*)*(int*)a;
            *(int*)a = *(int*)rhs;
            *(int*)rhs = (int)temp;
        }
        internal static unsafe void jlb(ask* a, ask* other)
        {
        }
        /// <summary>
        /// Clears two words and the byte at offset 8. The remaining bytes 9 to 11 of that last word
        /// keep their earlier contents.
        /// </summary>
        internal static unsafe boost.xpressive.bbo* InitSubMatch(boost.xpressive.bbo* a)
        {
            *(int*)a = 0;
            *(int*)((byte*)a + 4) = 0;
            *(sbyte*)((byte*)a + 8) = 0;
            return a;
        }
        /// <summary>
        /// Zeroes the first two words and returns a, so it can be used directly in the expression
        /// that constructs the object.
        /// </summary>
        internal static unsafe bel* jlc(bel* a)
        {
            *(int*)a = 0;
            *(int*)((byte*)a + 4) = 0;
            return a;
        }
        internal static unsafe float* lrd(aie* a)
        {
            return (float*)a;
        }
        /// <summary>
        /// The first byte is the has-value flag. The payload lives at offset 4, which OptionalSubMatchValueAlt returns.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool OptionalSubMatchIsInitialized(boost.optional_detail.bax* a)
        {
            return *(byte*)a != 0;
        }
        internal static unsafe float* lrj(aqz* a)
        {
            return (float*)a;
        }
        /// <summary>
        /// Reads the first word and treats its value as the target address. The object itself is
        /// not the target.
        /// </summary>
        internal static unsafe boost.xpressive.detail.azy* TrackingPtrGet(boost.xpressive.detail.uu* a)
        {
            return (boost.xpressive.detail.azy*)*(int*)a;
        }
        internal static unsafe void jli(bfz* a)
        {
        }
        /// <summary>
        /// The flag byte is never read here, so the payload address is returned whether or not the
        /// optional holds a value. Pair it with OptionalSubMatchIsInitialized when emptiness
        /// matters.
        /// </summary>
        internal static unsafe boost.xpressive.bbo* OptionalSubMatchValueAlt(boost.optional_detail.bax* a)
        {
            return (boost.xpressive.bbo*)((byte*)a + 4);
        }
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool TrackingHasDependents(boost.xpressive.detail.azb* a)
        {
            return *(int*)((byte*)a + 12) != 0;
        }
        /// <summary>
        /// Returns p unchanged. Neither a nor the tag is read.
        /// </summary>
        internal static unsafe boost.xpressive.bbo* jln(boost.optional_detail.bax* a, boost.xpressive.bbo* p, boost.mpl.cw tag)
        {
            return p;
        }
        /// <summary>
        /// Reports empty when the count word at offset 4 is zero. WeakPtrSetSize returns that same word.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool WeakPtrSetIsEmpty(bbv* a)
        {
            return *(int*)((byte*)a + 4) == 0;
        }
        /// <summary>
        /// The signed word is reinterpreted as unsigned. A stored -1 would therefore report
        /// 4294967295.
        /// </summary>
        internal static unsafe uint WeakPtrSetSize(bbv* a)
        {
            return (uint)*(int*)((byte*)a + 4);
        }
        internal static unsafe uint* lsu(bci* a)
        {
            return (uint*)((byte*)a + 4);
        }
        internal static unsafe void jlq(bcw* _Left, bcw* _Right)
        {
        }
        /// <summary>
        /// Neither argument is read, so any two instances compare equal.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool SharedPtrSetAllocatorsEqual(bby* left, bby* right)
        {
            return true;
        }
        /// <summary>
        /// Swaps the node pointers stored at the two addresses, not the nodes they point to.
        /// </summary>
        internal static unsafe void SwapSharedPtrSetNodePointers(bbd** _Left, bbd** _Right)
        {
            bbd* temp;
            temp = (bbd*)*(int*)_Left;
            *(int*)_Left = *(int*)_Right;
            *(int*)_Right = (int)temp;
        }
        /// <summary>
        /// With a null _Ptr nothing is written and no error is raised. Otherwise the single word at
        /// value is copied into _Ptr.
        /// </summary>
        internal static unsafe void VoidPointerAllocatorConstruct(aiz* a, void** _Ptr, void** value)
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)value;
            }
        }
        /// <summary>
        /// Only DestroyKString runs. The storage at _Ptr is not released here, so the caller still
        /// owns the memory.
        /// </summary>
        internal static unsafe void KStringAllocatorDestroy(ajh* a, altatro.KString* _Ptr)
        {
            DestroyKString(_Ptr);
        }
        internal static unsafe altatro.KString* jlx(altatro.KString* _Arg)
        {
            return _Arg;
        }
        /// <summary>
        /// Constructs a copy of value at _Ptr through ConstructKString. A null _Ptr is a no-op that still counts
        /// as completed. The finally block runs delete only when ConstructKString did not return, that is, when
        /// it threw.
        /// </summary>
        internal static unsafe void KStringAllocatorConstruct(ajq* a, altatro.KString* _Ptr, altatro.KString* value)
        {
            altatro.KString* original = _Ptr;
            bool completed = false;
            try
            {
                if (_Ptr == null)
                {
                    completed = true;
                    return;
                }
                ConstructKString(_Ptr, value);
                completed = true;
            }
            finally
            {
                if (!completed)
                {
                    delete((void*)original, (void*)_Ptr);
                }
            }
        }
        /// <summary>
        /// Empty destroy hooks: the pointer element types here need no teardown, so calling them
        /// does nothing.
        /// </summary>
        internal static unsafe void jma(aiz* allocator, void*** pointer)
        {
        }
        internal static unsafe void jmb(ajh* allocator, altatro.KString** pointer)
        {
        }
        /// <summary>
        /// byteCount is the distance rounded down to a whole number of 4-byte slots. For example,
        /// _First 0x100 and _Last 0x10C give 12 bytes, which is 3 pointers, and the result is _Dest
        /// + 12. memmove copes with overlapping ranges. _First must not lie after _Last.
        /// </summary>
        internal static unsafe altatro.KString** CopyKStringPointerRange(altatro.KString** _First, altatro.KString** _Last, altatro.KString** _Dest, amy* __unnamed003, _Scalar_ptr_iterator_tag __unnamed004)
        {
            uint byteCount;
            byteCount = (uint)((int)(((byte*)_Last - (byte*)_First >> 2) << 2));
            return (altatro.KString**)((byte*)memmove((void*)_Dest, (void*)_First, byteCount) + byteCount);
        }
        /// <summary>
        /// Writes the same word into each of _Count consecutive slots. For example, a count of 3
        /// fills _Dest, _Dest+4 and _Dest+8 and returns _Dest+12. A count of 0 returns _Dest
        /// unchanged and writes nothing.
        /// </summary>
        internal static unsafe altatro.KString** FillKStringPointers(altatro.KString** _Dest, uint _Count, altatro.KString** _Val)
        {
            if (_Count > 0)
            {
                do
                {
                    *(int*)_Dest = *(int*)_Val;
                    _Count = (uint)(_Count - 1);
                    _Dest = (altatro.KString**)((byte*)_Dest + 4);
                }
                while (_Count > 0);
            }

            return _Dest;
        }
        /// <summary>
        /// Same null-guarded single-word copy as VoidPointerAllocatorConstruct.
        /// </summary>
        internal static unsafe void jme(aiz* a, void** _Ptr, void** value)
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)value;
            }
        }
        internal static unsafe void jmf(app* allocator, _Container_proxy* pointer)
        {
        }
        internal static unsafe void jmh(aiz* allocator, void** pointer)
        {
        }
        internal static unsafe void** jmi(void** _Src)
        {
            return _Src;
        }
        /// <summary>
        /// Same overlapping-safe pointer copy as CopyKStringPointerRange. The return value points one past the last
        /// written slot.
        /// </summary>
        internal static unsafe void** CopyVoidPointerRange(void** _First, void** _Last, void** _Dest, aiv* _Al)
        {
            uint byteCount;
            // Worked case: _First 0x2000 and _Last 0x2010 give byteCount 16, so four pointers move
            // and the result is _Dest + 16.
            byteCount = (uint)((int)(((byte*)_Last - (byte*)_First >> 2) << 2));
            return (void**)((byte*)memmove((void*)_Dest, (void*)_First, byteCount) + byteCount);
        }
        /// <summary>
        /// Stores the address _Src itself into *_Dest, not the word it points to, and returns
        /// _Dest.
        /// </summary>
        internal static unsafe void*** jmk(void*** _Dest, void** _Src)
        {
            *(int*)_Dest = (int)_Src;
            return _Dest;
        }
        internal static unsafe boost.xpressive.detail.baw* jmm(boost.xpressive.detail.baw* _Src)
        {
            return _Src;
        }
        internal static unsafe boost.xpressive.detail.baw** jmo(boost.xpressive.detail.baw** _Dest, boost.xpressive.detail.baw* _Src)
        {
            *(int*)_Dest = (int)_Src;
            return _Dest;
        }
        internal static unsafe bba* jmp(bba* _Arg)
        {
            return _Arg;
        }
        internal static unsafe boost.age* jmq(boost.age* _Val, di tag)
        {
            return _Val;
        }
        /// <summary>
        /// Passes the word at offset 4 to ReleaseSharedCount only when it is non-zero, so a null handle is
        /// skipped.
        /// </summary>
        internal static unsafe void SharedPtrSetDestroyValue(bby* allocator, boost.age* _Ptr)
        {
            uint counter;
            counter = (uint)*(int*)((byte*)_Ptr + 4);
            if (counter != 0)
            {
                ReleaseSharedCount(counter);
            }
        }
        internal static unsafe boost.xpressive.detail.azy** jms(boost.xpressive.detail.azy** _Arg)
        {
            return _Arg;
        }
        /// <summary>
        /// Returns a default tag value. Neither pointer is read.
        /// </summary>
        internal static unsafe _Nonscalar_ptr_iterator_tag jmu(boost.xpressive.detail.bbj* first, boost.xpressive.detail.bbj* last)
        {
            _Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
            return tag;
        }
        /// <summary>
        /// Walks records of 28 bytes each from _First up to _Last, calling TidyString on each. _Last must
        /// be reachable in 28-byte steps, or the loop never meets it. An empty range does nothing.
        /// </summary>
        internal static unsafe void DestroyNamedMarkRange(boost.xpressive.detail.bbj* _First, boost.xpressive.detail.bbj* _Last, bbh* _Al, _Nonscalar_ptr_iterator_tag tag)
        {
            if (_First != _Last)
            {
                do
                {
                    // Only the part at offset 0 of each 28-byte record is handed to TidyString.
                    // Bytes 4 to 27 of each record get no teardown here.
                    TidyString((pd*)_First, true, 0);
                    _First = (boost.xpressive.detail.bbj*)((byte*)_First + 28);
                }
                while (_First != _Last);
            }
        }
        /// <summary>
        /// Thin forwarder, so both entry points share the field-by-field exchange in SwapRegexImpl.
        /// </summary>
        internal static unsafe void SwapRegexImpls(boost.xpressive.detail.azy* left, boost.xpressive.detail.azy* right)
        {
            SwapRegexImpl(left, right);
        }
        internal static unsafe bbm** jmw(bbm** _Val, di tag)
        {
            return _Val;
        }
        internal static unsafe void jmx(bcl* allocator, bbm** _Ptr)
        {
        }
        internal static unsafe boost.xpressive.detail.type_info_less* jmy(boost.xpressive.detail.type_info_less* _Arg)
        {
            return _Arg;
        }
        internal static unsafe bbf* jmz(bbf* _Arg)
        {
            return _Arg;
        }
        /// <summary>
        /// Zeroes the first two words. The tag and _Val1 are not read.
        /// </summary>
        internal static unsafe bck* jna(bck* a, _One_then_variadic_args_t tag, bbf* _Val1)
        {
            *(int*)a = 0;
            *(int*)((byte*)a + 4) = 0;
            return a;
        }
        internal static unsafe ay* jnb(ay* _Arg)
        {
            return _Arg;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool NamedMarkAllocatorsEqual(bbh* left, bbh* right)
        {
            return true;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool WeakIteratorsEqual(boost.xpressive.detail.bcb* f1, boost.xpressive.detail.bcb* f2, boost.mpl.ef tag)
        {
            // Two iterators are equal when their words at offset 8 match. The word at offset 0 and
            // everything else are ignored.
            return *(int*)((byte*)f1 + 8) == *(int*)((byte*)f2 + 8);
        }
        internal static unsafe bcm* jnf(bcm* _Val, di tag)
        {
            return _Val;
        }
        internal static unsafe void jng(bcl* allocator, bcm* _Ptr)
        {
        }
        internal static unsafe bba* jnh(bba* _Arg)
        {
            return _Arg;
        }
        internal static void jni()
        {
        }
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool jnj(boost.iterators.bgo* lhs, boost.iterators.bgo* rhs)
        {
            // Inverse test on the same word at offset 8: true when the two words differ.
            return *(int*)((byte*)lhs + 8) != *(int*)((byte*)rhs + 8);
        }
        /// <summary>
        /// jsn is called first with the set viewed as bci and the key c. The payload address of the
        /// node it returns, at node + 16, is then handed to jso together with the node and false. b
        /// is passed through and returned unchanged.
        /// </summary>
        internal static unsafe bcy* WeakPtrSetInsert(bbv* a, bcy* b, boost.age* c)
        {
            bcs* node;
            node = jsn((bci*)a, c);
            jso(a, b, false, (boost.bcn*)((byte*)node + 16), node);
            return b;
        }
        /// <summary>
        /// Same lookup-then-fill shape as WeakPtrSetInsert, built on jsp and jsq.
        /// </summary>
        internal static unsafe bcz* SharedPtrSetInsert(dz* a, bcz* b, boost.age* c)
        {
            // Node payload again starts 16 bytes into the node returned by jsp.
            bbd* node;
            node = jsp((bbc*)a, c);
            jsq(a, b, false, (boost.age*)((byte*)node + 16), node);
            return b;
        }
        internal static unsafe bbm** jnm(bbm** _Arg)
        {
            return _Arg;
        }
        /// <summary>
        /// Null-guarded single-word construct. A null _Ptr leaves memory untouched.
        /// </summary>
        internal static unsafe void jnn(bcl* a, bbm** _Ptr, bbm** value)
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)value;
            }
        }
        internal static unsafe bcs** jno(bcs** _Val, di tag)
        {
            return _Val;
        }
        internal static unsafe void jnp(bdi* allocator, bcs** _Ptr)
        {
        }
        internal static unsafe bbd** jnq(bbd** _Val, di tag)
        {
            return _Val;
        }
        internal static unsafe void jnr(bby* allocator, bbd** _Ptr)
        {
        }
        internal static unsafe bcu* jns(bcu* _Arg)
        {
            return _Arg;
        }
        internal static unsafe bcv* jnt(bcv* _Arg)
        {
            return _Arg;
        }
        /// <summary>
        /// Zeroes two words and ignores the tag and _Val1, the same shape as jna and joc.
        /// </summary>
        internal static unsafe bdf* jnu(bdf* a, _One_then_variadic_args_t tag, bcv* _Val1)
        {
            *(int*)a = 0;
            *(int*)((byte*)a + 4) = 0;
            return a;
        }
        internal static unsafe boost.bcn* jnv(boost.bcn* _Val, di tag)
        {
            return _Val;
        }
        /// <summary>
        /// All teardown of the stored value is delegated to izx. The slot storage itself is not
        /// released.
        /// </summary>
        internal static unsafe void WeakPtrSetDestroyValue(bdi* allocator, boost.bcn* _Ptr)
        {
            izx(_Ptr);
        }
        internal static unsafe bcw* joa(bcw* _Arg)
        {
            return _Arg;
        }
        internal static unsafe bcx* job(bcx* _Arg)
        {
            return _Arg;
        }
        internal static unsafe bbx* joc(bbx* a, _One_then_variadic_args_t tag, bcx* _Val1)
        {
            *(int*)a = 0;
            *(int*)((byte*)a + 4) = 0;
            return a;
        }
        internal static unsafe boost.age* jod(boost.age* _Arg)
        {
            return _Arg;
        }
        internal static unsafe boost.bcn* joi(boost.bcn* _Val, di tag)
        {
            return _Val;
        }
        internal static unsafe void jik(bbk* left, bbk* right, di tag)
        {
        }
        internal static unsafe bcs** joj(bcs** _Arg)
        {
            return _Arg;
        }
        /// <summary>
        /// Copies one node-pointer word into _Ptr when it is non-null. A null slot is skipped
        /// silently.
        /// </summary>
        internal static unsafe void WeakPtrSetConstructNodePointer(bdi* a, bcs** _Ptr, bcs** value)
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)value;
            }
        }
        internal static unsafe bbd** jol(bbd** _Arg)
        {
            return _Arg;
        }
        internal static unsafe void SharedPtrSetConstructNodePointer(bby* a, bbd** _Ptr, bbd** value)
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)value;
            }
        }
        /// <summary>
        /// Steps once unconditionally, with the same IncrementWeakPtrSetIterator-then-WeakIteratorSatisfy order as the loop body, then lets
        /// FilterIteratorSatisfyPredicate keep stepping under its own stop rules. This means at least one step always happens,
        /// even if the start already looks done.
        /// </summary>
        internal static unsafe void jon(boost.iterators.bco* f)
        {
            IncrementWeakPtrSetIterator((bdb*)((byte*)f + 8));
            WeakIteratorSatisfy((boost.xpressive.detail.bcb*)f);
            FilterIteratorSatisfyPredicate(f);
        }
        /// <summary>
        /// Returns the iterator's own address, so the value seen is the data at offset 0 of the
        /// iterator, not the position word at offset 8 that stepping moves.
        /// </summary>
        internal static unsafe boost.age* FilterIteratorDereference(boost.iterators.bco* f)
        {
            return (boost.age*)f;
        }
        /// <summary>
        /// A null x is ignored. Otherwise x is torn down by DestroyResultsExtras, then its 28 bytes are released.
        /// The size passed must match the size of the object being freed.
        /// </summary>
        internal static unsafe void DeleteResultsExtras(boost.xpressive.detail.bao* x)
        {
            if (x != null)
            {
                DestroyResultsExtras(x);
                delete((void*)x, 28);
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool SmartPtrOwnerLess(boost.bcn* a, boost.bcn* b)
        {
            return (uint)*(int*)((byte*)a + 4) < (uint)*(int*)((byte*)b + 4);
        }
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool SmartPtrOwnerLess(boost.age* a, boost.age* b)
        {
            return (uint)*(int*)((byte*)a + 4) < (uint)*(int*)((byte*)b + 4);
        }
        internal static unsafe boost.mpl.ef* jou(boost.mpl.ef* p)
        {
            return p;
        }
        /// <summary>
        /// Destructor entry taking flags. DestroyKString always runs. Bit 0 of flags decides whether the 32
        /// bytes are also released, so passing 0 destroys the object in place and keeps its
        /// storage.
        /// </summary>
        internal static unsafe void* KStringDeletingDestructor(altatro.KString* a, uint flags)
        {
            DestroyKString(a);
            if ((flags & 1) != 0)
            {
                delete((void*)a, 32);
            }
            return (void*)a;
        }
        /// <summary>
        /// The wrapper is treated as starting with the vector words, so tidying it releases the
        /// wrapped array directly.
        /// </summary>
        internal static unsafe void DestroyCountedPtrVectorWrapper(boost.xpressive.detail.bgs* a)
        {
            CountedPtrVectorTidy((bgy*)a);
        }
        /// <summary>
        /// Same flag rule as KStringDeletingDestructor: DestroyResultsExtras always runs, and 28 bytes are released only when bit 0 is
        /// set.
        /// </summary>
        internal static unsafe void* ResultsExtrasDeletingDestructor(boost.xpressive.detail.bao* a, uint flags)
        {
            DestroyResultsExtras(a);
            if ((flags & 1) != 0)
            {
                delete((void*)a, 28);
            }
            return (void*)a;
        }
        internal static unsafe void DestroyCountedPtrVector(bgy* a)
        {
            CountedPtrVectorTidy(a);
        }
        /// <summary>
        /// Returns the same address, like FilterIteratorDereference.
        /// </summary>
        internal static unsafe boost.age* WeakIteratorDereference(boost.iterators.bcp* a)
        {
            return (boost.age*)a;
        }
        /// <summary>
        /// Same sequence as jon: one forced step, then FilterIteratorSatisfyPredicate.
        /// </summary>
        internal static unsafe void FilterIteratorIncrement(boost.iterators.bco* a)
        {
            IncrementWeakPtrSetIterator((bdb*)((byte*)a + 8));
            WeakIteratorSatisfy((boost.xpressive.detail.bcb*)a);
            FilterIteratorSatisfyPredicate(a);
        }
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool WeakIteratorEqual(boost.xpressive.detail.bcb* a, boost.xpressive.detail.bcb* that)
        {
            // Same offset-8 comparison as WeakIteratorsEqual, without the tag argument.
            return *(int*)((byte*)a + 8) == *(int*)((byte*)that + 8);
        }
        /// <summary>
        /// Zeroes two words. jpk, jpq, jlc, jna, jnu and joc build the same two-zero-word state.
        /// </summary>
        internal static unsafe bct* jpi(bct* a)
        {
            *(int*)a = 0;
            *(int*)((byte*)a + 4) = 0;
            return a;
        }
        /// <summary>
        /// Returns a fixed limit that does not depend on a. SharedPtrSetMaxSize, jpw, jpx, jqq,
        /// jqr, jrh and jri return the same constant.
        /// </summary>
        internal static unsafe uint WeakPtrSetMaxSize(bbv* a)
        {
            return 178956970;
        }
        internal static unsafe bbl* jpk(bbl* a)
        {
            *(int*)a = 0;
            *(int*)((byte*)a + 4) = 0;
            return a;
        }
        internal static unsafe uint SharedPtrSetMaxSize(dz* a)
        {
            return 178956970;
        }
        /// <summary>
        /// Member-wise swap of two objects. The leading part is swapped by jcq. The words at 28,
        /// 32, 36, 52 and 56 are exchanged directly. The three-word block at 40 is delegated to
        /// SwapNamedMarkVector. Any new field added to this layout must also be swapped here, or the two objects
        /// end up mixing state.
        /// </summary>
        internal static unsafe void SwapRegexImpl(boost.xpressive.detail.azy* a, boost.xpressive.detail.azy* that)
        {
            jcq((dz*)a, (dz*)that);
            boost.xpressive.detail.bas* firstTemp;
            uint fifthTemp;
            boost.xpressive.detail.bcf* thirdTemp;
            boost.xpressive.detail.bbb* secondTemp;
            uint fourthTemp;
            // Offsets 44 and 48 lie inside the three-word block at 40 that SwapNamedMarkVector
            // exchanges, which is why only 28, 32, 36, 52 and 56 are swapped directly.
            firstTemp = (boost.xpressive.detail.bas*)*(int*)((byte*)a + 28);
            *(int*)((byte*)a + 28) = *(int*)((byte*)that + 28);
            *(int*)((byte*)that + 28) = (int)firstTemp;
            secondTemp = (boost.xpressive.detail.bbb*)*(int*)((byte*)a + 32);
            *(int*)((byte*)a + 32) = *(int*)((byte*)that + 32);
            *(int*)((byte*)that + 32) = (int)secondTemp;
            thirdTemp = (boost.xpressive.detail.bcf*)*(int*)((byte*)a + 36);
            *(int*)((byte*)a + 36) = *(int*)((byte*)that + 36);
            *(int*)((byte*)that + 36) = (int)thirdTemp;
            SwapNamedMarkVector((bap*)((byte*)a + 40), (bap*)((byte*)that + 40));
            fourthTemp = (uint)*(int*)((byte*)a + 52);
            *(int*)((byte*)a + 52) = *(int*)((byte*)that + 52);
            *(int*)((byte*)that + 52) = (int)fourthTemp;
            fifthTemp = (uint)*(int*)((byte*)a + 56);
            *(int*)((byte*)a + 56) = *(int*)((byte*)that + 56);
            *(int*)((byte*)that + 56) = (int)fifthTemp;
        }
        internal static unsafe bbz* jpq(bbz* a)
        {
            *(int*)a = 0;
            *(int*)((byte*)a + 4) = 0;
            return a;
        }
        /// <summary>
        /// Assignment forwards to AssignCountedPointerVector on the embedded vector and returns a
        /// for chaining.
        /// </summary>
        [SpecialName]
        internal static unsafe boost.xpressive.detail.bgs* AssignCountedPtrVectorWrapper(boost.xpressive.detail.bgs* a, boost.xpressive.detail.bgs* other)
        {
            AssignCountedPointerVector((bgy*)a, (bgy*)other);
            return a;
        }
        internal static unsafe void CountedPtrVectorTidy(bgy* a)
        {
            boost.xpressive.detail.beq* current;
            boost.xpressive.detail.beq* end;
            uint element;
            uint first;
            // A zero begin word means no storage is held. The whole body, including the final
            // reset, is then skipped, so tidying an already tidied vector does nothing.
            first = (uint)*(int*)a;
            if (first != 0)
            {
                // Only the range from begin to end is walked. Slots between end and capacity-end
                // are not touched.
                end = (boost.xpressive.detail.beq*)*(int*)((byte*)a + 4);
                current = (boost.xpressive.detail.beq*)first;
                if (current != end)
                {
                    do
                    {
                        element = (uint)*(int*)current;
                        // Null slots are skipped. For each non-null element, jjh receives the
                        // address 4 bytes past the element pointer, not the element itself.
                        if (element != 0)
                        {
                            jjh(element + 4);
                        }
                        current = (boost.xpressive.detail.beq*)((byte*)current + 4);
                    }
                    while (current != end);
                }
                // The begin word is read again from a right before the release rather than reusing
                // the earlier local.
                first = (uint)*(int*)a;
                // The count given to FreeNativeArray32 is capacity in elements, (capEnd - first) >> 2, not the
                // used size. Example: first 0x1000, capEnd 0x1010 gives 4 slots of 4 bytes each.
                FreeNativeArray32((void*)first, (uint)((int)((uint)*(int*)((byte*)a + 8) - first) >> 2), 4);
                *(int*)a = 0;
                *(int*)((byte*)a + 4) = 0;
                *(int*)((byte*)a + 8) = 0;
            }
        }
        /// <summary>
        /// Self-swap is guarded, so passing the same vector twice changes nothing. Otherwise the
        /// three words at offsets 0, 4 and 8 are exchanged, so the two vectors trade storage
        /// without copying any elements.
        /// </summary>
        internal static unsafe void SwapNamedMarkVector(bap* a, bap* _Right)
        {
            boost.xpressive.detail.bbj* thirdTemp;
            boost.xpressive.detail.bbj* firstTemp;
            boost.xpressive.detail.bbj* secondTemp;
            if (a != _Right)
            {
                firstTemp = (boost.xpressive.detail.bbj*)*(int*)a;
                *(int*)a = *(int*)_Right;
                *(int*)_Right = (int)firstTemp;
                secondTemp = (boost.xpressive.detail.bbj*)*(int*)((byte*)a + 4);
                *(int*)((byte*)a + 4) = *(int*)((byte*)_Right + 4);
                *(int*)((byte*)_Right + 4) = (int)secondTemp;
                thirdTemp = (boost.xpressive.detail.bbj*)*(int*)((byte*)a + 8);
                *(int*)((byte*)a + 8) = *(int*)((byte*)_Right + 8);
                *(int*)((byte*)_Right + 8) = (int)thirdTemp;
            }
        }
        /// <summary>
        /// Exchanges only the first words of the two objects.
        /// </summary>
        internal static unsafe void SwapRegexFinderPointer(boost.bbu* a, boost.bbu* rhs)
        {
            boost.xpressive.detail.bcf* temp;
            temp = (boost.xpressive.detail.bcf*)*(int*)a;
            *(int*)a = *(int*)rhs;
            *(int*)rhs = (int)temp;
        }
        internal static unsafe uint jpw(bdg* a, _Nil nil)
        {
            return 178956970;
        }
        internal static unsafe bdg* lss(bci* a)
        {
            return (bdg*)a;
        }
        internal static unsafe uint jpx(bbk* a, _Nil nil)
        {
            return 178956970;
        }
        /// <summary>
        /// Runs the same jcq exchange that SwapRegexImpl performs first, with no further field
        /// swaps.
        /// </summary>
        internal static unsafe void SwapTrackingReferences(boost.xpressive.detail.azb* a, boost.xpressive.detail.azb* that)
        {
            jcq((dz*)a, (dz*)that);
        }
        /// <summary>
        /// Reads the first word and returns its value as a pointer.
        /// </summary>
        internal static unsafe void** jpz(cv* a)
        {
            return (void**)*(int*)a;
        }
        /// <summary>
        /// Payload sits 4 bytes after the flag byte. The flag is not checked, and lqi returns the
        /// same address.
        /// </summary>
        internal static unsafe locale* OptionalLocaleValue(boost.optional_detail.rb* a)
        {
            return (locale*)((byte*)a + 4);
        }
        /// <summary>
        /// Frees _Count slots of 4 bytes each. The count has to match the count used for the
        /// allocation, and jrf frees in the same way.
        /// </summary>
        internal static unsafe void CountedPtrVectorDeallocate(bhe* a, boost.xpressive.detail.beq* _Ptr, uint _Count)
        {
            FreeNativeArray32((void*)_Ptr, _Count, 4);
        }
        internal static unsafe bhe* jqc(bhe* a, bhe* b, _Nil nil)
        {
            return b;
        }
        /// <summary>
        /// Returns the address of the third word, which jqi zeroes along with the first two. jqe
        /// and ltb return the second word, while CountedPtrVectorFirst and ltc return the first.
        /// </summary>
        internal static unsafe boost.xpressive.detail.beq** jqd(bhb* a)
        {
            return (boost.xpressive.detail.beq**)((byte*)a + 8);
        }
        internal static unsafe boost.xpressive.detail.beq** jqe(bhb* a)
        {
            return (boost.xpressive.detail.beq**)((byte*)a + 4);
        }
        internal static unsafe boost.xpressive.detail.beq** ltb(bhb* a)
        {
            return (boost.xpressive.detail.beq**)((byte*)a + 4);
        }
        internal static unsafe boost.xpressive.detail.beq** CountedPtrVectorFirst(bhb* a)
        {
            return (boost.xpressive.detail.beq**)a;
        }
        internal static unsafe boost.xpressive.detail.beq** ltc(bhb* a)
        {
            return (boost.xpressive.detail.beq**)a;
        }
        internal static unsafe bhe* jqg(bhb* a)
        {
            return (bhe*)a;
        }
        internal static unsafe bhe* ltd(bhb* a)
        {
            return (bhe*)a;
        }
        internal static unsafe void jqh(bhb* a)
        {
        }
        /// <summary>
        /// Leaves begin, end and capacity all zero, which is the state that CountedPtrVectorTidy treats as owning
        /// nothing.
        /// </summary>
        internal static unsafe bhb* jqi(bhb* a, bhc* _Al)
        {
            *(int*)a = 0;
            *(int*)((byte*)a + 4) = 0;
            *(int*)((byte*)a + 8) = 0;
            return a;
        }
        /// <summary>
        /// Same per-slot walk as the first half of CountedPtrVectorTidy, over an explicit range. Storage is not
        /// released and no fields are reset.
        /// </summary>
        internal static unsafe void CountedPtrVectorDestroyRange(bgy* a, boost.xpressive.detail.beq* _First, boost.xpressive.detail.beq* _Last)
        {
            boost.xpressive.detail.beq* current;
            uint element;
            current = _First;
            if (_First != _Last)
            {
                do
                {
                    element = (uint)*(int*)current;
                    if (element != 0)
                    {
                        jjh(element + 4);
                    }
                    current = (boost.xpressive.detail.beq*)((byte*)current + 4);
                }
                while (current != _Last);
            }
        }
        /// <summary>
        /// Element count is the byte distance between the end and begin words divided by 4. For
        /// example, begin 0x2000 and end 0x200C give 3.
        /// </summary>
        internal static unsafe uint CountedPtrVectorSize(bgy* a)
        {
            return (uint)(*(int*)((byte*)a + 4) - *(int*)a >> 2);
        }
        /// <summary>
        /// Writes the end word into the caller's iterator b and returns b. CountedPtrVectorBegin
        /// does the same with the begin word.
        /// </summary>
        internal static unsafe er* CountedPtrVectorEnd(bgy* a, er* b)
        {
            *(int*)b = *(int*)((byte*)a + 4);
            return b;
        }
        internal static unsafe er* CountedPtrVectorBegin(bgy* a, er* b)
        {
            *(int*)b = *(int*)a;
            return b;
        }
        /// <summary>
        /// Empty bodies: these calls change nothing in either argument.
        /// </summary>
        internal static unsafe void jqo(baz* a, baz* _Right)
        {
        }
        internal static unsafe void jqp(baz* a, baz* _Right)
        {
        }
        internal static unsafe bdg* lst(bdf* a)
        {
            return (bdg*)a;
        }
        internal static unsafe uint jqq(bdi* _Al)
        {
            return 178956970;
        }
        internal static unsafe uint jqr(bby* _Al)
        {
            return 178956970;
        }
        /// <summary>
        /// Reads the first word and returns it as a pointer, like jpz.
        /// </summary>
        internal static unsafe void** jqs(ask* a)
        {
            return (void**)*(int*)a;
        }
        /// <summary>
        /// Returns p unchanged. a and the tag are not read.
        /// </summary>
        internal static unsafe locale* jqt(boost.optional_detail.rb* a, locale* p, boost.mpl.cw tag)
        {
            return p;
        }
        internal static unsafe locale* lqi(boost.optional_detail.rb* a)
        {
            return (locale*)((byte*)a + 4);
        }
        /// <summary>
        /// Only the first byte decides: any non-zero value counts as holding a locale.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool OptionalLocaleIsInitialized(boost.optional_detail.rb* a)
        {
            return *(byte*)a != 0;
        }
        /// <summary>
        /// Copy-assignment of a formatting-state record. It copies 32 bytes of plain fields, then a
        /// locale held in an optional-like slot at 32. The target flag byte is cleared before the
        /// source flag is read. The target therefore never reports a locale unless ConstructOptionalLocale builds one
        /// from the source. Nothing here releases a locale already held by the target.
        /// </summary>
        [SpecialName]
        internal static unsafe qc* AssignFormatState(qc* a, qc* other)
        {
            *(long*)a = *(long*)other;
            *(long*)((byte*)a + 8) = *(long*)((byte*)other + 8);
            *(ushort*)((byte*)a + 16) = *(ushort*)((byte*)other + 16);
            *(int*)((byte*)a + 20) = *(int*)((byte*)other + 20);
            *(int*)((byte*)a + 24) = *(int*)((byte*)other + 24);
            *(int*)((byte*)a + 28) = *(int*)((byte*)other + 28);
            // The plain copy above covers bytes 0 to 17 and 20 to 31. Bytes 18 and 19 of a keep
            // their earlier value.
            boost.rf* target;
            boost.rf* source;
            byte hasLocale;
            source = (boost.rf*)((byte*)other + 32);
            target = (boost.rf*)((byte*)a + 32);
            *(sbyte*)target = 0;
            hasLocale = *(byte*)source;
            // An empty source leaves the target flag at the zero written just above, so a ends up
            // empty as well.
            if (hasLocale != 0)
            {
                ConstructOptionalLocale((boost.optional_detail.rb*)target, (locale*)((byte*)source + 4));
            }
            return a;
        }
        internal static unsafe bhe* jqx(bhh* a)
        {
            return (bhe*)a;
        }
        internal static unsafe bhe* lte(bhh* a)
        {
            return (bhe*)a;
        }
        /// <summary>
        /// Stores _Parg as the iterator's only word. _Pvector is not read.
        /// </summary>
        internal static unsafe er* jqy(er* a, boost.xpressive.detail.beq* _Parg, _Container_base0* _Pvector)
        {
            *(int*)a = (int)_Parg;
            return a;
        }
        internal static unsafe bhc* jqz(bhc* a, bhc* _Al)
        {
            return a;
        }
        /// <summary>
        /// Allocates _Count slots of 4 bytes each through AllocateNativeArray32. The matching release is FreeNativeArray32 with the
        /// same count and size.
        /// </summary>
        internal static unsafe boost.xpressive.detail.beq* CountedPtrVectorAllocate(bhe* a, uint _Count)
        {
            return (boost.xpressive.detail.beq*)AllocateNativeArray32(_Count, 4, true);
        }
        internal static unsafe bhe* jrb(bhe* a, bhc* _Right)
        {
            return a;
        }
        internal static unsafe bhj* jrc(bhb* a)
        {
            return (bhj*)a;
        }
        internal static unsafe bhj* ltf(bhb* a)
        {
            return (bhj*)a;
        }
        /// <summary>
        /// Returns a fixed limit that does not depend on a. jrl, jrp and jrr return the same
        /// constant.
        /// </summary>
        internal static unsafe uint CountedPtrVectorMaxSize(bgy* a)
        {
            return 1073741823;
        }
        internal static unsafe void jrf(bhc* a, boost.xpressive.detail.beq* _Ptr, uint _Count)
        {
            FreeNativeArray32((void*)_Ptr, _Count, 4);
        }
        /// <summary>
        /// Copies the first word of _Pdeque into a only when _Pdeque is non-null. Otherwise a keeps
        /// its earlier contents.
        /// </summary>
        internal static unsafe void jrg(xi* a, akp* _Pdeque)
        {
            if (_Pdeque != null)
            {
                *(int*)a = *(int*)_Pdeque;
            }
        }
        internal static unsafe uint jrh(bdi* a)
        {
            return 178956970;
        }
        internal static unsafe uint jri(bby* a)
        {
            return 178956970;
        }
        /// <summary>
        /// Returns the object's own address as an untyped pointer.
        /// </summary>
        internal static unsafe void* lqh(boost.optional_detail.rd* a)
        {
            return (void*)a;
        }
        /// <summary>
        /// Optional assignment. The target is marked empty first, then ConstructOptionalLocale is run only when the
        /// source flag byte is non-zero. The payload starts 4 bytes after the flag.
        /// </summary>
        [SpecialName]
        internal static unsafe boost.rf* AssignOptionalLocale(boost.rf* a, boost.rf* rhs)
        {
            *(sbyte*)a = 0;
            byte hasLocale;
            hasLocale = *(byte*)rhs;
            if (hasLocale != 0)
            {
                ConstructOptionalLocale((boost.optional_detail.rb*)a, (locale*)((byte*)rhs + 4));
            }
            return a;
        }
        internal static unsafe bhj* jrk(bhh* a)
        {
            return (bhj*)a;
        }
        internal static unsafe bhj* ltg(bhh* a)
        {
            return (bhj*)a;
        }
        internal static unsafe uint jrl(bhe* a, _Nil nil)
        {
            return 1073741823;
        }
        /// <summary>
        /// Same 4-byte-slot allocation as CountedPtrVectorAllocate.
        /// </summary>
        internal static unsafe boost.xpressive.detail.beq* jrm(bhc* a, uint _Count)
        {
            return (boost.xpressive.detail.beq*)AllocateNativeArray32(_Count, 4, true);
        }
        [SpecialName]
        internal static unsafe bhc* jrn(bhc* a, bhc* other)
        {
            return a;
        }
        /// <summary>
        /// Same rule as AssignOptionalLocale. An empty rhs always leaves a empty afterwards.
        /// </summary>
        [SpecialName]
        internal static unsafe boost.optional_detail.rb* AssignOptionalLocaleBase(boost.optional_detail.rb* a, boost.optional_detail.rb* rhs)
        {
            *(sbyte*)a = 0;
            if (*(byte*)rhs != 0)
            {
                ConstructOptionalLocale(a, (locale*)((byte*)rhs + 4));
            }
            return a;
        }
        internal static unsafe uint jrp(bhc* _Al)
        {
            return 1073741823;
        }
        internal static unsafe uint jrr(bhc* a)
        {
            return 1073741823;
        }
        /// <summary>
        /// Neither argument is read, so the result is true for any pair.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool jrs(bba* left, bba* right)
        {
            return true;
        }
        internal static unsafe bcw* jrt(bcw* _Arg)
        {
            return _Arg;
        }
        internal static unsafe bbd** jru(bbd** _Arg)
        {
            return _Arg;
        }
        /// <summary>
        /// Same construct-at-pointer pattern as KStringAllocatorConstruct, with the allocator as the first argument.
        /// </summary>
        internal static unsafe void KStringAllocatorTraitsConstruct(ajh* _Al, altatro.KString* _Ptr, altatro.KString* value)
        {
            altatro.KString* original = _Ptr;
            bool completed = false;
            try
            {
                if (_Ptr == null)
                {
                    completed = true;
                    return;
                }
                ConstructKString(_Ptr, value);
                completed = true;
            }
            finally
            {
                if (!completed)
                {
                    delete((void*)original, (void*)_Ptr);
                }
            }
        }
        /// <summary>
        /// Returns null whatever pointer is passed in.
        /// </summary>
        internal static unsafe void** jrw(void** pointer)
        {
            return null;
        }
        /// <summary>
        /// Same rounded memmove as CopyVoidPointerRange. allocator, unused and tag are not read.
        /// For example, 8 bytes of distance moves two pointers and returns _Dest + 8.
        /// </summary>
        internal static unsafe void** jrx(void** _First, void** _Last, void** _Dest, aiv* allocator, void** unused, _Scalar_ptr_iterator_tag tag)
        {
            uint byteCount;
            byteCount = (uint)((int)(((byte*)_Last - (byte*)_First >> 2) << 2));
            return (void**)((byte*)memmove((void*)_Dest, (void*)_First, byteCount) + byteCount);
        }
        /// <summary>
        /// Same zero-guarded release as SharedPtrSetDestroyValue.
        /// </summary>
        internal static unsafe void jrz(bby* a, boost.age* _Ptr)
        {
            uint counter;
            counter = (uint)*(int*)((byte*)_Ptr + 4);
            if (counter != 0)
            {
                ReleaseSharedCount(counter);
            }
        }
        /// <summary>
        /// Returns a without reading other or writing to a.
        /// </summary>
        internal static unsafe boost.detail.sp_any_pointer* jsb(boost.detail.sp_any_pointer* a, boost.age* other)
        {
            return a;
        }
    }
