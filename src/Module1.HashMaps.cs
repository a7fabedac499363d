/*
 * Wraps raw 32-bit memory layouts in small accessor, copy and teardown helpers. Most of them serve
 * three hash maps, each kept as a node list plus a bucket vector; the rest cover sub-match,
 * wide-character and window-hook helpers. Each map keeps a float max load factor at offset 0, its
 * node list at offset 4, a bucket array pointer at offset 12 and a bucket mask at offset 24.
 * Iterators are a single word holding a node pointer, and the stored value sits 8 bytes into the
 * node. Lookups hash the four key bytes and mask the result to pick an 8-byte bucket, and freeing
 * a bucket vector zeroes its three words so a repeated free does nothing. Pointers are cast to int
 * throughout, so every offset assumes 4-byte pointers.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using boost.iterators;
using boost.iterators.detail;
using boost.mpl;
using boost.optional_detail;
using boost.xpressive.detail;
using boost.xpressive;
using std;

internal partial class Module1
{
	/// <summary>
	/// Imports the C runtime memmove, which copies correctly even when source and destination
	/// overlap; CopyWideCharRange and ked add the byte count to its return value, the destination,
	/// to get the end pointer.
	/// </summary>
	[DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="memmove", SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* memmove(void* p0, void* p1, uint p2);

	/// <summary>
	/// Imports CallNextHookEx; NotifyOnceHookProc passes every code other than 3 through it with
	/// the stored notifyHook handle.
	/// </summary>
	[DllImport("user32.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="CallNextHookEx", SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int CallNextHookEx(HHOOK__* p0, int p1, uint p2, int p3);

	/// <summary>
	/// Imports UnhookWindowsHookEx, which NotifyOnceHookProc calls once it has seen code 3.
	/// </summary>
	[DllImport("user32.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="UnhookWindowsHookEx", SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int UnhookWindowsHookEx(HHOOK__* p0);

	/// <summary>
	/// Allocates _Count elements of 4 bytes each through AllocateNativeArray32.
	/// </summary>
	internal unsafe static blr* kax(blp* a, uint _Count)
	{
		// The count is in elements and 4u is the element size, so a request for 10 elements asks
		// for 40 bytes.
		return ((blr*)(AllocateNativeArray32(_Count, 4u, true)));
	}

	/// <summary>
	/// Returns the address of the second pointer word of a, at offset 4, while lto returns the
	/// first word at offset 0.
	/// </summary>
	internal unsafe static blr** ltn(bls* a)
	{
		return ((blr**)(((int)a) + 4));
	}

	internal unsafe static blr** lto(bls* a)
	{
		return ((blr**)a);
	}

	internal unsafe static blw* ltt(bls* a)
	{
		return ((blw*)a);
	}

	/// <summary>
	/// Returns the same fixed maximum whatever a is; kba, kbc and kbd return the same constant, so
	/// the limit never depends on allocator state.
	/// </summary>
	internal unsafe static uint kaz(bks* a)
	{
		return 1073741823u;
	}

	internal unsafe static blw* ltv(blv* a)
	{
		return ((blw*)a);
	}

	internal unsafe static uint kba(blp* a, _Nil A_0)
	{
		return 1073741823u;
	}

	internal unsafe static blr* kbb(blx* a, uint _Count)
	{
		return ((blr*)(AllocateNativeArray32(_Count, 4u, true)));
	}

	internal unsafe static uint kbc(blx* _Al)
	{
		return 1073741823u;
	}

	internal unsafe static uint kbd(blx* a)
	{
		return 1073741823u;
	}

	internal unsafe static blr* kbe(blr* _Val)
	{
		return _Val;
	}

	internal unsafe static void kbf(blp* a, blr* _Ptr)
	{
	}

	internal unsafe static blo* kbh(blo* _Arg)
	{
		return _Arg;
	}

	internal unsafe static blx* kbj(blx* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Zeroes the three words at offsets 0, 4 and 8, the same empty state FreeIntMapBuckets leaves
	/// behind; _Val1 is never read.
	/// </summary>
	internal unsafe static blv* kbk(blv* a, _One_then_variadic_args_t __unnamed000, blx* _Val1)
	{
		*(int*)a = 0;
		*(int*)(((int)a) + 4) = 0;
		*(int*)(((int)a) + 8) = 0;
		return a;
	}

	/// <summary>
	/// Copies A_0 into a through kad and returns a, so the call can be chained like an assignment;
	/// kbm, kbn and kbo have the same shape using kad or jyu.
	/// </summary>
	[SpecialName]
	internal unsafe static bpj* kbl(bpj* a, bpj* A_0)
	{
		kad((bks*)a, (bks*)A_0);
		return a;
	}

	[SpecialName]
	internal unsafe static bpi* kbm(bpi* a, bpi* A_0)
	{
		kad((bks*)a, (bks*)A_0);
		return a;
	}

	[SpecialName]
	internal unsafe static bph* kbn(bph* a, bph* A_0)
	{
		jyu((fi*)a, (fi*)A_0);
		return a;
	}

	[SpecialName]
	internal unsafe static bpg* kbo(bpg* a, bpg* A_0)
	{
		jyu((fi*)a, (fi*)A_0);
		return a;
	}

	internal unsafe static fj.node* kbu(fj.node* a, azx* value)
	{
		// The value lives 8 bytes into the node, after the two link words, so the assignment
		// targets that address.
		kbv((azx*)(((int)a) + 8), value);
		return a;
	}

	internal unsafe static baa* kbw(baa* a, baa* A_0)
	{
		kbx((fj*)a, (fj*)A_0);
		return a;
	}

	internal unsafe static boost.baf* kby(boost.baf* a, boost.baf* rhs)
	{
		kcf((bax*)a, (bax*)rhs);
		return a;
	}

	/// <summary>
	/// Returns the address 4 bytes into a, the same offset that kch, lti and lsl use.
	/// </summary>
	internal unsafe static ay* kbz(boost.bag* a)
	{
		return ((ay*)(((int)a) + 4));
	}

	internal unsafe static boost.bag* kca(boost.bag* a, boost.bag* rhs)
	{
		kcg((bay*)a, (bay*)rhs);
		return a;
	}

	/// <summary>
	/// Writes size at offset 0 and the target array at offset 4, the same two-word layout it then
	/// reads back from that as count and start.
	/// </summary>
	internal unsafe static void InitSubMatchVector(bah* subs_vect, baw* subs_ptr, uint size, bah* that)
	{
		*(int*)subs_vect = (int)size;
		*(int*)(((int)subs_vect) + 4) = (int)subs_ptr;
		int subsBegin = *(int*)(((int)that) + 4);
		// The source range runs from that's start to start + count * 24; with a count of 3 that is
		// 72 bytes, copied into subs_ptr, which must have room for count elements.
		CopySubMatches((baw*)subsBegin, (baw*)(*(int*)that * 24 + subsBegin), subs_ptr);
	}

	internal unsafe static ay* kch(boost.bag* a)
	{
		return ((ay*)(((int)a) + 4));
	}

	/// <summary>
	/// Same as InitSubMatchVector: records size and the target array, then copies the 24-byte sub-matches from
	/// that.
	/// </summary>
	internal unsafe static void InitSubMatchVectorAlt(bah* a, baw* sub_matches, uint size, bah* that)
	{
		*(int*)a = (int)size;
		*(int*)(((int)a) + 4) = (int)sub_matches;
		int subsBegin = *(int*)(((int)that) + 4);
		CopySubMatches((baw*)subsBegin, (baw*)(*(int*)that * 24 + subsBegin), sub_matches);
	}

	/// <summary>
	/// Returns b unchanged and ignores a.
	/// </summary>
	internal unsafe static bca* kcj(bca* a, bca* b, _Nil A_0)
	{
		return b;
	}

	internal unsafe static bca* lsd(bbe* a)
	{
		return ((bca*)a);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool MatchResultsEmpty(azx* a)
	{
		// The count word sits at offset 4, so a zero there means nothing is held.
		return 0 == *(int*)(((int)a) + 4);
	}

	/// <summary>
	/// Follows the node pointer stored in a and steps 8 bytes past the link words to the value, as
	/// kdo and kdr do for fj.fl positions.
	/// </summary>
	internal unsafe static azx* kcn(bry* a)
	{
		return (azx*)(*(int*)a + 8);
	}

	/// <summary>
	/// Stores the address of a itself as the position, so this end position is marked by a's own
	/// address rather than by a node.
	/// </summary>
	internal unsafe static fj.fl* NestedResultsEnd(fj* a, fj.fl* b)
	{
		*(int*)b = (int)a;
		return b;
	}

	/// <summary>
	/// Copies the word at offset 4 of a into b to give the first position.
	/// </summary>
	internal unsafe static fj.fl* isz(fj* a, fj.fl* b)
	{
		*(int*)b = *(int*)(((int)a) + 4);
		return b;
	}

	internal unsafe static ay* lti(bay* a)
	{
		return ((ay*)(((int)a) + 4));
	}

	internal unsafe static bca* lsh(bck* a)
	{
		return ((bca*)a);
	}

	internal unsafe static bcl* kcs(bcl* a, bcl* _Al)
	{
		return a;
	}

	internal unsafe static bca* kct(bca* a, bcl* _Right)
	{
		return a;
	}

	internal unsafe static type_info_less* kcu(fh* a, type_info_less* b)
	{
		return b;
	}

	internal unsafe static fj.fl* kcv(bry* a)
	{
		return (fj.fl*)a;
	}

	internal unsafe static fj.fl* ltz(bry* a)
	{
		return (fj.fl*)a;
	}

	/// <summary>
	/// The node pointer n becomes the iterator's only word.
	/// </summary>
	internal unsafe static fj.fl* kcw(fj.fl* a, fj.node_base* n)
	{
		*(int*)a = (int)n;
		return a;
	}

	internal unsafe static ay* ltj(bay* a, ay* p, cw __unnamed001)
	{
		return p;
	}

	internal unsafe static ay* lsl(bay* a)
	{
		return ((ay*)(((int)a) + 4));
	}

	[SpecialName]
	internal unsafe static bcl* kcx(bcl* a, bcl* A_0)
	{
		return a;
	}

	internal unsafe static type_info_less* kcy(bbe* a)
	{
		return ((type_info_less*)a);
	}

	internal unsafe static void* lsp(bdd* a)
	{
		return ((void*)a);
	}

	internal unsafe static type_info_less* kcz(bcj* a)
	{
		return ((type_info_less*)a);
	}

	internal unsafe static blr* kda(blr* _Val, di __unnamed001)
	{
		return _Val;
	}

	internal unsafe static void kdb(blx* _Al, blr* _Ptr)
	{
	}

	internal unsafe static ushort* kdd(ushort* _Src)
	{
		return _Src;
	}

	internal unsafe static ushort* CopyWideCharRange(ushort* _First, ushort* _Last, ushort* _Dest, bll* _Al)
	{
		// Shifting right by one and multiplying by two rounds the byte distance down to whole
		// 2-byte characters, so a 7-byte gap copies 6 bytes.
		uint num = (uint)((((int)_Last - (int)_First) >> 1) * 2);
		// memmove returns _Dest, so adding the byte count points one past the last character
		// written.
		return ((ushort*)(((int)memmove(_Dest, _First, num)) + (int)num));
	}

	internal unsafe static ushort** kdf(ushort** _Dest, ushort* _Src)
	{
		*(int*)_Dest = (int)_Src;
		return _Dest;
	}

	internal unsafe static blx* kdh(blx* _Arg)
	{
		return _Arg;
	}

	internal unsafe static bbf* kdj(bbf* a, bcl* A_0)
	{
		return a;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool kdk(bsa* lhs, bsa* rhs)
	{
		// Only the first word of each is compared, and the result is true when those words differ.
		return *(int*)lhs != *(int*)rhs;
	}

	internal unsafe static baw* kdl(baw* _First, baw* _Last, baw* _Dest)
	{
		// Forwards to CopySubMatches with the same range and destination.
		return CopySubMatches(_First, _Last, _Dest);
	}

	internal unsafe static azx* kdo(fj.fl* f)
	{
		return (azx*)(*(int*)f + 8);
	}

	internal unsafe static ushort* kdp(fd* a)
	{
		return (ushort*)(*(int*)a);
	}

	internal unsafe static azx* kdr(fj.fl* a)
	{
		return (azx*)(*(int*)a + 8);
	}

	/// <summary>
	/// Reads the count word at offset 4 of a.
	/// </summary>
	internal unsafe static uint kds(fh* a)
	{
		return (uint)(*(int*)(((int)a) + 4));
	}

	internal unsafe static uint* lsi(bbe* a)
	{
		return (uint*)(((int)a) + 4);
	}

	/// <summary>
	/// The tag is fixed by the parameter types alone: ushort pointers get the scalar tag, while lty
	/// and keq return the non-scalar tag for blr and baw pointers.
	/// </summary>
	internal unsafe static _Scalar_ptr_iterator_tag ltx(ushort* A_0, ushort* A_1)
	{
		return default(_Scalar_ptr_iterator_tag);
	}

	internal unsafe static void kec(blx* a, blr* _Ptr)
	{
	}

	internal unsafe static ushort* ked(ushort* _First, ushort* _Last, ushort* _Dest, bll* __unnamed003, _Scalar_ptr_iterator_tag __unnamed004)
	{
		// Same overlapping-safe copy as CopyWideCharRange. For 5 elements this moves 10 bytes and returns _Dest
		// + 5.
		uint num = (uint)((((int)_Last - (int)_First) >> 1) * 2);
		return ((ushort*)(((int)memmove(_Dest, _First, num)) + (int)num));
	}

	internal unsafe static blr* kee(blr* _Src)
	{
		return _Src;
	}

	internal unsafe static blr* kef(blr* _First, blr* _Last, blr* _Dest, blp* _Al)
	{
		// The default non-scalar tag selects the keo overload that takes that tag.
		_Nonscalar_ptr_iterator_tag iteratorTag = default(_Nonscalar_ptr_iterator_tag);
		return keo(_First, _Last, _Dest, _Al, iteratorTag);
	}

	internal unsafe static blr** keg(blr** _Dest, blr* _Src)
	{
		*(int*)_Dest = (int)_Src;
		return _Dest;
	}

	internal unsafe static blr* keh(blr* _Arg)
	{
		return _Arg;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool kej(fj.fl* f1, fj.fl* f2, ef __unnamed002)
	{
		// Two positions are equal when their node-pointer words match, and ken makes the same
		// comparison.
		return *(int*)f1 == *(int*)f2;
	}

	internal unsafe static blr* kem(fe* a)
	{
		return (blr*)(*(int*)a);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ken(fj.fl* a, fj.fl* it)
	{
		return *(int*)a == *(int*)it;
	}

	internal unsafe static _Nonscalar_ptr_iterator_tag lty(blr* A_0, blr* A_1)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static _Nonscalar_ptr_iterator_tag keq(baw* A_0, baw* A_1)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static bbm* ker(fh* a, bcm* _Val, fh._Copy_tag __unnamed001, di __unnamed002)
	{
		// Ignores both tag arguments and hands the value to kes, with a viewed as bbe.
		return kes((bbe*)a, _Val);
	}

	internal unsafe static void ket(bbe* a, bbm* _Pnode)
	{
		// Releases exactly one 24-byte node.
		FreeNativeArray32((void*)_Pnode, 1u, 24u);
	}

	internal unsafe static bcm* kev(bcm* _Arg)
	{
		return _Arg;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool khfcAxInit()
	{
		// khfcAtlInit runs on every call, before the flag is checked.
		khfcAtlInit();
		if (axWinInitDone)
		{
			return true;
		}
		// The flag is set before AtlAxWinInit is called, so that call runs at most once, and every
		// later call returns true whatever the first call returned.
		axWinInitDone = true;
		return 0 != AtlAxWinInit();
	}

	internal unsafe static void DestroySecondIntMap(bst* a)
	{
		// Destruction goes through the hash-level routine, and DestroyHandleMap and DestroyIntMap
		// follow the same one-line pattern for their own map types.
		DestroySecondIntMapHash((bsy*)a);
	}

	internal unsafe static void DestroyHandleMap(bsu* a)
	{
		DestroyHandleMapHash((bsx*)a);
	}

	internal unsafe static void DestroyIntMap(bsv* a)
	{
		DestroyIntMapHash((bsw*)a);
	}

	/// <summary>
	/// Hook callback. When nCode is 3, it notifies the application with wParam and then unhooks
	/// using the stored handle in notifyHook. It returns 0 without passing the event on, so the hook fires
	/// for that code only once.
	/// </summary>
	internal unsafe static int NotifyOnceHookProc(int nCode, uint wParam, int lParam)
	{
		// notifyHook must already hold the handle from installing the hook, because both branches
		// pass it to the system.
		if (3 == nCode)
		{
			NotifyApplication(wParam, 0u, 0u, 0);
			UnhookWindowsHookEx(notifyHook);
			return 0;
		}
		return CallNextHookEx(notifyHook, nCode, wParam, lParam);
	}

	internal unsafe static void DestroyIntMapBuckets(bsz* a)
	{
		FreeIntMapBuckets(a);
	}

	/// <summary>
	/// Follows the node pointer and reads the value at offset 8; kkk, kng, kkh and kne do the same
	/// for the int map's other position types.
	/// </summary>
	internal unsafe static bta* kix(rh* a)
	{
		return (bta*)(*(int*)a + 8);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool kiy(ri* a, ri* _Right)
	{
		return *(int*)a == *(int*)_Right;
	}

	/// <summary>
	/// The node list lives at offset 4 of the map, and its end is the list head word copied into b.
	/// </summary>
	internal unsafe static rh* IntMapEnd(bsw* a, rh* b)
	{
		IntMapListEnd((btb*)(((int)a) + 4), b);
		return b;
	}

	internal unsafe static bte* kje(bte* a)
	{
		return a;
	}

	internal unsafe static void DestroyHandleMapBuckets(btf* a)
	{
		FreeHandleMapBuckets(a);
	}

	internal unsafe static btg* kjg(rl* a)
	{
		return (btg*)(*(int*)a + 8);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool kjh(rm* a, rm* _Right)
	{
		return *(int*)a == *(int*)_Right;
	}

	internal unsafe static rl* HandleMapEnd(bsx* a, rl* b)
	{
		HandleMapListEnd((bth*)(((int)a) + 4), b);
		return b;
	}

	internal unsafe static btj* kjn(btj* a)
	{
		return a;
	}

	internal unsafe static void DestroySecondIntMapBuckets(btk* a)
	{
		FreeSecondIntMapBuckets(a);
	}

	internal unsafe static btl* kjp(rn* a)
	{
		return (btl*)(*(int*)a + 8);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool kjq(ro* a, ro* _Right)
	{
		return *(int*)a == *(int*)_Right;
	}

	internal unsafe static rn* SecondIntMapEnd(bsy* a, rn* b)
	{
		SecondIntMapListEnd((btm*)(((int)a) + 4), b);
		return b;
	}

	/// <summary>
	/// Only the float at offset 0 is written, set to 0; the hash and key-equality arguments carry
	/// no data and are not stored.
	/// </summary>
	internal unsafe static btd* InitIntHashTraits(btd* a, rk _Hasharg, rj _Keyeqarg)
	{
		*(float*)a = 0f;
		return a;
	}

	internal unsafe static bto* kjx(bto* a)
	{
		return a;
	}

	internal unsafe static void kjy(btp* a)
	{
		// Frees the single 16-byte node whose pointer is the first word of a; kjz and kka do the
		// same for their own types.
		FreeNativeArray32((void*)(*(int*)a), 1u, 16u);
	}

	internal unsafe static void kjz(btq* a)
	{
		FreeNativeArray32((void*)(*(int*)a), 1u, 16u);
	}

	internal unsafe static void kka(btr* a)
	{
		FreeNativeArray32((void*)(*(int*)a), 1u, 16u);
	}

	internal unsafe static btl* kkb(btl* _Val)
	{
		return _Val;
	}

	internal unsafe static btg* kkc(btg* _Val)
	{
		return _Val;
	}

	internal unsafe static bta* kkd(bta* _Val)
	{
		return _Val;
	}

	internal unsafe static void FreeIntMapBuckets(bsz* a)
	{
		uint num;
		// The start word at offset 0 decides whether any bucket storage is held.
		num = (uint)(*(int*)a);
		if (0u != num)
		{
			// The element count is (capacity end − start) >> 2, so a start of 4096 and an end of
			// 4128 free 8 four-byte slots; all three words are then zeroed, so a second call sees
			// a zero start and does nothing.
			FreeNativeArray32((void*)num, (uint)(*(int*)(((int)a) + 8) - num >> 2), 4u);
			*(int*)a = 0;
			*(int*)(((int)a) + 4) = 0;
			*(int*)(((int)a) + 8) = 0;
		}
	}

	/// <summary>
	/// Leaves start, last and capacity end at zero, the state FreeIntMapBuckets treats as empty.
	/// </summary>
	internal unsafe static bsz* InitIntMapBuckets(bsz* a, btv* _Al)
	{
		*(int*)a = 0;
		*(int*)(((int)a) + 4) = 0;
		*(int*)(((int)a) + 8) = 0;
		return a;
	}

	internal unsafe static bta* kkh(rv* a)
	{
		return (bta*)(*(int*)a + 8);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool kki(rp* a, rp* _Right)
	{
		return *(int*)a != *(int*)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool kkj(rp* a, rp* _Right)
	{
		return *(int*)a == *(int*)_Right;
	}

	internal unsafe static bta* kkk(rh* a)
	{
		return (bta*)(*(int*)a + 8);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool kkl(ri* a, ri* _Right)
	{
		return *(int*)a != *(int*)_Right;
	}

	internal unsafe static void FreeIntMapListHead(btx* a)
	{
		FreeNativeArray32((void*)(*(int*)a), 1u, 16u);
	}

	internal unsafe static void DestroyIntMapList(btb* a)
	{
		// The list is emptied through HashListClear.
		HashListClear(a);
	}

	internal unsafe static rh* IntMapListEnd(btb* a, rh* b)
	{
		*(int*)b = *(int*)a;
		return b;
	}

	/// <summary>
	/// Clears both words, then stores the node allocated by HashListBuyNode with zero arguments as the list
	/// head.
	/// </summary>
	internal unsafe static btb* InitIntMapList(btb* a, bte* _Al)
	{
		*(int*)a = 0;
		*(int*)(((int)a) + 4) = 0;
		*(int*)a = (int)HashListBuyNode((btx*)a, 0, 0);
		return a;
	}

	internal unsafe static float* IntMapMaxLoadFactor(bsw* a)
	{
		// The max load factor is the float at offset 0 of the map, so callers can read or change
		// it in place through the returned pointer.
		return (float*)a;
	}

	internal unsafe static uint IntMapBucketIndex(bsw* a, int* _Keyval)
	{
		// Starting from a fixed seed, each of the four key bytes, lowest address first, is XORed
		// in and the result is multiplied by a fixed multiplier, all in wrapping 32-bit
		// arithmetic.
		uint num = ((((*(byte*)_Keyval ^ 2166136261u) * 16777619u ^ (uint)(*(byte*)(((int)_Keyval) + 1))) * 16777619u ^ (uint)(*(byte*)(((int)_Keyval) + 2))) * 16777619u ^ (uint)(*(byte*)(((int)_Keyval) + 3))) * 16777619u;
		// The hash is ANDed with the word at offset 24, so the index never exceeds that word; with
		// 7 stored there, a hash of 42 gives 42 & 7 = 2.
		return (uint)(*(int*)(((int)a) + 24)) & num;
	}

	internal unsafe static void ClearIntMap(bsw* a)
	{
		// Clears the node list at offset 4 first, then calls HashMapInitBuckets with 8, which passes the number
		// of buckets.
		HashListClear((btb*)(((int)a) + 4));
		HashMapInitBuckets(a, 8u);
	}

	internal unsafe static rh* EraseIntMapNode(bsw* a, rh* b, ri _Where)
	{
		// The erase works on the list at offset 4, and b receives the position HashListErase
		// writes.
		HashListErase((btb*)(((int)a) + 4), b, _Where);
		return b;
	}

	internal unsafe static rh* IntMapBegin(bsw* a, rh* b)
	{
		// b receives the first position from HashListBegin on the list at offset 4.
		HashListBegin((btb*)(((int)a) + 4), b);
		return b;
	}

	/// <summary>
	/// Same release pattern as FreeIntMapBuckets: start at offset 0, capacity end at offset 8, 4-byte elements. A
	/// start of zero means nothing is held.
	/// </summary>
	internal unsafe static void FreeHandleMapBuckets(btf* a)
	{
		uint num;
		num = (uint)(*(int*)a);
		if (0u != num)
		{
			// Same arithmetic as FreeIntMapBuckets: an end 32 bytes past the start frees 8 slots.
			FreeNativeArray32((void*)num, (uint)(*(int*)(((int)a) + 8) - num >> 2), 4u);
			*(int*)a = 0;
			*(int*)(((int)a) + 4) = 0;
			*(int*)(((int)a) + 8) = 0;
		}
	}

	internal unsafe static btf* InitHandleMapBuckets(btf* a, btz* _Al)
	{
		*(int*)a = 0;
		*(int*)(((int)a) + 4) = 0;
		*(int*)(((int)a) + 8) = 0;
		return a;
	}

	/// <summary>
	/// Follows the node pointer and reads the value at offset 8, as klg does for rl positions.
	/// </summary>
	internal unsafe static btg* kld(rw* a)
	{
		return (btg*)(*(int*)a + 8);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool kle(rq* a, rq* _Right)
	{
		// kle and klf test inequality and equality of the single node-pointer word, just as kki
		// and kkj do for rp.
		return *(int*)a != *(int*)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool klf(rq* a, rq* _Right)
	{
		return *(int*)a == *(int*)_Right;
	}

	internal unsafe static btg* klg(rl* a)
	{
		return (btg*)(*(int*)a + 8);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool klh(rm* a, rm* _Right)
	{
		return *(int*)a != *(int*)_Right;
	}

	internal unsafe static void FreeHandleMapListHead(bub* a)
	{
		FreeNativeArray32((void*)(*(int*)a), 1u, 16u);
	}

	internal unsafe static void DestroyHandleMapList(bth* a)
	{
		HandleMapListClear(a);
	}

	internal unsafe static rl* HandleMapListEnd(bth* a, rl* b)
	{
		*(int*)b = *(int*)a;
		return b;
	}

	/// <summary>
	/// Clears both words, then stores the node from HandleMapListBuyNode as the list head.
	/// </summary>
	internal unsafe static bth* InitHandleMapList(bth* a, btj* _Al)
	{
		*(int*)a = 0;
		*(int*)(((int)a) + 4) = 0;
		*(int*)a = (int)HandleMapListBuyNode((bub*)a, 0, 0);
		return a;
	}

	internal unsafe static float* HandleMapMaxLoadFactor(bsx* a)
	{
		return (float*)a;
	}

	internal unsafe static uint HandleMapBucketIndex(bsx* a, HWND__** _Keyval)
	{
		// Uses the same byte-wise hash as IntMapBucketIndex, taken over the four bytes of the
		// window handle value stored at _Keyval, then masked by the word at offset 24.
		uint num = ((((*(byte*)_Keyval ^ 2166136261u) * 16777619u ^ (uint)(*(byte*)(((int)_Keyval) + 1))) * 16777619u ^ (uint)(*(byte*)(((int)_Keyval) + 2))) * 16777619u ^ (uint)(*(byte*)(((int)_Keyval) + 3))) * 16777619u;
		return (uint)(*(int*)(((int)a) + 24)) & num;
	}

	internal unsafe static void ClearHandleMap(bsx* a)
	{
		// Same order as ClearIntMap: clear the list, then call HandleMapInitBuckets with 8.
		HandleMapListClear((bth*)(((int)a) + 4));
		HandleMapInitBuckets(a, 8u);
	}

	internal unsafe static rl* EraseHandleMapNode(bsx* a, rl* b, rm _Where)
	{
		HandleMapListErase((bth*)(((int)a) + 4), b, _Where);
		return b;
	}

	internal unsafe static rl* HandleMapBegin(bsx* a, rl* b)
	{
		HandleMapListBegin((bth*)(((int)a) + 4), b);
		return b;
	}

	/// <summary>
	/// Same release pattern as FreeIntMapBuckets, for a different element layout of 4-byte slots.
	/// </summary>
	internal unsafe static void FreeSecondIntMapBuckets(btk* a)
	{
		uint num;
		num = (uint)(*(int*)a);
		if (0u != num)
		{
			FreeNativeArray32((void*)num, (uint)(*(int*)(((int)a) + 8) - num >> 2), 4u);
			*(int*)a = 0;
			*(int*)(((int)a) + 4) = 0;
			*(int*)(((int)a) + 8) = 0;
		}
	}

	internal unsafe static btk* InitSecondIntMapBuckets(btk* a, bud* _Al)
	{
		*(int*)a = 0;
		*(int*)(((int)a) + 4) = 0;
		*(int*)(((int)a) + 8) = 0;
		return a;
	}

	internal unsafe static btl* klz(rx* a)
	{
		return (btl*)(*(int*)a + 8);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool kma(rr* a, rr* _Right)
	{
		return *(int*)a != *(int*)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool kmb(rr* a, rr* _Right)
	{
		return *(int*)a == *(int*)_Right;
	}

	internal unsafe static btl* kmc(rn* a)
	{
		return (btl*)(*(int*)a + 8);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool kmd(ro* a, ro* _Right)
	{
		return *(int*)a != *(int*)_Right;
	}

	internal unsafe static void FreeSecondIntMapListHead(buf* a)
	{
		FreeNativeArray32((void*)(*(int*)a), 1u, 16u);
	}

	internal unsafe static void DestroySecondIntMapList(btm* a)
	{
		// Emptied through kpl, the same routine ClearSecondIntMap calls on the list at offset 4.
		kpl(a);
	}

	internal unsafe static rn* SecondIntMapListEnd(btm* a, rn* b)
	{
		*(int*)b = *(int*)a;
		return b;
	}

	internal unsafe static btm* InitSecondIntMapList(btm* a, bto* _Al)
	{
		*(int*)a = 0;
		*(int*)(((int)a) + 4) = 0;
		*(int*)a = (int)kvx((buf*)a, 0, 0);
		return a;
	}

	internal unsafe static float* SecondIntMapMaxLoadFactor(bsy* a)
	{
		return (float*)a;
	}

	internal unsafe static uint SecondIntMapBucketIndex(bsy* a, int* _Keyval)
	{
		// Same hash and mask as IntMapBucketIndex.
		uint num = ((((*(byte*)_Keyval ^ 2166136261u) * 16777619u ^ (uint)(*(byte*)(((int)_Keyval) + 1))) * 16777619u ^ (uint)(*(byte*)(((int)_Keyval) + 2))) * 16777619u ^ (uint)(*(byte*)(((int)_Keyval) + 3))) * 16777619u;
		return (uint)(*(int*)(((int)a) + 24)) & num;
	}

	internal unsafe static void ClearSecondIntMap(bsy* a)
	{
		// Same order as ClearIntMap: clear the list, then call kmk with 8.
		kpl((btm*)(((int)a) + 4));
		kmk(a, 8u);
	}

	internal unsafe static rn* EraseSecondIntMapNode(bsy* a, rn* b, ro _Where)
	{
		// Erases through kpn on the list at offset 4, with the resulting position written to b.
		kpn((btm*)(((int)a) + 4), b, _Where);
		return b;
	}

	internal unsafe static rn* SecondIntMapBegin(bsy* a, rn* b)
	{
		// b receives the first position from kpo on the list at offset 4.
		kpo((btm*)(((int)a) + 4), b);
		return b;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IntHashKeysDiffer(btd* a, int* _Keyval1, int* _Keyval2)
	{
		// Compares the full 32-bit values, so the result is true exactly when the keys differ;
		// because the hash reads the same four bytes, equal keys always land in the same bucket.
		return *_Keyval1 != *_Keyval2;
	}

	internal unsafe static void DeallocateIntMapBuckets(buh* a, rv* _Ptr, uint _Count)
	{
		// _Count is a number of 4-byte slots, not a byte count.
		FreeNativeArray32((void*)_Ptr, _Count, 4u);
	}

	/// <summary>
	/// The bucket vector holds first at offset 0, last at offset 4 and capacity end at offset 8,
	/// the layout FreeIntMapBuckets reads.
	/// </summary>
	internal unsafe static rv** IntMapBucketsEnd(buj* a)
	{
		return (rv**)(((int)a) + 8);
	}

	internal unsafe static rv** IntMapBucketsLast(buj* a)
	{
		return (rv**)(((int)a) + 4);
	}

	internal unsafe static rv** IntMapBucketsFirst(buj* a)
	{
		return (rv**)a;
	}

	internal unsafe static buh* kmx(buj* a)
	{
		return (buh*)a;
	}

	/// <summary>
	/// Has an empty body, so calling it has no effect; kna, kny and koa are empty as well.
	/// </summary>
	internal unsafe static void kmy(buj* a)
	{
	}

	internal unsafe static buj* kmz(buj* a, btv* _Al)
	{
		*(int*)a = 0;
		*(int*)(((int)a) + 4) = 0;
		*(int*)(((int)a) + 8) = 0;
		return a;
	}

	internal unsafe static void kna(bsz* a, rv* _First, rv* _Last)
	{
	}

	internal unsafe static bta* kne(rp* a)
	{
		return (bta*)(*(int*)a + 8);
	}

	/// <summary>
	/// Only the node pointer is stored and _Plist is ignored, so the position carries no link back
	/// to its list.
	/// </summary>
	internal unsafe static rh* InitIntMapIterator(rh* a, buk* _Pnode, bul* _Plist)
	{
		*(int*)a = (int)_Pnode;
		return a;
	}

	internal unsafe static bta* kng(ri* a)
	{
		return (bta*)(*(int*)a + 8);
	}

	internal unsafe static buk** IntMapListHead(btx* a)
	{
		return (buk**)a;
	}

	internal unsafe static bul* kni(btx* a)
	{
		return (bul*)a;
	}

	/// <summary>
	/// Every node freed here is 16 bytes.
	/// </summary>
	internal unsafe static void FreeIntMapListNode(btx* a, buk* _Pnode)
	{
		FreeNativeArray32((void*)_Pnode, 1u, 16u);
	}

	/// <summary>
	/// Same head-node setup as InitIntMapList.
	/// </summary>
	internal unsafe static btp* knk(btp* a, bte* _Al)
	{
		*(int*)a = 0;
		*(int*)(((int)a) + 4) = 0;
		*(int*)a = (int)HashListBuyNode((btx*)a, 0, 0);
		return a;
	}

	internal unsafe static rv* IntMapBucketHigh(bsw* a, uint _Bucket)
	{
		// Each bucket is 8 bytes in the array whose pointer sits at offset 12, and High is its
		// second word; with the array at 4096 and bucket 3, Low is 4120 and High is 4124.
		return (rv*)((int)(_Bucket * 8u) + *(int*)(((int)a) + 12) + 4);
	}

	internal unsafe static rv* IntMapBucketLow(bsw* a, uint _Bucket)
	{
		return (rv*)((int)(_Bucket * 8u) + *(int*)(((int)a) + 12));
	}

	internal unsafe static rv* IntMapUncheckedEnd(bsw* a, rv* b)
	{
		*(int*)b = *(int*)(((int)a) + 4);
		return b;
	}

	internal unsafe static void DeallocateHandleMapBuckets(bum* a, rw* _Ptr, uint _Count)
	{
		// _Count is again a number of 4-byte slots.
		FreeNativeArray32((void*)_Ptr, _Count, 4u);
	}

	/// <summary>
	/// Same first, last and capacity-end layout as the int map's bucket vector.
	/// </summary>
	internal unsafe static rw** HandleMapBucketsEnd(buo* a)
	{
		return (rw**)(((int)a) + 8);
	}

	internal unsafe static rw** HandleMapBucketsLast(buo* a)
	{
		return (rw**)(((int)a) + 4);
	}

	internal unsafe static rw** HandleMapBucketsFirst(buo* a)
	{
		return (rw**)a;
	}

	internal unsafe static bum* knx(buo* a)
	{
		return (bum*)a;
	}

	internal unsafe static void kny(buo* a)
	{
	}

	/// <summary>
	/// Zeroes all three bucket-vector words, leaving it empty.
	/// </summary>
	internal unsafe static buo* knz(buo* a, btz* _Al)
	{
		*(int*)a = 0;
		*(int*)(((int)a) + 4) = 0;
		*(int*)(((int)a) + 8) = 0;
		return a;
	}

	internal unsafe static void koa(btf* a, rw* _First, rw* _Last)
	{
	}

	internal unsafe static btg* koe(rq* a)
	{
		return (btg*)(*(int*)a + 8);
	}

	internal unsafe static rl* InitHandleMapIterator(rl* a, bup* _Pnode, buq* _Plist)
	{
		*(int*)a = (int)_Pnode;
		return a;
	}

	internal unsafe static btg* kog(rm* a)
	{
		return (btg*)(*(int*)a + 8);
	}

	internal unsafe static bup** HandleMapListHead(bub* a)
	{
		return (bup**)a;
	}

	internal unsafe static buq* koi(bub* a)
	{
		return (buq*)a;
	}

	internal unsafe static void FreeHandleMapListNode(bub* a, bup* _Pnode)
	{
		// Handle map nodes are 16 bytes, like the int map's.
		FreeNativeArray32((void*)_Pnode, 1u, 16u);
	}
}
