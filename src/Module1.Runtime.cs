using System;
using System.Runtime.InteropServices;
using System.Security;
using boost.iterators;
using boost.iterators.detail;
using boost.optional_detail;
using boost.xpressive.detail;
using boost.xpressive;
using std;

internal partial class Module1
{
	[DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="malloc", SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* malloc(uint p0);

	[DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="free", SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void free(void* p0);

	[DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="_invalid_parameter_noinfo_noreturn", SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _invalid_parameter_noinfo_noreturn();

	/// <summary>
	/// Operator new: a block from the C runtime, which keeps it below 2 GB.
	/// </summary>
	internal unsafe static void* @new(uint _Size)
	{
		return malloc(_Size);
	}

	/// <summary>
	/// The "bad array new length" error: the requested byte count does not fit in 32 bits.
	/// </summary>
	internal static void ThrowBadArrayNewLength()
	{
		throw new OutOfMemoryException();
	}

	/// <summary>
	/// The string's tidy step: when it was built and its text is on the heap, the first _Newsize
	/// characters move back into the inline buffer and the heap block is freed; the string is then
	/// inline (capacity 7) with _Newsize characters.
	/// </summary>
	internal unsafe static void TidyString(std.pd* a, bool _Built, uint _Newsize)
	{
		uint capacity = (uint)(*(int*)(((int)a) + 20));
		if (_Built && 8u <= capacity)
		{
			char* text = (char*)(*(int*)a);
			CharTraitsMove((char*)a, text, _Newsize);
			FreeNativeArray32(text, capacity + 1u, 2u);
		}
		*(int*)(((int)a) + 20) = 7;
		SetStringLength(a, _Newsize);
	}

	/// <summary>
	/// Assigns _Count characters. A source inside this string is assigned from the string itself;
	/// otherwise the string grows to a heap block when they do not fit.
	/// </summary>
	internal unsafe static std.pd* StringAssign(std.pd* a, char* _Ptr, uint _Count)
	{
		if (StringContainsPointer(a, _Ptr))
		{
			return StringAssign(a, a, (uint)(_Ptr - StringText(a)), _Count);
		}
		StringReserve(a, _Count);
		CharTraitsMove(StringText(a), _Ptr, _Count);
		SetStringLength(a, _Count);
		return a;
	}

	/// <summary>
	/// Assigns at most _Count characters of _Right from _Roff; uint.MaxValue means to its end.
	/// </summary>
	internal unsafe static std.pd* StringAssign(std.pd* a, std.pd* _Right, uint _Roff, uint _Count)
	{
		uint size = (uint)(*(int*)(((int)_Right) + 16));
		if (size < _Roff)
		{
			throw new ArgumentOutOfRangeException(nameof(_Roff), "invalid string position");
		}
		if (size - _Roff < _Count)
		{
			_Count = size - _Roff;
		}
		if (a != _Right)
		{
			StringReserve(a, _Count);
		}
		CharTraitsMove(StringText(a), StringText(_Right) + _Roff, _Count);
		SetStringLength(a, _Count);
		return a;
	}

	internal unsafe static std.nc* StringAssign(std.nc* a, std.nc* _Right, uint _Roff, uint _Count) => (std.nc*)StringAssign((std.pd*)a, (std.pd*)_Right, _Roff, _Count);

	internal unsafe static void SwapStringInlineBuffers(std.pd* _Left, std.pd* _Right) => SwapStringInlineBuffers((d.pr*)_Left, (d.pr*)_Right);

	internal unsafe static altatro.KString* ConstructKString(altatro.KString* a)
	{
		ConstructString((std.pd*)a);
		*(int*)(((int)a) + 24) = 0;
		return a;
	}

	internal unsafe static altatro.KString* ConstructKString(altatro.KString* a, char* src)
	{
		ConstructString((std.pd*)a);
		StringAssign((std.pd*)a, src);
		*(int*)(((int)a) + 24) = 0;
		return a;
	}

	internal unsafe static altatro.KString* ConstructKString(altatro.KString* a, altatro.KString* value)
	{
		ConstructString((std.pd*)a, (std.pd*)value);
		*(int*)(((int)a) + 24) = 0;
		return a;
	}

	internal unsafe static void DestroyKString(altatro.KString* a)
	{
		uint buffer = (uint)(*(int*)(((int)a) + 24));
		if (0u != buffer)
		{
			DeleteAtAddress(buffer);
			*(int*)(((int)a) + 24) = 0;
		}
		TidyString((std.pd*)a, true, 0u);
	}

	/// <summary>
	/// Hands out a scratch buffer of at least nChars characters holding the whole current text, kept
	/// at offset 24 until ReleaseKStringBuffer copies it back into the string.
	/// </summary>
	internal unsafe static char* GetKStringBuffer(altatro.KString* a, uint nChars)
	{
		uint old = (uint)(*(int*)(((int)a) + 24));
		if (0u != old)
		{
			DeleteAtAddress(old);
		}
		uint length = (uint)(*(int*)(((int)a) + 16));
		char* buffer = (char*)@new(Math.Max(nChars, length + 1u) * 2u);
		CharTraitsMove(buffer, StringText((std.pd*)a), length);
		buffer[length] = '\0';
		*(int*)(((int)a) + 24) = (int)buffer;
		return buffer;
	}

	/// <summary>
	/// The string's text: the inline buffer while the capacity is below 8, else the heap block.
	/// </summary>
	private unsafe static char* StringText(std.pd* a)
	{
		return (8u <= (uint)(*(int*)(((int)a) + 20))) ? (char*)(*(int*)a) : (char*)a;
	}

	/// <summary>
	/// Makes room for _Newsize characters: a larger heap block (from AllocateNativeArray32, capacity _Newsize | 7
	/// where StringMaxSize allows) replaces the old one, whose text is not kept.
	/// </summary>
	private unsafe static void StringReserve(std.pd* a, uint _Newsize)
	{
		uint capacity = (uint)(*(int*)(((int)a) + 20));
		if (_Newsize <= capacity)
		{
			return;
		}
		uint newCapacity = _Newsize | 7u;
		if (StringMaxSize(a) < newCapacity)
		{
			newCapacity = _Newsize;
		}
		char* block = (char*)AllocateNativeArray32(newCapacity + 1u, 2u, true);
		if (8u <= capacity)
		{
			FreeNativeArray32((void*)(*(int*)a), capacity + 1u, 2u);
		}
		*(int*)a = (int)block;
		*(int*)(((int)a) + 20) = (int)newCapacity;
	}

	/// <summary>
	/// Operator delete for a block known by its 32-bit address.
	/// </summary>
	internal unsafe static void DeleteAtAddress(uint _Block)
	{
		delete((void*)_Block);
	}

	[DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="wcsstr", SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* lqq(char* _String, char* _SubStr);

	[DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="wcscpy_s", SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int wcscpy_s(char* _Dst, uint _SizeInWords, char* _Src);

	[DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="wcsncpy_s", SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int wcsncpy_s(char* _Dst, uint _SizeInWords, char* _Src, uint _MaxCount);

	[DllImport("shlwapi.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="PathRenameExtensionW", SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int PathRenameExtensionW(char* pszPath, char* pszExt);

	[DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="GetPrivateProfileIntW", SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe uint GetPrivateProfileIntW(char* lpAppName, char* lpKeyName, int nDefault, char* lpFileName);

	[DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="GetPrivateProfileStringW", SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe uint GetPrivateProfileStringW(char* lpAppName, char* lpKeyName, char* lpDefault, char* lpReturnedString, uint nSize, char* lpFileName);

	[DllImport("ws2_32.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="socket", SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern uint socket(int af, int type, int protocol);

	[DllImport("ws2_32.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="connect", SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int connect(uint s, sockaddr* name, int namelen);

	[DllImport("ws2_32.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="recv", SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int recv(uint s, byte* buf, int len, int flags);

	[DllImport("ws2_32.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="closesocket", SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int closesocket(uint s);

	[DllImport("ws2_32.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="gethostbyname", SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe hostent* gethostbyname(sbyte* name);

	[DllImport("ws2_32.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="htons", SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ushort htons(ushort hostshort);

	/// <summary>
	/// Opens a TCP socket into offset 8 of the socket part (96 bytes before the client), resolves
	/// szHost (dotted or a name; host names are ASCII, so each UTF-16 unit narrows to one byte for
	/// gethostbyname) and connects to uPort. When either step fails the socket is closed again (CloseClientSocket).
	/// </summary>
	internal unsafe static bool ConnectClientSocket(altatro.KSocketClient* a, char* szHost, uint uPort)
	{
		altatro.ml* socketPart = (altatro.ml*)(((int)a) - 96);
		*(uint*)(((int)socketPart) + 8) = socket(2, 1, 6);
		int length = 0;
		while (szHost[length] != '\0')
		{
			length++;
		}
		sbyte* name = stackalloc sbyte[length + 1];
		for (int i = 0; i <= length; i++)
		{
			name[i] = (sbyte)szHost[i];
		}
		hostent* host = gethostbyname(name);
		if (host != null)
		{
			// sockaddr_in: family AF_INET, port in network order, then the first address of
			// h_addr_list, the fourth pointer-sized field of hostent.
			byte* address = stackalloc byte[16];
			*(ushort*)address = 2;
			*(ushort*)(address + 2) = htons((ushort)uPort);
			*(uint*)(address + 4) = *(uint*)(((byte***)host)[3][0]);
			if (connect(SocketHandle(socketPart), (sockaddr*)address, 16) == 0)
			{
				return true;
			}
		}
		CloseClientSocket(socketPart);
		return false;
	}

	/// <summary>
	/// A live socket is neither 0 nor INVALID_SOCKET.
	/// </summary>
	internal unsafe static bool IsClientSocketOpen(altatro.ml* a)
	{
		uint handle = SocketHandle(a);
		return handle != 0u && handle != InvalidSocketHandle((altatro.KSocket*)(((int)a) + 16));
	}

	internal unsafe static void CloseClientSocket(altatro.ml* a)
	{
		if (IsClientSocketOpen(a))
		{
			closesocket(SocketHandle(a));
		}
		*(uint*)(((int)a) + 8) = InvalidSocketHandle((altatro.KSocket*)(((int)a) + 16));
	}

	internal unsafe static void ResizeReceiveBuffer(altatro.mx* a, uint nSize)
	{
		DeleteAtAddress((uint)(*(int*)a));
		*(int*)a = (int)@new(nSize);
		*(int*)(((int)a) + 4) = (int)nSize;
	}

	/// <summary>
	/// FD_READ (1) receives what is waiting, at most the buffer's size, into the receive buffer at
	/// offset 92 under its lock at offset 100; FD_CLOSE (32) closes the socket.
	/// </summary>
	internal unsafe static void HandleSocketEvent(altatro.KSocketClient* a, ushort wEvent)
	{
		altatro.ml* socketPart = (altatro.ml*)(((int)a) - 96);
		if (wEvent == 1)
		{
			altatro.mx* buffer = (altatro.mx*)(((int)a) + 92);
			_RTL_CRITICAL_SECTION* lockSection = (_RTL_CRITICAL_SECTION*)(((int)a) + 100);
			EnterCriticalSection(lockSection);
			recv(SocketHandle(socketPart), ReceiveBufferData(buffer), (int)ReceiveBufferSize(buffer), 0);
			LeaveCriticalSection(lockSection);
		}
		else if (wEvent == 32)
		{
			CloseClientSocket(socketPart);
		}
	}

	/// <summary>
	/// Stores the message at offset 28 and its parameters at 20 and 24, where HookCallPreviousWindowProc reads them.
	/// </summary>
	internal unsafe static int HookDefWindowProc(altatro.KMessageHook* a, uint uMsg, uint wParam, int lParam)
	{
		*(uint*)(((int)a) + 28) = uMsg;
		*(uint*)(((int)a) + 20) = wParam;
		*(int*)(((int)a) + 24) = lParam;
		return HookCallPreviousWindowProc(a);
	}

	[DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="EnterCriticalSection", SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void EnterCriticalSection(_RTL_CRITICAL_SECTION* p0);

	[DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="LeaveCriticalSection", SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void LeaveCriticalSection(_RTL_CRITICAL_SECTION* p0);

	[DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="DeleteCriticalSection", SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

	[DllImport("user32.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="CallWindowProcW", SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int CallWindowProcW(int p0, int p1, uint p2, uint p3, int p4);

	/// <summary>
	/// Hands the notification to the application's KObject handler OnObjectNotifyStub, the sender given as its
	/// 32-bit address; with no application it does nothing.
	/// </summary>
	internal unsafe static void NotifyApplication(uint uSender, uint nParam, uint wParam, int lParam)
	{
		altatro.KApplication* app = GetApplication();
		if (app != null)
		{
			OnObjectNotifyStub((altatro.KObject*)app, (altatro.KObject*)uSender, (int)nParam, wParam, lParam);
		}
	}

	internal unsafe static bool CloseHandleObject(altatro.nu* a)
	{
		return CloseWinHandle((altatro.KWinHandle*)a);
	}

	[DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="CloseHandle", SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int CloseHandle(uint p0);

	/// <summary>
	/// The ATL set-up khfcAxInit runs on every call: there is no ATL state to prepare before
	/// AtlAxWinInit, so it does nothing.
	/// </summary>
	internal static void khfcAtlInit()
	{
	}

	[DllImport("atl.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="AtlAxWinInit", SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int AtlAxWinInit();

	/// <summary>
	/// The map's lower bound: the first node whose window handle is not below the key (WindowMapKeyLess's
	/// order), or the head when there is none.
	/// </summary>
	internal unsafe static std.mv* WindowMapLowerBound(std.mw* a, HWND__** _Keyval)
	{
		int where = *(int*)a;
		for (int node = *(int*)(where + 4); *(sbyte*)(node + 13) == 0; )
		{
			if (WindowMapKeyLess(a, (HWND__**)(node + 16), _Keyval))
			{
				node = *(int*)(node + 8);
			}
			else
			{
				where = node;
				node = *(int*)node;
			}
		}
		return (std.mv*)where;
	}

	/// <summary>
	/// A new red node holding the window handle the key tuple names and a zero value.
	/// </summary>
	internal unsafe static std.mv* WindowMapBuyNode(std.mu* a, std.piecewise_construct_t* pieceTag, std.nw* keyArgs, std.ny* valueArgs)
	{
		int node = TreeNode((int)a, WindowMapAllocateNodes((std.mo*)a, 1u));
		*(int*)(node + 16) = *(int*)WindowKeyTupleGet(keyArgs);
		*(int*)(node + 20) = 0;
		return (std.mv*)node;
	}

	/// <summary>
	/// Inserts the new node, or frees it and names the node already holding its key. The hint
	/// reaches this code as an empty struct, so the place is found from the root.
	/// </summary>
	internal unsafe static std.bs* WindowMapInsertNode(std.mw* a, std.bs* result, std.bt _Where, std.nx* _Keyval, std.mv* _Newnode)
	{
		int node = TreeInsert((int)a, (int)_Newnode, 16, false);
		if (node != (int)_Newnode)
		{
			WindowMapFreeNode(a, _Newnode);
		}
		*(int*)result = node;
		return result;
	}

	/// <summary>
	/// Keys are unique, so the range is the lower bound and, when that node holds the key, the
	/// node after it.
	/// </summary>
	internal unsafe static std.og* WindowMapEqualRange(std.mw* a, std.og* result, HWND__** _Keyval)
	{
		int first = (int)WindowMapLowerBound(a, _Keyval);
		int last = first;
		if (*(sbyte*)(first + 13) == 0 && !WindowMapKeyLess(a, _Keyval, (HWND__**)(first + 16)))
		{
			last = TreeStep(first, 8);
		}
		*(int*)result = first;
		*(int*)(((int)result) + 4) = last;
		return result;
	}

	internal unsafe static std.oa* WindowMapIteratorNext(std.oa* a)
	{
		*(int*)a = TreeStep(*(int*)a, 8);
		return a;
	}

	internal unsafe static std.oa* WindowMapIteratorPrev(std.oa* a)
	{
		*(int*)a = TreeStep(*(int*)a, 0);
		return a;
	}

	internal unsafe static int fxa(std.ln* a)
	{
		return TreeHead(SlotSetAllocateNodes((std.lq*)a, 1u));
	}

	internal unsafe static std.lk* fyu(std.lk* a)
	{
		*(int*)a = TreeStep(*(int*)a, 8);
		return a;
	}

	internal unsafe static bbm* izm(bbe* a)
	{
		return (bbm*)TreeHead(AllocateNativeArray32(1u, 24u, true));
	}

	internal unsafe static bcs* jek(bci* a)
	{
		return (bcs*)TreeHead(AllocateNativeArray32(1u, 24u, true));
	}

	internal unsafe static bbd* jep(bbc* a)
	{
		return (bbd*)TreeHead(AllocateNativeArray32(1u, 24u, true));
	}

	internal unsafe static bcq* jad(bcq* a)
	{
		*(int*)a = TreeStep(*(int*)a, 8);
		return a;
	}

	internal unsafe static bcd* jag(bcd* a)
	{
		*(int*)a = TreeStep(*(int*)a, 8);
		return a;
	}

	/// <summary>
	/// A new node holding a weak reference made from the counted pointer: the same two words, the
	/// weak count (+8) of its count block raised.
	/// </summary>
	internal unsafe static bcs* jsn(bci* a, boost.age* _Keyval)
	{
		int node = TreeNode((int)a, AllocateNativeArray32(1u, 24u, true));
		int count = *(int*)(((int)_Keyval) + 4);
		*(int*)(node + 16) = *(int*)_Keyval;
		*(int*)(node + 20) = count;
		if (count != 0)
		{
			*(int*)(count + 8) = *(int*)(count + 8) + 1;
		}
		return (bcs*)node;
	}

	/// <summary>
	/// A new node holding a copy of the counted pointer, the use count (+4) of its count block
	/// raised.
	/// </summary>
	internal unsafe static bbd* jsp(bbc* a, boost.age* _Keyval)
	{
		int node = TreeNode((int)a, AllocateNativeArray32(1u, 24u, true));
		int count = *(int*)(((int)_Keyval) + 4);
		*(int*)(node + 16) = *(int*)_Keyval;
		*(int*)(node + 20) = count;
		if (count != 0)
		{
			*(int*)(count + 4) = *(int*)(count + 4) + 1;
		}
		return (bbd*)node;
	}

	/// <summary>
	/// Inserts the node jsn made (its value is _Val) and names it in result with true; when its
	/// count block is already in the set, the value is destroyed (WeakPtrSetDestroyValue), the node freed, and the
	/// old node named with false.
	/// </summary>
	internal unsafe static bcy* jso(bbv* a, bcy* result, bool _Leftish, boost.bcn* _Val, bcs* _Newnode)
	{
		int node = TreeInsert((int)a, (int)_Newnode, 20, _Leftish);
		if (node != (int)_Newnode)
		{
			WeakPtrSetDestroyValue(null, _Val);
			FreeNativeArray32((void*)_Newnode, 1u, 24u);
		}
		*(int*)result = node;
		*(bool*)(((int)result) + 4) = node == (int)_Newnode;
		return result;
	}

	/// <summary>
	/// The same as jso for the set of counted pointers; a duplicate's copy is released by SharedPtrSetDestroyValue.
	/// </summary>
	internal unsafe static bcz* jsq(dz* a, bcz* result, bool _Leftish, boost.age* _Val, bbd* _Newnode)
	{
		int node = TreeInsert((int)a, (int)_Newnode, 20, _Leftish);
		if (node != (int)_Newnode)
		{
			SharedPtrSetDestroyValue(null, _Val);
			FreeNativeArray32((void*)_Newnode, 1u, 24u);
		}
		*(int*)result = node;
		*(bool*)(((int)result) + 4) = node == (int)_Newnode;
		return result;
	}

	internal unsafe static bbm* kes(bbe* a, bcm* _Val)
	{
		int node = TreeNode((int)a, AllocateNativeArray32(1u, 24u, true));
		*(int*)(node + 16) = *(int*)_Val;
		*(int*)(node + 20) = *(int*)(((int)_Val) + 4);
		return (bbm*)node;
	}

	internal unsafe static void jcq(dz* a, dz* _Right)
	{
		int head = *(int*)a;
		int size = *(int*)(((int)a) + 4);
		*(int*)a = *(int*)_Right;
		*(int*)(((int)a) + 4) = *(int*)(((int)_Right) + 4);
		*(int*)_Right = head;
		*(int*)(((int)_Right) + 4) = size;
	}

	/// <summary>
	/// Makes a fresh node a tree's head: links to itself, black, head flag set.
	/// </summary>
	private unsafe static int TreeHead(void* node)
	{
		int head = (int)node;
		*(int*)head = head;
		*(int*)(head + 4) = head;
		*(int*)(head + 8) = head;
		*(sbyte*)(head + 12) = 1;
		*(sbyte*)(head + 13) = 1;
		return head;
	}

	/// <summary>
	/// Readies a fresh node for the tree whose head pointer is at tree: links to the head, red,
	/// not a head.
	/// </summary>
	private unsafe static int TreeNode(int tree, void* node)
	{
		int head = *(int*)tree;
		*(int*)node = head;
		*(int*)(((int)node) + 4) = head;
		*(int*)(((int)node) + 8) = head;
		*(sbyte*)(((int)node) + 12) = 0;
		*(sbyte*)(((int)node) + 13) = 0;
		return (int)node;
	}

	/// <summary>
	/// The step to the next node (side 8) or the previous one (side 0): next from the largest gives
	/// the head, previous from the head gives the largest.
	/// </summary>
	private unsafe static int TreeStep(int node, int side)
	{
		int other = 8 - side;
		if (*(sbyte*)(node + 13) != 0)
		{
			return side == 0 ? *(int*)(node + 8) : node;
		}
		int next = *(int*)(node + side);
		if (*(sbyte*)(next + 13) == 0)
		{
			while (*(sbyte*)(*(int*)(next + other) + 13) == 0)
			{
				next = *(int*)(next + other);
			}
			return next;
		}
		next = *(int*)(node + 4);
		while (*(sbyte*)(next + 13) == 0 && node == *(int*)(next + side))
		{
			node = next;
			next = *(int*)(next + 4);
		}
		return next;
	}

	/// <summary>
	/// Finds where node goes by its key, the unsigned word at keyAt (as WindowMapKeyLess and SmartPtrOwnerLess compare),
	/// keeping to the left among equals when leftish; links it there and gives it, or gives the
	/// node already holding the key and leaves node unlinked.
	/// </summary>
	private unsafe static int TreeInsert(int tree, int node, int keyAt, bool leftish)
	{
		int head = *(int*)tree;
		uint key = *(uint*)(node + keyAt);
		int where = head;
		bool left = true;
		for (int probe = *(int*)(head + 4); *(sbyte*)(probe + 13) == 0; probe = *(int*)(probe + (left ? 0 : 8)))
		{
			where = probe;
			left = leftish ? *(uint*)(probe + keyAt) >= key : key < *(uint*)(probe + keyAt);
		}
		int before = where;
		if (left)
		{
			if (where == *(int*)head)
			{
				TreeLink(tree, where, true, node);
				return node;
			}
			before = TreeStep(where, 0);
		}
		if (*(uint*)(before + keyAt) < key)
		{
			TreeLink(tree, where, left, node);
			return node;
		}
		return before;
	}

	/// <summary>
	/// Links node below parent on the left or right (the head as parent stands for an empty tree),
	/// keeps the head's smallest and largest, raises the size at offset 4 and rebalances: a red
	/// node's parent turns black by recolouring or by one or two rotations, the root ends black.
	/// </summary>
	private unsafe static void TreeLink(int tree, int parent, bool left, int node)
	{
		int head = *(int*)tree;
		*(int*)(tree + 4) = *(int*)(tree + 4) + 1;
		*(int*)(node + 4) = parent;
		if (parent == head)
		{
			*(int*)head = node;
			*(int*)(head + 4) = node;
			*(int*)(head + 8) = node;
		}
		else
		{
			int at = left ? 0 : 8;
			*(int*)(parent + at) = node;
			if (*(int*)(head + at) == parent)
			{
				*(int*)(head + at) = node;
			}
		}
		while (*(sbyte*)(*(int*)(node + 4) + 12) == 0)
		{
			int up = *(int*)(node + 4);
			int grand = *(int*)(up + 4);
			int side = up == *(int*)grand ? 0 : 8;
			int uncle = *(int*)(grand + 8 - side);
			if (*(sbyte*)(uncle + 12) == 0)
			{
				*(sbyte*)(up + 12) = 1;
				*(sbyte*)(uncle + 12) = 1;
				*(sbyte*)(grand + 12) = 0;
				node = grand;
			}
			else
			{
				if (node == *(int*)(up + 8 - side))
				{
					node = up;
					Rotate(head, node, 8 - side);
				}
				*(sbyte*)(*(int*)(node + 4) + 12) = 1;
				*(sbyte*)(grand + 12) = 0;
				Rotate(head, grand, side);
			}
		}
		*(sbyte*)(*(int*)(head + 4) + 12) = 1;

		// Lifts the child on the given side into the node's place.
		static void Rotate(int head, int node, int side)
		{
			int child = *(int*)(node + side);
			int inner = *(int*)(child + 8 - side);
			*(int*)(node + side) = inner;
			if (*(sbyte*)(inner + 13) == 0)
			{
				*(int*)(inner + 4) = node;
			}
			int up = *(int*)(node + 4);
			*(int*)(child + 4) = up;
			if (node == *(int*)(head + 4))
			{
				*(int*)(head + 4) = child;
			}
			else if (node == *(int*)up)
			{
				*(int*)up = child;
			}
			else
			{
				*(int*)(up + 8) = child;
			}
			*(int*)(child + 8 - side) = node;
			*(int*)(node + 4) = child;
		}
	}

	/// <summary>
	/// Allocates a 16-byte list node and sets its next and prev links. A next link of 0 makes the
	/// node link to itself on both sides, as the head of an empty list does.
	/// </summary>
	internal unsafe static buk* HashListBuyNode(btx* a, int _Next, int _Prev)
	{
		int node = (int)AllocateNativeArray32(1u, 16u, true);
		if (0 == _Next)
		{
			_Next = node;
			_Prev = node;
		}
		*(int*)node = _Next;
		*(int*)(node + 4) = _Prev;
		return (buk*)node;
	}

	internal unsafe static bup* HandleMapListBuyNode(bub* a, int _Next, int _Prev)
	{
		return (bup*)HashListBuyNode((btx*)a, _Next, _Prev);
	}

	internal unsafe static void* kvx(buf* a, int _Next, int _Prev)
	{
		return HashListBuyNode((btx*)a, _Next, _Prev);
	}

	/// <summary>
	/// Relinks the head to itself and zeroes the size, then frees every other node.
	/// </summary>
	internal unsafe static void HashListClear(btb* a)
	{
		int head = *(int*)a;
		int node = *(int*)head;
		*(int*)head = head;
		*(int*)(head + 4) = head;
		*(int*)(((int)a) + 4) = 0;
		while (node != head)
		{
			int next = *(int*)node;
			FreeIntMapListNode((btx*)a, (buk*)node);
			node = next;
		}
	}

	internal unsafe static void HandleMapListClear(bth* a)
	{
		HashListClear((btb*)a);
	}

	internal unsafe static void kpl(btm* a)
	{
		HashListClear((btb*)a);
	}

	/// <summary>
	/// Replaces the bucket vector at offset 12 with _Buckets * 2 words, each naming the list's end
	/// (its head node), then sets the mask at 24 to _Buckets - 1 and the max index at 28 to
	/// _Buckets.
	/// </summary>
	internal unsafe static void HashMapInitBuckets(bsw* a, uint _Buckets)
	{
		FreeIntMapBuckets((bsz*)(((int)a) + 12));
		int first = (int)AllocateNativeArray32(_Buckets * 2u, 4u, true);
		int last = first + (int)(_Buckets * 8u);
		for (int slot = first; slot != last; slot += 4)
		{
			*(int*)slot = *(int*)(((int)a) + 4);
		}
		*(int*)(((int)a) + 12) = first;
		*(int*)(((int)a) + 16) = last;
		*(int*)(((int)a) + 20) = last;
		*(int*)(((int)a) + 24) = (int)(_Buckets - 1u);
		*(int*)(((int)a) + 28) = (int)_Buckets;
	}

	internal unsafe static void HandleMapInitBuckets(bsx* a, uint _Buckets)
	{
		HashMapInitBuckets((bsw*)a, _Buckets);
	}

	internal unsafe static void kmk(bsy* a, uint _Buckets)
	{
		HashMapInitBuckets((bsw*)a, _Buckets);
	}

	/// <summary>
	/// Unlinks and frees the node _Where names, lowers the size, and stores the node after it in b.
	/// </summary>
	internal unsafe static rh* HashListErase(btb* a, rh* b, ri _Where)
	{
		int node = *(int*)&_Where;
		int next = *(int*)node;
		*(int*)(next + 4) = *(int*)(node + 4);
		*(int*)(*(int*)(node + 4)) = next;
		FreeIntMapListNode((btx*)a, (buk*)node);
		*(int*)(((int)a) + 4) -= 1;
		*(int*)b = next;
		return b;
	}

	internal unsafe static rl* HandleMapListErase(bth* a, rl* b, rm _Where)
	{
		return (rl*)HashListErase((btb*)a, (rh*)b, *(ri*)&_Where);
	}

	internal unsafe static rn* kpn(btm* a, rn* b, ro _Where)
	{
		return (rn*)HashListErase((btb*)a, (rh*)b, *(ri*)&_Where);
	}

	/// <summary>
	/// Stores the head's next node in b: the first node, or the head itself when the list is empty.
	/// </summary>
	internal unsafe static rh* HashListBegin(btb* a, rh* b)
	{
		*(int*)b = *(int*)(*(int*)a);
		return b;
	}

	internal unsafe static rl* HandleMapListBegin(bth* a, rl* b)
	{
		*(int*)b = *(int*)(*(int*)a);
		return b;
	}

	internal unsafe static rn* kpo(btm* a, rn* b)
	{
		*(int*)b = *(int*)(*(int*)a);
		return b;
	}

	/// <summary>
	/// Destructor: releases the bucket vector at offset 12, then clears the list at offset 4 and
	/// frees its head node.
	/// </summary>
	internal unsafe static void DestroyIntMapHash(bsw* a)
	{
		DestroyIntMapBuckets((bsz*)(((int)a) + 12));
		DestroyIntMapList((btb*)(((int)a) + 4));
		FreeIntMapListHead((btx*)(((int)a) + 4));
	}

	internal unsafe static void DestroyHandleMapHash(bsx* a)
	{
		DestroyHandleMapBuckets((btf*)(((int)a) + 12));
		DestroyHandleMapList((bth*)(((int)a) + 4));
		FreeHandleMapListHead((bub*)(((int)a) + 4));
	}

	internal unsafe static void DestroySecondIntMapHash(bsy* a)
	{
		DestroySecondIntMapBuckets((btk*)(((int)a) + 12));
		DestroySecondIntMapList((btm*)(((int)a) + 4));
		FreeSecondIntMapListHead((buf*)(((int)a) + 4));
	}

	internal unsafe static baw* CopySubMatches(baw* _First, baw* _Last, baw* _Dest)
	{
		for (; _First != _Last; _First = (baw*)(((int)_First) + 24), _Dest = (baw*)(((int)_Dest) + 24))
		{
			*(long*)_Dest = *(long*)_First;
			*(long*)(((int)_Dest) + 8) = *(long*)(((int)_First) + 8);
			*(long*)(((int)_Dest) + 16) = *(long*)(((int)_First) + 16);
		}
		return _Dest;
	}

	internal unsafe static blr* keo(blr* _First, blr* _Last, blr* _Dest, blp* _Al, _Nonscalar_ptr_iterator_tag __unnamed004)
	{
		for (; _First != _Last; _First = (blr*)(((int)_First) + 4), _Dest = (blr*)(((int)_Dest) + 4))
		{
			*(int*)_Dest = *(int*)_First;
		}
		return _Dest;
	}

	internal unsafe static void jgl(baw* _First, uint _Count, baw* _Val)
	{
		for (; _Count > 0u; _Count--, _First = (baw*)(((int)_First) + 24))
		{
			CopySubMatches(_Val, (baw*)(((int)_Val) + 24), _First);
		}
	}

	/// <summary>
	/// Chunk header: begin 0, curr 4, end 8, back 12, next 16. The first chunk holds at least 256
	/// slots, each later one at least half again the current one; every slot starts as a copy of t.
	/// </summary>
	internal unsafe static baw* SequenceStackGrow(bab* a, uint count, baw* t)
	{
		int back = *(int*)a;
		uint size = 256u;
		if (back != 0)
		{
			*(int*)(back + 4) = *(int*)(((int)a) + 8);
			size = SequenceStackChunkCapacity((bab.chunk*)back) * 3u / 2u;
		}
		if (size < count)
		{
			size = count;
		}
		int chunk = (int)@new(20u);
		int begin = (int)@new(size * 24u);
		jgl((baw*)begin, size, t);
		*(int*)chunk = begin;
		*(int*)(chunk + 4) = begin + (int)count * 24;
		*(int*)(chunk + 8) = begin + (int)size * 24;
		*(int*)(chunk + 12) = back;
		*(int*)(chunk + 16) = 0;
		if (back != 0)
		{
			*(int*)(back + 16) = chunk;
		}
		*(int*)a = chunk;
		*(int*)(((int)a) + 4) = begin;
		*(int*)(((int)a) + 8) = *(int*)(chunk + 4);
		*(int*)(((int)a) + 12) = *(int*)(chunk + 8);
		return (baw*)begin;
	}

	internal unsafe static void SequenceStackClear(bab* a)
	{
		int chunk = *(int*)a;
		if (chunk != 0)
		{
			// Back to the first chunk, then every chunk is freed walking forward.
			while (*(int*)(chunk + 12) != 0)
			{
				chunk = *(int*)(chunk + 12);
			}
			while (chunk != 0)
			{
				int next = *(int*)(chunk + 16);
				DestroySequenceStackChunk((bab.chunk*)chunk, 1u);
				chunk = next;
			}
		}
		*(int*)a = 0;
		*(int*)(((int)a) + 4) = 0;
		*(int*)(((int)a) + 8) = 0;
		*(int*)(((int)a) + 12) = 0;
	}

	/// <summary>
	/// The 28-byte extras: its reference count at 0, the sub-match sequence stack at 4, the cache
	/// of spare nested results (a list) at 20.
	/// </summary>
	internal unsafe static bao* ConstructResultsExtras(bao* a)
	{
		*(int*)a = 0;
		InitSequenceStack((bab*)(((int)a) + 4));
		InitNestedResultsList((bae*)(((int)a) + 20));
		return a;
	}

	internal unsafe static void DestroyResultsExtras(bao* a)
	{
		DestroyNestedResultsList((bae*)(((int)a) + 20));
		DestroySequenceStack((bab*)(((int)a) + 4));
	}

	/// <summary>
	/// The holder counts the object it holds: the new one's count is taken, then the older one's
	/// released, freeing it through DeleteResultsExtras at zero.
	/// </summary>
	internal unsafe static void ResetExtrasPointer(boost.bad* a, bao* p)
	{
		if (p != null)
		{
			*(int*)p = *(int*)p + 1;
		}
		int old = *(int*)a;
		*(int*)a = (int)p;
		if (old != 0 && --*(int*)old == 0)
		{
			DeleteResultsExtras((bao*)old);
		}
	}

	internal unsafe static void iuq(fj* a)
	{
		// The sentry's word at 0 is its last node, at 4 its first; a node links the same way.
		int node = *(int*)(((int)a) + 4);
		int next = *(int*)(node + 4);
		*(int*)(((int)a) + 4) = next;
		*(int*)next = (int)a;
		DestroyNestedResultsNode((fj.node*)node, 1u);
	}

	/// <summary>
	/// Teardown of the 88-byte results object: regex id 0, sub-match vector 4 (count, array), base
	/// iterator 12 and prefix 20, suffix 36 (optionals), nested results list 52, counted extras 60,
	/// counted traits 64, action-argument map 68 (head, size), named-mark vector 76.
	/// </summary>
	internal unsafe static void DestroyMatchResults(azx* a)
	{
		DestroyNamedMarkVector((bap*)(((int)a) + 76));
		ActionArgMapErase((fh*)(((int)a) + 68), (bbm*)(*(int*)(*(int*)(((int)a) + 68) + 4)));
		FreeActionArgMapHead((bbe*)(((int)a) + 68));
		DestroyTraitsPtr((boost.baq*)(((int)a) + 64));
		int extras = *(int*)(((int)a) + 60);
		if (extras != 0 && --*(int*)extras == 0)
		{
			DeleteResultsExtras((bao*)extras);
		}
		DestroyNestedResultsList((bae*)(((int)a) + 52));
		DestroyOptionalSubMatch((bax*)(((int)a) + 36));
		DestroyOptionalSubMatch((bax*)(((int)a) + 20));
		DestroyOptionalBaseIterator((bay*)(((int)a) + 12));
	}

	/// <summary>
	/// Updates the dependents after the references changed (ivq's second step): each live
	/// dependent takes this object's self pointer and all its references into its own references.
	/// Tracking part: references (set of shared pointers) 0, dependents (set of weak pointers) 8,
	/// self pointer 16.
	/// </summary>
	internal unsafe static void ixf(azb* a)
	{
		// Scratch below 2 GB: an insert result at 0, a weak iterator at 8, a set iterator at 24.
		int tmp = (int)@new(28u);
		int deps = ((int)a) + 8;
		*(int*)(tmp + 8) = 0;
		*(int*)(tmp + 12) = 0;
		*(int*)(tmp + 16) = *(int*)*(int*)deps;
		*(int*)(tmp + 20) = deps;
		WeakIteratorSatisfy((bcb*)(tmp + 8));
		while (*(int*)(tmp + 16) != *(int*)deps)
		{
			dz* refs = (dz*)(*(int*)(tmp + 8));
			SharedPtrSetInsert(refs, (bcz*)tmp, (boost.age*)(((int)a) + 16));
			for (*(int*)(tmp + 24) = *(int*)*(int*)a; *(int*)(tmp + 24) != *(int*)a; IncrementReferenceSetIterator((dx*)(tmp + 24)))
			{
				SharedPtrSetInsert(refs, (bcz*)tmp, ReferenceSetIteratorValue((dx*)(tmp + 24)));
			}
			IncrementWeakIterator((bcc*)(tmp + 8));
		}
		DestroyWeakIterator((bcb*)(tmp + 8));
		delete((void*)tmp);
	}

	/// <summary>
	/// Adds this object as a dependent of everything it references (ivq's first step): each
	/// referenced object other than this one takes this one's self pointer and this one's live
	/// dependents, less itself, into its dependents.
	/// </summary>
	internal unsafe static void ixg(azb* a)
	{
		// Scratch below 2 GB: an insert result at 0, a set iterator at 8, a filtering iterator
		// (weak iterator 12, the object it skips 28, end weak iterator 32) at 12.
		int tmp = (int)@new(48u);
		int deps = ((int)a) + 8;
		for (*(int*)(tmp + 8) = *(int*)*(int*)a; *(int*)(tmp + 8) != *(int*)a; IncrementReferenceSetIterator((dx*)(tmp + 8)))
		{
			int r = *(int*)ReferenceSetIteratorValue((dx*)(tmp + 8));
			if (r == (int)a)
			{
				continue;
			}
			WeakPtrSetInsert((bbv*)(r + 8), (bcy*)tmp, (boost.age*)(((int)a) + 16));
			int f = tmp + 12;
			*(int*)f = 0;
			*(int*)(f + 4) = 0;
			*(int*)(f + 8) = *(int*)*(int*)deps;
			*(int*)(f + 12) = deps;
			WeakIteratorSatisfy((bcb*)f);
			*(int*)(f + 16) = r;
			*(int*)(f + 20) = 0;
			*(int*)(f + 24) = 0;
			*(int*)(f + 28) = *(int*)deps;
			*(int*)(f + 32) = deps;
			FilterIteratorSatisfyPredicate((bco*)f);
			while (*(int*)(f + 8) != *(int*)(f + 28))
			{
				WeakPtrSetInsert((bbv*)(r + 8), (bcy*)tmp, (boost.age*)f);
				FilterIteratorIncrement((bco*)f);
			}
			DestroyWeakIterator((bcb*)f);
		}
		delete((void*)tmp);
	}

	internal unsafe static void IncrementWeakPtrSetIterator(bdb* a)
	{
		*(int*)a = TreeStep(*(int*)a, 8);
	}

	/// <summary>
	/// Weak iterator: the current entry as a shared pointer (object 0, count 4), the position in the
	/// set 8, the set 12. Entries whose use count is gone are stepped over (they stay in the set).
	/// At the end the current pointer is empty.
	/// </summary>
	internal unsafe static void WeakIteratorSatisfy(bcb* a)
	{
		int previous = *(int*)(((int)a) + 4);
		*(int*)a = 0;
		*(int*)(((int)a) + 4) = 0;
		while (*(int*)(((int)a) + 8) != *(int*)*(int*)(((int)a) + 12))
		{
			int entry = *(int*)(((int)a) + 8) + 16;
			int count = *(int*)(entry + 4);
			if (count != 0 && *(int*)(count + 4) != 0)
			{
				*(int*)(count + 4) = *(int*)(count + 4) + 1;
				*(int*)a = *(int*)entry;
				*(int*)(((int)a) + 4) = count;
				break;
			}
			IncrementWeakPtrSetIterator((bdb*)(((int)a) + 8));
		}
		if (previous != 0)
		{
			ReleaseSharedCount((uint)previous);
		}
	}

	internal unsafe static void ixz(bcb* a, bcb* that)
	{
		int count = *(int*)(((int)that) + 4);
		if (count != 0)
		{
			*(int*)(count + 4) = *(int*)(count + 4) + 1;
		}
		int previous = *(int*)(((int)a) + 4);
		*(int*)a = *(int*)that;
		*(int*)(((int)a) + 4) = count;
		if (previous != 0)
		{
			ReleaseSharedCount((uint)previous);
		}
		*(int*)(((int)a) + 8) = *(int*)(((int)that) + 8);
		*(int*)(((int)a) + 12) = *(int*)(((int)that) + 12);
	}

	/// <summary>
	/// Releases a use of a shared count block (use count 4, weak count 8). The object it owns is
	/// disposed of by code this project does not hold; the block goes when the weak count, which
	/// the uses hold one of, reaches zero too.
	/// </summary>
	internal unsafe static void ReleaseSharedCount(uint pi)
	{
		if (--*(int*)(pi + 4) == 0 && --*(int*)(pi + 8) == 0)
		{
			delete((void*)pi);
		}
	}

	/// <summary>
	/// p is the count of an object whose table pointer sits at p - 4; at zero the object's block
	/// is freed (its virtual destructor is code this project does not hold).
	/// </summary>
	internal unsafe static void jjh(uint p)
	{
		if (--*(int*)p == 0)
		{
			delete((void*)(p - 4u));
		}
	}

	internal unsafe static void jjj(uint p)
	{
		if (--*(int*)p == 0)
		{
			delete((void*)(p - 4u));
		}
	}

	internal unsafe static void ReleaseCountedTraits(uint p)
	{
		if (--*(int*)p == 0)
		{
			delete((void*)(p - 4u));
		}
	}

	internal unsafe static void izx(boost.bcn* a)
	{
		int pi = *(int*)(((int)a) + 4);
		if (pi != 0 && --*(int*)(pi + 8) == 0)
		{
			delete((void*)pi);
		}
	}

	internal unsafe static void AssignCountedPointerVector(bgy* a, bgy* _Right)
	{
		if (a == _Right)
		{
			return;
		}
		CountedPtrVectorDestroyRange(a, (beq*)(*(int*)a), (beq*)(*(int*)(((int)a) + 4)));
		int first = *(int*)_Right;
		int last = *(int*)(((int)_Right) + 4);
		int dest = *(int*)a;
		uint capacity = (uint)(*(int*)(((int)a) + 8) - dest) >> 2;
		uint count = (uint)(last - first) >> 2;
		if (capacity < count)
		{
			if (dest != 0)
			{
				FreeNativeArray32((void*)dest, capacity, 4u);
			}
			dest = (int)CountedPtrVectorAllocate(null, count);
			*(int*)a = dest;
			*(int*)(((int)a) + 8) = dest + (int)count * 4;
		}
		for (; first != last; first += 4, dest += 4)
		{
			int p = *(int*)first;
			if (p != 0)
			{
				*(int*)(p + 4) = *(int*)(p + 4) + 1;
			}
			*(int*)dest = p;
		}
		*(int*)(((int)a) + 4) = dest;
	}

	internal unsafe static void jyu(fi* a, fi* _Right)
	{
		if (a == _Right)
		{
			return;
		}
		int dest = *(int*)a;
		uint capacity = (uint)(*(int*)(((int)a) + 8) - dest) >> 1;
		uint count = (uint)(*(int*)(((int)_Right) + 4) - *(int*)_Right) >> 1;
		if (capacity < count)
		{
			if (dest != 0)
			{
				FreeNativeArray32((void*)dest, capacity, 2u);
			}
			dest = (int)AllocateNativeArray32(count, 2u, true);
			*(int*)a = dest;
			*(int*)(((int)a) + 8) = dest + (int)count * 2;
		}
		*(int*)(((int)a) + 4) = (int)CopyWideCharRange((ushort*)(*(int*)_Right), (ushort*)(*(int*)(((int)_Right) + 4)), (ushort*)dest, null);
	}

	internal unsafe static void kad(bks* a, bks* _Right)
	{
		if (a == _Right)
		{
			return;
		}
		int dest = *(int*)a;
		uint capacity = (uint)(*(int*)(((int)a) + 8) - dest) >> 2;
		uint count = (uint)(*(int*)(((int)_Right) + 4) - *(int*)_Right) >> 2;
		if (capacity < count)
		{
			if (dest != 0)
			{
				FreeNativeArray32((void*)dest, capacity, 4u);
			}
			dest = (int)kax(null, count);
			*(int*)a = dest;
			*(int*)(((int)a) + 8) = dest + (int)count * 4;
		}
		*(int*)(((int)a) + 4) = (int)kef((blr*)(*(int*)_Right), (blr*)(*(int*)(((int)_Right) + 4)), (blr*)dest, null);
	}

	/// <summary>
	/// Copy-constructs a results object (layout at DestroyMatchResults) into raw storage. The map and the named
	/// marks are always copied; the matched state (sub-matches into this object's own extras,
	/// base, prefix, suffix, nested results, traits) only when that holds a match.
	/// </summary>
	internal unsafe static void kbv(azx* a, azx* that)
	{
		*(int*)a = *(int*)that;
		ConstructSubMatchVector((bah*)(((int)a) + 4));
		InitOptionalBaseIterator((bay*)(((int)a) + 12));
		InitOptionalSubMatch((bax*)(((int)a) + 20));
		InitOptionalSubMatch((bax*)(((int)a) + 36));
		*(int*)(((int)a) + 60) = 0;
		*(int*)(((int)a) + 64) = 0;
		InitActionArgMap((bbe*)(((int)a) + 68), null, null);
		int head = *(int*)(((int)a) + 68);
		int root = CopyMapNodes((fh*)(((int)a) + 68), *(int*)(*(int*)(((int)that) + 68) + 4), head);
		if (root != head)
		{
			int min = root;
			while (*(sbyte*)(*(int*)min + 13) == 0)
			{
				min = *(int*)min;
			}
			int max = root;
			while (*(sbyte*)(*(int*)(max + 8) + 13) == 0)
			{
				max = *(int*)(max + 8);
			}
			*(int*)head = min;
			*(int*)(head + 4) = root;
			*(int*)(head + 8) = max;
			*(int*)(((int)a) + 72) = *(int*)(((int)that) + 72);
		}
		InitNamedMarkVector((bap*)(((int)a) + 76));
		uint marks = NamedMarkVectorSize((bap*)(((int)that) + 76));
		if (marks != 0u)
		{
			int dest = (int)AllocateNativeArray32(marks, 28u, true);
			*(int*)(((int)a) + 76) = dest;
			*(int*)(((int)a) + 84) = dest + (int)marks * 28;
			for (int src = *(int*)(((int)that) + 76); src != *(int*)(((int)that) + 80); src += 28, dest += 28)
			{
				ConstructString((pd*)dest, (pd*)src);
				*(int*)(dest + 24) = *(int*)(src + 24);
			}
			*(int*)(((int)a) + 80) = dest;
		}
		uint size = (uint)*(int*)(((int)that) + 4);
		if (size == 0u || *(sbyte*)(*(int*)(((int)that) + 8) + 8) == 0)
		{
			InitNestedResultsList((bae*)(((int)a) + 52));
			return;
		}
		// Every slot starts as an empty sub-match at that's base, as the sequence stack fills it.
		int empty = (int)@new(24u);
		int base0 = *(int*)(((int)that) + 16);
		*(int*)empty = base0;
		*(int*)(empty + 4) = base0;
		*(int*)(empty + 8) = 0;
		*(int*)(empty + 12) = 0;
		*(int*)(empty + 16) = base0;
		*(int*)(empty + 20) = 0;
		bao* extras = MatchResultsExtras(a);
		baw* subs = SequenceStackPushSequence((bab*)(((int)extras) + 4), size, (baw*)empty, default(fill_t));
		delete((void*)empty);
		InitSubMatchVector((bah*)(((int)a) + 4), subs, size, (bah*)(((int)that) + 4));
		kcg((bay*)(((int)a) + 12), (bay*)(((int)that) + 12));
		kcf((bax*)(((int)a) + 20), (bax*)(((int)that) + 20));
		kcf((bax*)(((int)a) + 36), (bax*)(((int)that) + 36));
		kbx((fj*)(((int)a) + 52), (fj*)(((int)that) + 52));
		int traits = *(int*)(((int)that) + 64);
		if (traits != 0)
		{
			*(int*)(traits + 4) = *(int*)(traits + 4) + 1;
		}
		*(int*)(((int)a) + 64) = traits;
	}

	/// <summary>
	/// Copies the map subtree at node under parent, giving the new subtree's root (head when empty).
	/// </summary>
	private unsafe static int CopyMapNodes(fh* map, int node, int parent)
	{
		if (*(sbyte*)(node + 13) != 0)
		{
			return *(int*)map;
		}
		int copy = (int)ker(map, (bcm*)(node + 16), default(fh._Copy_tag), default(di));
		*(int*)(copy + 4) = parent;
		*(sbyte*)(copy + 12) = *(sbyte*)(node + 12);
		*(int*)copy = CopyMapNodes(map, *(int*)node, copy);
		*(int*)(copy + 8) = CopyMapNodes(map, *(int*)(node + 8), copy);
		return copy;
	}

	internal unsafe static void kbx(fj* a, fj* that)
	{
		InitNestedResultsList((bae*)a);
		for (int node = *(int*)(((int)that) + 4); node != (int)that; node = *(int*)(node + 4))
		{
			int copy = (int)@new(96u);
			kbu((fj.node*)copy, (azx*)(node + 8));
			*(int*)copy = *(int*)a;
			*(int*)(copy + 4) = (int)a;
			*(int*)(*(int*)a + 4) = copy;
			*(int*)a = copy;
		}
	}

	internal unsafe static void kcf(bax* a, bax* rhs)
	{
		*(sbyte*)a = 0;
		if (*(byte*)rhs != 0)
		{
			*(int*)(((int)a) + 4) = *(int*)(((int)rhs) + 4);
			*(int*)(((int)a) + 8) = *(int*)(((int)rhs) + 8);
			*(sbyte*)(((int)a) + 12) = *(sbyte*)(((int)rhs) + 12);
			*(sbyte*)a = 1;
		}
	}

	internal unsafe static void kcg(bay* a, bay* rhs)
	{
		*(sbyte*)a = 0;
		if (*(byte*)rhs != 0)
		{
			*(int*)(((int)a) + 4) = *(int*)(((int)rhs) + 4);
			*(sbyte*)a = 1;
		}
	}

	/// <summary>
	/// std::basic_streambuf's part of the buffer keeps its areas as 32-bit addresses: the get area's
	/// first, next and end at 4, 8 and 12, the put area's first, next and end at 16, 20 and 24.
	/// </summary>
	internal unsafe static char* StreamBufEback(qy* a)
	{
		return (char*)(*(int*)(((int)a) + 4));
	}

	internal unsafe static char* StreamBufGptr(qy* a)
	{
		return (char*)(*(int*)(((int)a) + 8));
	}

	internal unsafe static char* StreamBufEgptr(qy* a)
	{
		return (char*)(*(int*)(((int)a) + 12));
	}

	internal unsafe static char* StreamBufPptr(qy* a)
	{
		return (char*)(*(int*)(((int)a) + 20));
	}

	internal unsafe static char* StreamBufEpptr(qy* a)
	{
		return (char*)(*(int*)(((int)a) + 24));
	}

	internal unsafe static void StreamBufSetg(qy* a, char* _First, char* _Next, char* _Last)
	{
		*(int*)(((int)a) + 4) = (int)_First;
		*(int*)(((int)a) + 8) = (int)_Next;
		*(int*)(((int)a) + 12) = (int)_Last;
	}

	/// <summary>
	/// Sets the put area; its next position starts at its first.
	/// </summary>
	internal unsafe static void StreamBufSetp(qy* a, char* _First, char* _Last)
	{
		*(int*)(((int)a) + 16) = (int)_First;
		*(int*)(((int)a) + 20) = (int)_First;
		*(int*)(((int)a) + 24) = (int)_Last;
	}

	internal unsafe static void StreamBufGbump(qy* a, int _Off)
	{
		*(int*)(((int)a) + 8) += _Off * 2;
	}

	/// <summary>
	/// A locale holds its shared implementation block's address at 0; the block holds the count of
	/// locales sharing it at 0 and is freed when the last one goes.
	/// </summary>
	internal unsafe static void ReleaseLocale(locale* a)
	{
		uint impl = (uint)(*(int*)a);
		int count = *(int*)impl - 1;
		*(int*)impl = count;
		if (count == 0)
		{
			DeleteAtAddress(impl);
		}
	}

	internal unsafe static void ConstructOptionalLocale(rb* a, locale* val)
	{
		uint impl = (uint)(*(int*)val);
		*(int*)impl += 1;
		*(int*)(((int)a) + 4) = (int)impl;
		*(sbyte*)a = 1;
	}

	/// <summary>
	/// A format item (120 bytes): argument number at 0, result string at 4, appendix string at 28,
	/// format state at 56 (48 bytes, 8-byte aligned for its 64-bit width; optional locale at 88),
	/// truncation at 104, padding scheme at 112.
	/// </summary>
	internal unsafe static void DestroyFormatItem(boost.io.detail.qd* a)
	{
		DestroyFormatState((boost.io.detail.qc*)(((int)a) + 56));
		TidyString((std.pd*)(((int)a) + 28), true, 0u);
		TidyString((std.pd*)(((int)a) + 4), true, 0u);
	}

	/// <summary>
	/// The format object (156 bytes): items at 0, bound flags at 12 (vector&lt;bool&gt;: word
	/// vector and bit count), style, current and argument count at 28, 32, 36, dumped flag at 40,
	/// prefix string at 44, exceptions byte at 68, stream buffer (72 bytes) at 72, optional locale at
	/// 144.
	/// </summary>
	internal unsafe static void DestroyFormat(boost.qa* a)
	{
		DestroyOptionalLocale((rb*)(((int)a) + 144));
		AltStringBufClearBuffer((boost.io.qx*)(((int)a) + 72));
		TidyString((std.pd*)(((int)a) + 44), true, 0u);
		gli((std.qp*)(((int)a) + 12));
		TidyFormatItemVector((std.qj*)a);
	}

	internal static unsafe HHOOK__* notifyHook;

	internal static bool axWinInitDone;
}
