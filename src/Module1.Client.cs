partial class Module1 {

    /// <summary>
    /// Ignores both arguments and always reports true, whatever the two pointers hold.
    /// </summary>
    internal static unsafe bool fon(std.ne* _Left, std.ne* _Right) {
        return true;
    }
    /// <summary>
    /// Ignores both arguments and always reports false, so any caller that branches on it takes the
    /// false path.
    /// </summary>
    internal static unsafe bool foo(std.ne* _Left, std.ne* _Right) {
        return false;
    }
    internal static unsafe void fop(std.ne* left, std.ne* right, std.di tag) {
    }
    internal static unsafe void fop(std.ne* _Left, std.ne* _Right) {
    }
    internal static unsafe void foq(std.ng* self, std.ne* _Al) {
    }
    /// <summary>
    /// Delegates to the four-argument StringAssign overload, passing start 0 and the largest
    /// possible count, and returns whatever that overload returns.
    /// </summary>
    internal static unsafe std.nc* StringAssign(std.nc* self, std.nc* _Right) {
        return StringAssign(self, _Right, 0u, uint.MaxValue);
    }
    /// <summary>
    /// Compares the two addresses first, so assigning an object to itself copies nothing; self is
    /// returned either way.
    /// </summary>
    internal static unsafe std.nc* StringCopyAssign(std.nc* self, std.nc* _Right) {
        if ((nint)self != (nint)_Right) {
            StringAssign(self, _Right, 0u, uint.MaxValue);
        }
        return self;
    }
    /// <summary>
    /// The receive buffer keeps its size as a 32-bit word at offset 4, next to the data pointer at
    /// offset 0 that ReceiveBufferData reads.
    /// </summary>
    internal static unsafe uint ReceiveBufferSize(altatro.mx* self) {
        return (uint)(*(int*)((nint)self + 4));
    }
    /// <summary>
    /// Reads the 32-bit word at offset 0 and widens it into a pointer, so the data address must fit
    /// in 32 bits.
    /// </summary>
    internal static unsafe byte* ReceiveBufferData(altatro.mx* self) {
        return (byte*)(*(int*)self);
    }
    /// <summary>
    /// Compares uMsg with the 32-bit message id stored at offset 68. On a match, the socket event
    /// is handled on the object 60 bytes below self, with only the low 16 bits of lParam, and 0 is
    /// returned. Every other message goes to HookDefWindowProc, which receives the same self
    /// pointer.
    /// </summary>
    internal static unsafe int RouteSocketClientMessage(altatro.KSocketClient* self, uint uMsg, uint wParam, int lParam) {
        if (*(int*)((nint)self + 68) == (int)uMsg) {
            HandleSocketEvent((altatro.KSocketClient*)((nint)self - 60), (ushort)lParam);
            return 0;
        }
        return HookDefWindowProc((altatro.KMessageHook*)self, uMsg, wParam, lParam);
    }
    /// <summary>
    /// Reports whether the byte at offset 12 is nonzero.
    /// </summary>
    internal static unsafe bool fpu(altatro.ml* self) {
        return *(byte*)((nint)self + 12) != 0;
    }
    /// <summary>
    /// Steps back 16 bytes from self before closing, so self must point 16 bytes into the object
    /// that CloseClientSocket expects.
    /// </summary>
    internal static unsafe void CloseKSocket(altatro.KSocket* self) {
        CloseClientSocket((altatro.ml*)((nint)self - 16));
    }
    /// <summary>
    /// Fills the five CallWindowProcW arguments from the hook's fields: the previous procedure at
    /// offset 16, the window at 12, the message at 28, wParam at 20 and lParam at 24. Those fields
    /// must have been stored before this is called.
    /// </summary>
    internal static unsafe int HookCallPreviousWindowProc(altatro.KMessageHook* self) {
        return CallWindowProcW(*(int*)((nint)self + 16), *(int*)((nint)self + 12), (uint)(*(int*)((nint)self + 28)), (uint)(*(int*)((nint)self + 20)), *(int*)((nint)self + 24));
    }
    internal static unsafe bool fqc(altatro.KMessageHook* self, HWND__* hWnd) {
        return true;
    }
    internal static unsafe void fqd(altatro.KMessageHook* self) {
    }
    /// <summary>
    /// Reads a word 20 bytes before self, so self must sit at least 20 bytes inside a larger
    /// object. A nonzero word counts as installed.
    /// </summary>
    internal static unsafe bool IsMessageHookInstalled(altatro.KMessageHook* self) {
        return *(int*)((nint)self - 20) != 0;
    }
    internal static unsafe void fqk(altatro.KMessageHook* self) {
    }
    /// <summary>
    /// Compares the two window handles as unsigned 32-bit numbers. For example, 0x10 sorts before
    /// 0xFFFFFFF0, although the second value would be negative if read as a signed int.
    /// </summary>
    internal static unsafe bool WindowMapKeyLess(std.mw* self, HWND__** _Left, HWND__** _Right) {
        return (uint)(*(int*)_Left) < (uint)(*(int*)_Right);
    }
    /// <summary>
    /// Wraps the node pointer returned by WindowMapLowerBound into the one-word iterator at result
    /// and returns result.
    /// </summary>
    internal static unsafe std.bs* WindowMapLowerBoundIterator(std.mw* self, std.bs* result, HWND__** _Keyval) {
        *(int*)result = (int)WindowMapLowerBound(self, _Keyval);
        return result;
    }
    /// <summary>
    /// Each window-map node takes 24 bytes: links at offsets 0, 4 and 8, two flag bytes at 12 and
    /// 13, and an 8-byte value at 16. The count of nodes and that size go to AllocateNativeArray32.
    /// </summary>
    internal static unsafe std.mv* WindowMapAllocateNodes(std.mo* self, uint _Count) {
        return (std.mv*)AllocateNativeArray32(_Count, 24u, true);
    }
    internal static unsafe std.mv* WindowMapAllocateNodesAlt(std.mq* self, uint _Count) {
        return (std.mv*)AllocateNativeArray32(_Count, 24u, true);
    }
    /// <summary>
    /// Stores the node pointer from value into the slot at _Ptr, and does nothing when _Ptr is
    /// null. Only the low 32 bits are copied.
    /// </summary>
    internal static unsafe void WindowMapConstructNodePointer(std.mo* self, std.mv** _Ptr, std.mv** value) {
        if (_Ptr != null) {
            *(int*)_Ptr = *(int*)value;
        }
    }
    internal static unsafe void WindowMapTraitsConstructNodePointer(std.mo* _Al, std.mv** _Ptr, std.mv** value) {
        if (_Ptr != null) {
            *(int*)_Ptr = *(int*)value;
        }
    }
    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe std.mv** ForwardWindowNodePointer(std.mv** _Arg) {
        return _Arg;
    }
    internal static unsafe void fqt(std.mq* self, std.mv** _Ptr, std.mv** value) {
        if (_Ptr != null) {
            *(int*)_Ptr = *(int*)value;
        }
    }
    internal static unsafe void delete(void* ptr, void* place) {
    }
    /// <summary>
    /// Reads the handle pointer stored as the tuple's first 32-bit word.
    /// </summary>
    internal static unsafe HWND__** WindowKeyTupleGet(std.nw* _Tuple) {
        return (HWND__**)(*(int*)_Tuple);
    }
    internal static unsafe std.nw* ForwardWindowKeyTuple(std.nw* _Arg) {
        return _Arg;
    }
    internal static unsafe std.ny* fqz(std.ny* self, std.ny* other) {
        return self;
    }
    internal static unsafe void fre(std.mo* self, std.mv** _Ptr) {
    }
    internal static unsafe void frf(std.mo* _Al, std.mv** _Ptr) {
    }
    internal static unsafe void frg(std.mq* self, std.mv** _Ptr) {
    }
    internal static unsafe std.mv** frh(std.mv** _Val, std.di __unnamed001) {
        return _Val;
    }
    internal static unsafe std.mv** fri(std.mv** _Val) {
        return _Val;
    }
    /// <summary>
    /// Frees a single 24-byte node with the same element size that WindowMapAllocateNodes used.
    /// </summary>
    internal static unsafe void WindowMapFreeNodeAlt(std.mu* self, std.mv* _Pnode) {
        FreeNativeArray32((void*)_Pnode, 1u, 24u);
    }
    internal static unsafe std.ny* frl(std.ny* _Arg) {
        return _Arg;
    }
    internal static unsafe std.nw* frm(std.nw* _Arg) {
        return _Arg;
    }
    internal static unsafe std.piecewise_construct_t* frn(std.piecewise_construct_t* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// An iterator here is a single 32-bit node pointer, so zeroing that word makes an iterator
    /// that points at no node.
    /// </summary>
    internal static unsafe std.oa* WindowMapIteratorBaseInit(std.oa* self) {
        *(int*)self = 0;
        return self;
    }
    internal static unsafe std.bt* WindowMapConstIteratorInit(std.bt* self) {
        *(int*)self = 0;
        return self;
    }
    /// <summary>
    /// The element count sits at offset 4, right after the head-node pointer at offset 0.
    /// </summary>
    internal static unsafe uint* WindowMapSizeField(std.mu* self) {
        return (uint*)((nint)self + 4);
    }
    internal static unsafe uint WindowMapSize(std.mw* self) {
        return (uint)(*(int*)((nint)self + 4));
    }
    /// <summary>
    /// Both the const and the mutable iterator share the one-word layout of the base iterator, so
    /// advancing is delegated to WindowMapIteratorNext through a cast.
    /// </summary>
    internal static unsafe std.bt* WindowMapConstIteratorNext(std.bt* self) {
        WindowMapIteratorNext((std.oa*)self);
        return self;
    }
    internal static unsafe std.bs* WindowMapMutableIteratorNext(std.bs* self) {
        WindowMapIteratorNext((std.oa*)self);
        return self;
    }
    internal static unsafe std.mn* frv(std.mt* self) {
        return (std.mn*)self;
    }
    internal static unsafe std.mn* frw(std.mu* self) {
        return (std.mn*)self;
    }
    internal static unsafe std.bs* frx(std.bs* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Gives the largest node count whose byte size still fits in 32 bits: 4294967295 / 24 =
    /// 178956970 nodes.
    /// </summary>
    internal static unsafe uint WindowMapAllocatorMaxSize(std.mo* self) {
        return uint.MaxValue / 24u;
    }
    internal static unsafe uint WindowMapAllocatorTraitsMaxSize(std.mo* _Al) {
        return uint.MaxValue / 24u;
    }
    internal static unsafe uint fsb(std.mq* self, std._Nil nil) {
        return uint.MaxValue / 24u;
    }
    internal static unsafe std.mq* fsc(std.ms* self) {
        return (std.mq*)self;
    }
    internal static unsafe std.mq* fsd(std.mu* self) {
        return (std.mq*)self;
    }
    internal static unsafe uint WindowMapMaxSize(std.mw* self) {
        return uint.MaxValue / 24u;
    }
    internal static unsafe std.mv* fsf(std.mw* self, std.mv* _Node, std.nx* __unnamed001) {
        return _Node;
    }
    internal static unsafe bool* fsh(bool* _Arg) {
        return _Arg;
    }
    internal static unsafe void WindowMapFreeNode(std.mw* self, std.mv* _Newnode) {
        FreeNativeArray32((void*)_Newnode, 1u, 24u);
    }
    internal static unsafe std.nx* fsl(std.nx* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Builds the node first and then inserts it near the hint _Where. The value passed on is the
    /// node's payload at offset 16. The inserted position is written into result, which is also
    /// returned.
    /// </summary>
    internal static unsafe std.bs* WindowMapEmplaceHint(std.mw* self, std.bs* result, std.bt _Where, std.piecewise_construct_t* pieceTag, std.nw* keyArgs, std.ny* valueArgs) {
        std.mv* node = WindowMapBuyNode((std.mu*)self, pieceTag, keyArgs, valueArgs);
        WindowMapInsertNode(self, result, _Where, (std.nx*)((nint)node + 16), node);
        return result;
    }
    internal static unsafe std.ny* fqz(std.ny* self) {
        return self;
    }
    /// <summary>
    /// Stores the handle pointer as the object's only 32-bit word.
    /// </summary>
    internal static unsafe std.oc* fso(std.oc* self, HWND__** _Arg) {
        *(int*)self = (int)_Arg;
        return self;
    }
    internal static unsafe std.nw* fra(std.nw* self, HWND__** _This_arg) {
        *(int*)self = (int)_This_arg;
        return self;
    }
    internal static unsafe HWND__** ForwardWindowHandlePointer(HWND__** _Arg) {
        return _Arg;
    }
    internal static unsafe std.nw* fsq(std.nw* self, HWND__** arg) {
        *(int*)self = (int)arg;
        return self;
    }
    internal static unsafe std.nx* fsr(std.nx* _Val) {
        return _Val;
    }
    /// <summary>
    /// Adds 16 to the node address stored in the iterator, which gives that node's value.
    /// </summary>
    internal static unsafe std.nx* WindowMapConstIteratorValue(std.bt* self) {
        return (std.nx*)(*(int*)self + 16);
    }
    internal static unsafe std.nx* WindowMapIteratorValue(std.bs* self) {
        return (std.nx*)(*(int*)self + 16);
    }
    internal static unsafe std.nx* fsu(std.bs* self) {
        return (std.nx*)(*(int*)self + 16);
    }
    /// <summary>
    /// Applies the same unsigned 32-bit handle comparison as WindowMapKeyLess.
    /// </summary>
    internal static unsafe bool WindowHandleLess(std.mn* self, HWND__** _Left, HWND__** _Right) {
        return (uint)(*(int*)_Left) < (uint)(*(int*)_Right);
    }
    internal static unsafe std.mn* lpd(std.mt* self) {
        return (std.mn*)self;
    }
    internal static unsafe std.mn* lpe(std.mu* self) {
        return (std.mn*)self;
    }
    /// <summary>
    /// The key sits at the start of the value, so the value pointer doubles as a pointer to the
    /// key.
    /// </summary>
    internal static unsafe HWND__** WindowMapValueKey(std.nx* _Val) {
        return (HWND__**)_Val;
    }
    internal static unsafe HWND__** fsy(std.mw* self, std.nx* _Val) {
        return (HWND__**)_Val;
    }
    /// <summary>
    /// Adds 16 to the node address, where the value, and with it the key, begins.
    /// </summary>
    internal static unsafe HWND__** WindowMapNodeKey(std.mw* self, std.mv* _Pnode) {
        return (HWND__**)((nint)_Pnode + 16);
    }
    internal static unsafe std.bt* fta(std.bt* _Arg) {
        return _Arg;
    }
    internal static unsafe std.bs* ftd(std.bs* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Fills the caller's result with the range of entries whose key equals _Keyval, as
    /// WindowMapEqualRange finds it, and returns result.
    /// </summary>
    internal static unsafe std.og* WindowMapEqualRangeIterators(std.mw* self, std.og* result, HWND__** _Keyval) {
        WindowMapEqualRange(self, result, _Keyval);
        return result;
    }
    internal static unsafe std.bs* WindowMapMutableIteratorPrev(std.bs* self) {
        WindowMapIteratorPrev((std.oa*)self);
        return self;
    }
    internal static unsafe std.bidirectional_iterator_tag* fti(std.bidirectional_iterator_tag* self, std.bs* iterator) {
        return self;
    }
    /// <summary>
    /// The end iterator points at the head node itself, whose address is stored in the map's first
    /// word.
    /// </summary>
    internal static unsafe std.bs* WindowMapEnd(std.mw* self, std.bs* result) {
        *(int*)result = *(int*)self;
        return result;
    }
    /// <summary>
    /// Frees the subtree under _Rootnode. The right subtree is handled by recursion and the left
    /// spine by the loop, so the stack depth grows only with the right links on the path. The walk
    /// stops on any node whose byte at offset 13 is nonzero, which is how the head node is marked.
    /// If the first node already has that byte set, nothing is freed.
    /// </summary>
    internal static unsafe void FreeWindowTreeNodes(std.mw* self, std.mv* _Rootnode) {
        std.mv* next = _Rootnode;
        if (*(sbyte*)((nint)_Rootnode + 13) == 0) {
            do {
                FreeWindowTreeNodes(self, (std.mv*)(*(int*)((nint)next + 8)));
                // The left link is read into next before the node is freed, because the node's
                // fields must not be read once its memory is released.
                next = (std.mv*)(*(int*)next);
                FreeNativeArray32((void*)_Rootnode, 1u, 24u);
                _Rootnode = next;
            } while (*(sbyte*)((nint)next + 13) == 0);
        }
    }
    internal static unsafe std.mv** WindowMapHeadField(std.mu* self) {
        return (std.mv**)self;
    }
    /// <summary>
    /// Two iterators are equal when they hold the same node address. Nothing is compared beyond
    /// that word.
    /// </summary>
    internal static unsafe bool WindowMapIteratorsEqual(std.bt* self, std.bt* _Right) {
        return *(int*)self == *(int*)_Right;
    }
    internal static unsafe bool WindowMapIteratorsNotEqual(std.bt* self, std.bt* _Right) {
        return *(int*)self != *(int*)_Right;
    }
    internal static unsafe std.mv* WindowMapIteratorNode(std.oa* self) {
        return (std.mv*)(*(int*)self);
    }
    /// <summary>
    /// The head node's left link at offset 0 holds the smallest element. This returns the address
    /// of that link, not the node it points to.
    /// </summary>
    internal static unsafe std.mv** WindowMapLeftmost(std.mw* self) {
        return (std.mv**)(*(int*)self);
    }
    /// <summary>
    /// Points at the head's right link at offset 8, which holds the largest element.
    /// </summary>
    internal static unsafe std.mv** WindowMapRightmost(std.mw* self) {
        return (std.mv**)(*(int*)self + 8);
    }
    /// <summary>
    /// Flag byte at offset 13, nonzero for the head node. FreeWindowTreeNodes uses it to stop
    /// walking.
    /// </summary>
    internal static unsafe sbyte* WindowMapNodeIsNil(std.mv* _Pnode) {
        return (sbyte*)((nint)_Pnode + 13);
    }
    internal static unsafe std.mr* ftz(std.ms* self) {
        return (std.mr*)self;
    }
    internal static unsafe std.ms* fua(std.mt* self) {
        return (std.ms*)self;
    }
    internal static unsafe std.mr* fub(std.mu* self) {
        return (std.mr*)self;
    }
    internal static unsafe std.mv** lph(std.mu* self) {
        return (std.mv**)self;
    }
    /// <summary>
    /// The head's parent link at offset 4 holds the root of the tree.
    /// </summary>
    internal static unsafe std.mv** WindowMapRoot(std.mw* self) {
        return (std.mv**)(*(int*)self + 4);
    }
    internal static unsafe std.mv** WindowMapNodeLeft(std.mv* _Pnode) {
        return (std.mv**)_Pnode;
    }
    internal static unsafe std.mv** WindowMapNodeRight(std.mv* _Pnode) {
        return (std.mv**)((nint)_Pnode + 8);
    }
    internal static unsafe std.mv** WindowMapNodeParent(std.mv* _Pnode) {
        return (std.mv**)((nint)_Pnode + 4);
    }
    /// <summary>
    /// The color byte sits at offset 12, directly before the nil flag at offset 13.
    /// </summary>
    internal static unsafe sbyte* WindowMapNodeColor(std.mv* _Pnode) {
        return (sbyte*)((nint)_Pnode + 12);
    }
    internal static unsafe sbyte* fui(std.mv* _Pnode) {
        return (sbyte*)((nint)_Pnode + 12);
    }
    internal static unsafe void fuj(std.mo* self, std.nx* _Ptr) {
    }
    internal static unsafe void fuk(std.mo* _Al, std.nx* _Ptr) {
    }
    internal static unsafe void ful(std.mq* self, std.nx* _Ptr) {
    }
    internal static unsafe std.nx* fum(std.nx* _Val, std.di __unnamed001) {
        return _Val;
    }
    internal static unsafe std.nx* fun(std.nx* _Val) {
        return _Val;
    }
    internal static unsafe std.nx* WindowMapNodeValue(std.mv* _Pnode) {
        return (std.nx*)((nint)_Pnode + 16);
    }
    internal static unsafe std.nx* fup(std.mv* _Pnode) {
        return (std.nx*)((nint)_Pnode + 16);
    }
    /// <summary>
    /// Frees _Count nodes of 24 bytes each. The count must match the one used when they were
    /// allocated.
    /// </summary>
    internal static unsafe void WindowMapDeallocateNodes(std.mo* self, std.mv* _Ptr, uint _Count) {
        FreeNativeArray32((void*)_Ptr, _Count, 24u);
    }
    internal static unsafe void WindowMapDeallocateNodesAlt(std.mq* self, std.mv* _Ptr, uint _Count) {
        FreeNativeArray32((void*)_Ptr, _Count, 24u);
    }
    internal static unsafe std.mq* lpf(std.ms* self) {
        return (std.mq*)self;
    }
    internal static unsafe std.mq* lpg(std.mu* self) {
        return (std.mq*)self;
    }
    internal static unsafe uint* lpc(std.mu* self) {
        return (uint*)((nint)self + 4);
    }
    internal static unsafe std.mv** fut(std.mv* _Pnode) {
        return (std.mv**)_Pnode;
    }
    internal static unsafe sbyte* fuv(std.mv* _Pnode) {
        return (sbyte*)((nint)_Pnode + 13);
    }
    internal static unsafe std.mv** fuw(std.mv* _Pnode) {
        return (std.mv**)((nint)_Pnode + 4);
    }
    internal static unsafe std.mv** fux(std.mv* _Pnode) {
        return (std.mv**)((nint)_Pnode + 8);
    }
    internal static unsafe std.bt* WindowMapConstIteratorPrev(std.bt* self) {
        WindowMapIteratorPrev((std.oa*)self);
        return self;
    }
    /// <summary>
    /// The node pointer is stored and _Plist is ignored, so the iterator does not record which
    /// container it belongs to.
    /// </summary>
    internal static unsafe std.oa* WindowMapIteratorBaseInit(std.oa* self, std.mv* _Pnode, std.mr* _Plist) {
        *(int*)self = (int)_Pnode;
        return self;
    }
    internal static unsafe std.bt* WindowMapConstIteratorInit(std.bt* self, std.mv* _Pnode, std.mr* _Plist) {
        *(int*)self = (int)_Pnode;
        return self;
    }
    internal static unsafe std.bs* WindowMapIteratorInit(std.bs* self, std.mv* _Pnode, std.mr* _Plist) {
        *(int*)self = (int)_Pnode;
        return self;
    }
    internal static unsafe std.mr* lpi(std.ms* self) {
        return (std.mr*)self;
    }
    internal static unsafe std.ms* lpj(std.mt* self) {
        return (std.ms*)self;
    }
    internal static unsafe std.mr* lpk(std.mu* self) {
        return (std.mr*)self;
    }
    /// <summary>
    /// Frees the data block only when its pointer is nonzero. It then zeroes both the size at
    /// offset 4 and the pointer at offset 0, so calling it again finds a null pointer and frees
    /// nothing.
    /// </summary>
    internal static unsafe void FreeReceiveBuffer(altatro.mx* self) {
        uint buffer = (uint)(*(int*)self);
        if (buffer != 0u) {
            DeleteAtAddress(buffer);
            *(int*)((nint)self + 4) = 0;
            *(int*)self = 0;
        }
    }
    /// <summary>
    /// Steps back 96 bytes from self to reach the object that IsClientSocketOpen checks.
    /// </summary>
    internal static unsafe bool IsSocketClientOpen(altatro.KSocketClient* self) {
        return IsClientSocketOpen((altatro.ml*)((nint)self - 96));
    }
    /// <summary>
    /// Hands the object directly to DeleteCriticalSection, so the critical section must start at
    /// offset 0.
    /// </summary>
    internal static unsafe void DestroyCriticalSection(altatro.KCriticalSection* self) {
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)self);
    }
    /// <summary>
    /// Writes the auto-close byte at offset 12 that CloseWinHandle checks before closing.
    /// </summary>
    internal static unsafe void SetWinHandleAutoClose(altatro.nu* self, bool bAutoClose) {
        *(bool*)((nint)self + 12) = bAutoClose;
    }
    /// <summary>
    /// Returns -1, the value that CloseWinHandle treats as no handle, whatever self holds.
    /// </summary>
    internal static unsafe void* InvalidHandleValue(altatro.KWinHandle* self) {
        return (void*)(-1);
    }
    /// <summary>
    /// Closes the handle only when it is neither 0 nor the invalid value -1 and the auto-close byte
    /// at offset 12 is set, and then stores -1, so a second call closes nothing. The method reports
    /// true even when it closes nothing.
    /// </summary>
    internal static unsafe bool CloseWinHandle(altatro.KWinHandle* self) {
        uint handle = (uint)(*(int*)((nint)self + 8));
        if (handle != 0u && handle != uint.MaxValue && *(byte*)((nint)self + 12) != 0) {
            CloseHandle(handle);
            *(int*)((nint)self + 8) = -1;
        }
        return true;
    }
    /// <summary>
    /// The handle is kept as a 32-bit word at offset 8.
    /// </summary>
    internal static unsafe void* WinHandleValue(altatro.nu* self) {
        return (void*)(*(int*)((nint)self + 8));
    }
    internal static unsafe bool WinHandleAutoClose(altatro.nu* self) {
        return *(byte*)((nint)self + 12) != 0;
    }
    /// <summary>
    /// Both DestroyWinHandle and DestroyEvent pass the object start to CloseHandleObject, so a
    /// KEvent must begin with the same handle fields.
    /// </summary>
    internal static unsafe void DestroyWinHandle(altatro.KWinHandle* self) {
        CloseHandleObject((altatro.nu*)self);
    }
    internal static unsafe void DestroyEvent(altatro.KEvent* self) {
        CloseHandleObject((altatro.nu*)self);
    }
    internal static unsafe std.lm* fwm(std.lm* _Arg) {
        return _Arg;
    }
    internal static unsafe std.lq* fwn(std.lq* self, std.oi* other) {
        return self;
    }
    internal static unsafe std.ls* fwo(std.ls* self, std.oi* _Right) {
        return self;
    }
    /// <summary>
    /// Clears the first two 32-bit words to zero and returns self.
    /// </summary>
    internal static unsafe std.oj* fwp(std.oj* self) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }
    internal static unsafe std.lt* fwq(std.lt* self, std._One_then_variadic_args_t __unnamed000, std.oi* _Val1) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }
    internal static unsafe std.oi* fwr(std.oi* _Arg) {
        return _Arg;
    }
    internal static unsafe std._One_then_variadic_args_t* fws(std._One_then_variadic_args_t* _Arg) {
        return _Arg;
    }
    internal static unsafe std.ll* fwt(std.ll* self, std._One_then_variadic_args_t __unnamed000, std.lm* _Val1, std._One_then_variadic_args_t* tag, std.oi* allocator) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }
    /// <summary>
    /// Each slot-set node takes 20 bytes: the same links and flag bytes as a window-map node, but
    /// with a single 4-byte slot pointer at offset 16.
    /// </summary>
    internal static unsafe std.lv* SlotSetAllocateNodes(std.lq* self, uint _Count) {
        return (std.lv*)AllocateNativeArray32(_Count, 20u, true);
    }
    internal static unsafe std.lv* SlotSetAllocateNodesAlt(std.ls* self, uint _Count) {
        return (std.lv*)AllocateNativeArray32(_Count, 20u, true);
    }
    /// <summary>
    /// Copies the low 32 bits of the node pointer in value into *_Ptr. A null _Ptr leaves
    /// everything unchanged.
    /// </summary>
    internal static unsafe void SlotSetConstructNodePointer(std.lq* self, std.lv** _Ptr, std.lv** value) {
        if (_Ptr != null) {
            *(int*)_Ptr = *(int*)value;
        }
    }
    internal static unsafe void SlotSetTraitsConstructNodePointer(std.lq* _Al, std.lv** _Ptr, std.lv** value) {
        if (_Ptr != null) {
            *(int*)_Ptr = *(int*)value;
        }
    }
    internal static unsafe std.lv** ForwardSlotNodePointer(std.lv** _Arg) {
        return _Arg;
    }
    internal static unsafe void fwz(std.ls* self, std.lv** _Ptr, std.lv** value) {
        if (_Ptr != null) {
            *(int*)_Ptr = *(int*)value;
        }
    }
    /// <summary>
    /// Stores the pointer that fxa returns for this object as the head pointer at offset 0.
    /// </summary>
    internal static unsafe void SlotSetInitHead(std.ln* self) {
        *(int*)self = fxa(self);
    }
    /// <summary>
    /// Zeroes the head and the size first and only then stores the head pointer from fxa, so a new
    /// set starts with count 0. _Parg and _Al are not used.
    /// </summary>
    internal static unsafe std.ln* SlotSetValConstruct(std.ln* self, std.lm* _Parg, std.oi* _Al) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)self = fxa(self);
        return self;
    }
    internal static unsafe std.lu* SlotSetConstruct(std.lu* self, std.lm* _Parg, std.oi* _Al) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)self = fxa((std.ln*)self);
        return self;
    }
    internal static unsafe std.oi* fxe(std.oi* self) {
        return self;
    }
    /// <summary>
    /// Builds the object the same way as SlotSetConstruct, but takes no extra arguments.
    /// </summary>
    internal static unsafe std.lw* SlotSetDefaultConstruct(std.lw* self) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)self = fxa((std.ln*)self);
        return self;
    }
    internal static unsafe void fxg(std.lq* self, std.lv** _Ptr) {
    }
    internal static unsafe void fxh(std.lq* _Al, std.lv** _Ptr) {
    }
    internal static unsafe void fxi(std.ls* self, std.lv** _Ptr) {
    }
    internal static unsafe std.lv** fxj(std.lv** _Val, std.di __unnamed001) {
        return _Val;
    }
    internal static unsafe std.lv** fxk(std.lv** _Val) {
        return _Val;
    }
    /// <summary>
    /// Frees one 20-byte node.
    /// </summary>
    internal static unsafe void SlotSetFreeNode(std.ln* self, std.lv* _Pnode) {
        FreeNativeArray32((void*)_Pnode, 1u, 20u);
    }
    /// <summary>
    /// Frees the head node whose address is stored at offset 0. After this, that word still holds
    /// the freed address.
    /// </summary>
    internal static unsafe void SlotSetFreeHead(std.ln* self) {
        FreeNativeArray32((void*)(*(int*)self), 1u, 20u);
    }
    /// <summary>
    /// Walks the same way as FreeWindowTreeNodes, but frees 20-byte nodes. The right side is
    /// handled by recursion and the left by the loop, and the walk stops at the first node whose
    /// byte at offset 13 is nonzero.
    /// </summary>
    internal static unsafe void FreeSlotTreeNodes(std.lu* self, std.lv* _Rootnode) {
        std.lv* next = _Rootnode;
        if (*(sbyte*)((nint)_Rootnode + 13) == 0) {
            do {
                FreeSlotTreeNodes(self, (std.lv*)(*(int*)((nint)next + 8)));
                // The left child is read before the current node is released.
                next = (std.lv*)(*(int*)next);
                FreeNativeArray32((void*)_Rootnode, 1u, 20u);
                _Rootnode = next;
            } while (*(sbyte*)((nint)next + 13) == 0);
        }
    }
    internal static unsafe bool SlotSetIteratorsEqual(std.bh* self, std.bh* _Right) {
        return *(int*)self == *(int*)_Right;
    }
    internal static unsafe bool SlotSetIteratorsNotEqual(std.bh* self, std.bh* _Right) {
        return *(int*)self != *(int*)_Right;
    }
    internal static unsafe std.lv* SlotSetIteratorNode(std.lk* self) {
        return (std.lv*)(*(int*)self);
    }
    /// <summary>
    /// Returns the address of the head's right link at offset 8, which holds the rightmost node.
    /// </summary>
    internal static unsafe std.lv** SlotSetRightmost(std.lu* self) {
        return (std.lv**)(*(int*)self + 8);
    }
    internal static unsafe sbyte* fxw(sbyte* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Exchanges the two color bytes through a temporary and leaves the rest of both nodes
    /// unchanged.
    /// </summary>
    internal static unsafe void SwapNodeColors(sbyte* _Left, sbyte* _Right) {
        sbyte temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }
    internal static unsafe sbyte* SlotSetNodeIsNil(std.lv* _Pnode) {
        return (sbyte*)((nint)_Pnode + 13);
    }
    internal static unsafe std.lv** SlotSetRoot(std.lu* self) {
        return (std.lv**)(*(int*)self + 4);
    }
    internal static unsafe std.lv** SlotSetNodeRight(std.lv* _Pnode) {
        return (std.lv**)((nint)_Pnode + 8);
    }
    internal static unsafe std.lv** SlotSetNodeParent(std.lv* _Pnode) {
        return (std.lv**)((nint)_Pnode + 4);
    }
    internal static unsafe sbyte* SlotSetNodeColor(std.lv* _Pnode) {
        return (sbyte*)((nint)_Pnode + 12);
    }
    internal static unsafe sbyte* fyf(std.lv* _Pnode) {
        return (sbyte*)((nint)_Pnode + 12);
    }
    internal static unsafe void fyg(std.lq* self, kltp.KKLTPSlot** _Ptr) {
    }
    internal static unsafe void fyh(std.lq* _Al, kltp.KKLTPSlot** _Ptr) {
    }
    internal static unsafe void fyi(std.ls* self, kltp.KKLTPSlot** _Ptr) {
    }
    internal static unsafe kltp.KKLTPSlot** fyj(kltp.KKLTPSlot** _Val, std.di __unnamed001) {
        return _Val;
    }
    internal static unsafe kltp.KKLTPSlot** fyk(kltp.KKLTPSlot** _Val) {
        return _Val;
    }
    /// <summary>
    /// The node's payload at offset 16 is a single KKLTPSlot pointer, which is why the node is 20
    /// bytes long.
    /// </summary>
    internal static unsafe kltp.KKLTPSlot** SlotSetNodeValue(std.lv* _Pnode) {
        return (kltp.KKLTPSlot**)((nint)_Pnode + 16);
    }
    internal static unsafe kltp.KKLTPSlot** fym(std.lv* _Pnode) {
        return (kltp.KKLTPSlot**)((nint)_Pnode + 16);
    }
    /// <summary>
    /// Frees _Count nodes of 20 bytes each, matching SlotSetAllocateNodes.
    /// </summary>
    internal static unsafe void SlotSetDeallocateNodes(std.lq* self, std.lv* _Ptr, uint _Count) {
        FreeNativeArray32((void*)_Ptr, _Count, 20u);
    }
    internal static unsafe void SlotSetDeallocateNodesAlt(std.ls* self, std.lv* _Ptr, uint _Count) {
        FreeNativeArray32((void*)_Ptr, _Count, 20u);
    }
    internal static unsafe std.ls* lop(std.lt* self) {
        return (std.ls*)self;
    }
    internal static unsafe std.ls* loq(std.ln* self) {
        return (std.ls*)self;
    }
    /// <summary>
    /// Returns the address of the element count at offset 4, so callers can update it in place.
    /// </summary>
    internal static unsafe uint* SlotSetSizeField(std.ln* self) {
        return (uint*)((nint)self + 4);
    }
    internal static unsafe sbyte* fyr(std.lv* _Pnode) {
        return (sbyte*)((nint)_Pnode + 13);
    }
    internal static unsafe std.lv** fys(std.lv* _Pnode) {
        return (std.lv**)((nint)_Pnode + 4);
    }
    internal static unsafe std.lv** fyt(std.lv* _Pnode) {
        return (std.lv**)((nint)_Pnode + 8);
    }
    /// <summary>
    /// Advances by calling fyu on the same pointer reinterpreted as the base iterator, then returns
    /// self.
    /// </summary>
    internal static unsafe std.bh* SlotSetIteratorNext(std.bh* self) {
        fyu((std.lk*)self);
        return self;
    }
    internal static unsafe std.lv** SlotSetHeadField(std.ln* self) {
        return (std.lv**)self;
    }
    /// <summary>
    /// Sets result to the head node at offset 0, which serves as the end position.
    /// </summary>
    internal static unsafe std.bh* SlotSetEnd(std.lu* self, std.bh* result) {
        *(int*)result = *(int*)self;
        return result;
    }
    /// <summary>
    /// Stores _Pnode and ignores _Plist.
    /// </summary>
    internal static unsafe std.lk* SlotSetIteratorBaseInit(std.lk* self, std.lv* _Pnode, std.oj* _Plist) {
        *(int*)self = (int)_Pnode;
        return self;
    }
    internal static unsafe std.bh* SlotSetIteratorInit(std.bh* self, std.lv* _Pnode, std.oj* _Plist) {
        *(int*)self = (int)_Pnode;
        return self;
    }
    internal static unsafe std.oj* fza(std.lt* self) {
        return (std.oj*)self;
    }
    internal static unsafe std.lt* fzb(std.ll* self) {
        return (std.lt*)self;
    }
    internal static unsafe std.oj* fzc(std.ln* self) {
        return (std.oj*)self;
    }
    internal static unsafe std.lv** SlotSetNodeLeft(std.lv* _Pnode) {
        return (std.lv**)_Pnode;
    }
    internal static unsafe std.lv** fze(std.lv* _Pnode) {
        return (std.lv**)_Pnode;
    }
    internal static unsafe std.oj* lpm(std.lt* self) {
        return (std.oj*)self;
    }
    internal static unsafe std.lt* lpn(std.ll* self) {
        return (std.lt*)self;
    }
    internal static unsafe std.oj* lpo(std.ln* self) {
        return (std.oj*)self;
    }
    internal static unsafe std.lv** lpl(std.ln* self) {
        return (std.lv**)self;
    }
    /// <summary>
    /// Returns the address of the head's left link, which holds the leftmost node.
    /// </summary>
    internal static unsafe std.lv** SlotSetLeftmost(std.lu* self) {
        return (std.lv**)(*(int*)self);
    }
    /// <summary>
    /// Follows the same release steps as FreeReceiveBuffer, so a second call frees nothing.
    /// </summary>
    internal static unsafe void FreeReceiveBufferAlt(altatro.mx* self) {
        uint buffer = (uint)(*(int*)self);
        if (buffer != 0u) {
            DeleteAtAddress(buffer);
            *(int*)((nint)self + 4) = 0;
            *(int*)self = 0;
        }
    }
    /// <summary>
    /// Takes the critical section at offset 100 around the resize of the buffer at offset 92.
    /// Callers that use the same lock never see the buffer half resized. It reports true whatever
    /// ResizeReceiveBuffer does.
    /// </summary>
    internal static unsafe bool ResizeReceiveBufferLocked(altatro.KSocketClient* self, int nBufSize) {
        altatro.KSocketClient* lockSection = (altatro.KSocketClient*)((nint)self + 100);
        EnterCriticalSection((_RTL_CRITICAL_SECTION*)lockSection);
        ResizeReceiveBuffer((altatro.mx*)((nint)self + 92), (uint)nBufSize);
        LeaveCriticalSection((_RTL_CRITICAL_SECTION*)lockSection);
        return true;
    }
    internal static unsafe void* fzp(altatro.nu* self) {
        return null;
    }
    /// <summary>
    /// Ignores every argument and returns 0.
    /// </summary>
    internal static unsafe int OnObjectNotifyStub(altatro.KObject* self, altatro.KObject* pSender, int nParam, uint wParam, int lParam) {
        return 0;
    }
    /// <summary>
    /// Keeps only the low 8 bits of uOpCode in byte 0 and stores the full length as a 32-bit word
    /// at offset 200. Later byte reads and writes are checked against that length.
    /// </summary>
    internal static unsafe void SetPacketOpcodeAndLength(kltp.KLoconetPacket* self, uint uOpCode, uint uLength) {
        *(sbyte*)self = (sbyte)uOpCode;
        *(int*)((nint)self + 200) = (int)uLength;
    }
    /// <summary>
    /// Rejects any index at or past the stored length. The opcode is byte 0 of the same buffer, so
    /// writing index 0 replaces it.
    /// </summary>
    internal static unsafe bool SetPacketByte(kltp.KLoconetPacket* self, uint uByte, byte bData) {
        if (uByte >= (uint)(*(int*)((nint)self + 200))) {
            return false;
        }
        *(byte*)((int)uByte + (nint)self) = bData;
        return true;
    }
    /// <summary>
    /// Starts from 0xFF and XORs every byte before the last one, then stores the result in the last
    /// byte. For example, with length 2 and byte 0 equal to 0x83, the checksum is 0xFF ^ 0x83 =
    /// 0x7C, written to byte 1. With length 1 the loop is skipped and 0xFF is written over byte 0.
    /// With length 0 it writes nothing and returns false.
    /// </summary>
    internal static unsafe bool WritePacketChecksum(kltp.KLoconetPacket* self) {
        int index;
        byte checksum;
        uint length = (uint)(*(int*)((nint)self + 200));
        if (length == 0u) {
            return false;
        }
        checksum = 255;
        index = 0;
        int last = (int)length - 1;
        if (0 < last) {
            do {
                checksum = (byte)((uint)(*(byte*)(index + (nint)self)) ^ (uint)checksum);
                index = index + 1;
            } while (index < last);
        }
        *(byte*)((nint)self + (int)length - 1) = checksum;
        return true;
    }
    /// <summary>
    /// Returns 0 for an out-of-range index, so a caller cannot tell that apart from a stored zero
    /// byte.
    /// </summary>
    internal static unsafe byte PacketByte(kltp.KLoconetPacket* self, uint uByte) {
        if (uByte >= (uint)(*(int*)((nint)self + 200))) {
            return 0;
        }
        return *(byte*)((int)uByte + (nint)self);
    }
    /// <summary>
    /// Clears only the first byte and leaves the rest of the command unchanged.
    /// </summary>
    internal static unsafe kltp.TLNProgCmd* InitProgCmd(kltp.TLNProgCmd* self) {
        *(sbyte*)self = 0;
        return self;
    }
}
