/*
 * Raw-pointer helpers for 32-bit wide-character strings, socket and profile wrappers, a growable
 * character stream buffer and boost format storage, all reading fixed byte offsets. A string keeps
 * up to seven characters plus a terminator inline in its first 16 bytes and switches to a heap
 * pointer at offset 0 once the capacity word at offset 20 reaches 8; the length sits at offset 16.
 * KString, KFilePath and KPrivateProfile are read through that same layout, so string routines are
 * reused on them by casting. Memory from AllocateNativeArray32 must be returned through
 * FreeNativeArray32 with the same count and element size, because blocks of 4096 bytes or more are
 * over-allocated and aligned. Destructors walk fixed-size element arrays (120 bytes for format
 * items, 4 bytes for uint vectors) before freeing their storage.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
	internal static unsafe void ghq(altatro.KSocketClient* self)
	{
	}

	internal unsafe static void ghr(altatro.KThread* self)
	{
	}

	internal unsafe static uint ghu(altatro.ml* self)
	{
		return 0u;
	}

	/// <summary>
	/// Reads the handle word stored at offset 8 of the object; ghu, for the same type, returns 0
	/// instead.
	/// </summary>
	internal unsafe static uint SocketHandle(altatro.ml* self)
	{
		return *(uint*)((IntPtr)((void*)self) + 8);
	}

	/// <summary>
	/// Ignores the object and returns the all-ones value.
	/// </summary>
	internal unsafe static uint InvalidSocketHandle(altatro.KSocket* self)
	{
		return uint.MaxValue;
	}

	internal unsafe static void gid(altatro.KSocketClient* self)
	{
	}

	/// <summary>
	/// Treats the KLTP client as a socket client at the same address, so the client must begin with
	/// the socket-client layout; the result is whatever ConnectClientSocket reports.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ConnectKltpClient(kltp.KKLTPClient* self, char* szHost, uint uPort)
	{
		return ConnectClientSocket((altatro.KSocketClient*)self, szHost, uPort);
	}

	/// <summary>
	/// Forwards straight to the wide-character Win32 call, which yields nDefault when the key is
	/// absent.
	/// </summary>
	internal unsafe static uint GetPrivateProfileInt(char* lpAppName, char* lpKeyName, int nDefault, char* lpFileName)
	{
		return GetPrivateProfileIntW(lpAppName, lpKeyName, nDefault, lpFileName);
	}

	/// <summary>
	/// Uses the profile object's leading string as the .ini file path and narrows the unsigned
	/// Win32 result back to int.
	/// </summary>
	internal unsafe static int ReadProfileInt(altatro.KPrivateProfile* self, char* szSection, char* szKey, int nDefault)
	{
		char* lpFileName;
		// A capacity of 8 or more means the path lives on the heap and offset 0 holds its pointer;
		// below that the characters are stored inline at the start of the object.
		if (8u <= *(uint*)((IntPtr)((void*)self) + 20))
		{
			lpFileName = (char*)(*(uint*)self);
		}
		else
		{
			lpFileName = (char*)((void*)self);
		}
		return (int)GetPrivateProfileIntW(szSection, szKey, nDefault, lpFileName);
	}

	internal unsafe static uint GetPrivateProfileString(char* lpAppName, char* lpKeyName, char* lpDefault, char* lpReturnedString, uint nSize, char* lpFileName)
	{
		return GetPrivateProfileStringW(lpAppName, lpKeyName, lpDefault, lpReturnedString, nSize, lpFileName);
	}

	internal unsafe static void gih(std._Container_base0* self, std._Container_base0* other)
	{
	}

	internal unsafe static void gii(std.pm* self, std.pm* _Right)
	{
	}

	internal unsafe static void gij(std.po* first, std.po* second, std.di tag)
	{
	}

	internal unsafe static void gij(std.po* _Left, std.po* _Right)
	{
	}

	internal unsafe static void gik(std.pm* self, std.pm* _Right)
	{
	}

	internal unsafe static char** gil(char** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Swaps the two character pointers themselves, not the text they point to; gin is identical.
	/// </summary>
	internal unsafe static void gim(char** _Left, char** _Right)
	{
		char* temp = *_Left;
		*_Left = *_Right;
		*_Right = temp;
	}

	internal unsafe static void gin(char** _Left, char** _Right)
	{
		char* temp = *_Left;
		*_Left = *_Right;
		*_Right = temp;
	}

	internal unsafe static char* gio(char* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Swaps the single 16-bit characters at the two addresses; giq is identical.
	/// </summary>
	internal unsafe static void gip(char* _Left, char* _Right)
	{
		char temp = *_Left;
		*(short*)_Left = *(short*)_Right;
		*_Right = temp;
	}

	internal unsafe static void giq(char* _Left, char* _Right)
	{
		char temp = *_Left;
		*(short*)_Left = *(short*)_Right;
		*_Right = temp;
	}

	/// <summary>
	/// Exchanges the first 16 bytes of two strings one 2-byte unit at a time, which swaps either
	/// inline text or a heap pointer without needing to know which is held. Both objects must share
	/// this layout, and a self-swap is skipped.
	/// </summary>
	internal unsafe static void SwapStringInlineBuffers(d.pr* _Left, d.pr* _Right)
	{
		if (_Left != _Right)
		{
			char* current = (char*)((void*)_Left);
			char* end = (char*)((void*)((IntPtr)((void*)_Left) + 16));
			// The loop runs exactly 8 times, one per 2-byte unit up to 16 bytes past _Left.
			if ((void*)_Left != (void*)end)
			{
				// Byte distance between the two objects; adding it to a position in _Left reaches
				// the matching position in _Right.
				int distance = (int)((byte*)_Right - (byte*)_Left);
				do
				{
					char* partner = (char*)((byte*)current + distance);
					char temp = *current;
					*current = *partner;
					*partner = temp;
					current++;
				}
				while (current != end);
			}
		}
	}

	internal unsafe static std.ps._Bxty* git(std.ps._Bxty* _Arg)
	{
		return _Arg;
	}

	internal unsafe static uint* giv(uint* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void giw(uint* _Left, uint* _Right)
	{
		uint temp = *_Left;
		*_Left = *_Right;
		*_Right = temp;
	}

	internal unsafe static std.pu* gix(std.pu* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Leaves the buffer untouched and zeroes only the length and capacity words; the other
	/// arguments are ignored. gja, gjr, gjs and lqf do the same.
	/// </summary>
	internal unsafe static std.pw* giy(std.pw* self, std._One_then_variadic_args_t tag, std.pu* _Val1)
	{
		*(int*)((IntPtr)((void*)self) + 16) = 0;
		*(int*)((IntPtr)((void*)self) + 20) = 0;
		return self;
	}

	internal unsafe static std.pu* giz(std.pu* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.pm* gja(std.pm* self, std.pu* _Al)
	{
		*(int*)((IntPtr)((void*)self) + 16) = 0;
		*(int*)((IntPtr)((void*)self) + 20) = 0;
		return self;
	}

	internal unsafe static std.pu* gjb(std.pu* self, std.pu* _Al)
	{
		return self;
	}

	internal unsafe static std.po* gjc(std.po* self, std.po* other, std._Nil nil)
	{
		return other;
	}

	/// <summary>
	/// Copy constructor: length and capacity are zeroed first so TidyString starts from an empty
	/// inline string, then _Right is assigned from position 0 with a count of uint.MaxValue.
	/// </summary>
	[SpecialName]
	internal unsafe static std.pd* ConstructString(std.pd* self, std.pd* _Right)
	{
		*(int*)((IntPtr)((void*)self) + 16) = 0;
		*(int*)((IntPtr)((void*)self) + 20) = 0;
		TidyString(self, false, 0u);
		StringAssign(self, _Right, 0u, uint.MaxValue);
		return self;
	}

	/// <summary>
	/// Swaps two strings: the buffers first through SwapStringInlineBuffers, then the length at offset 16 and the
	/// capacity at offset 20.
	/// </summary>
	internal unsafe static void SwapStrings(std.pd* self, std.pd* _Right)
	{
		if (self != _Right)
		{
			// Raw buffer bytes swap first; length and capacity must follow so each string's
			// capacity still says whether its new first 16 bytes hold text or a pointer.
			SwapStringInlineBuffers(self, _Right);
			uint size = *(uint*)((IntPtr)((void*)self) + 16);
			*(int*)((IntPtr)((void*)self) + 16) = *(int*)((IntPtr)((void*)_Right) + 16);
			*(int*)((IntPtr)((void*)_Right) + 16) = (int)size;
			uint capacity = *(uint*)((IntPtr)((void*)self) + 20);
			*(int*)((IntPtr)((void*)self) + 20) = *(int*)((IntPtr)((void*)_Right) + 20);
			*(int*)((IntPtr)((void*)_Right) + 20) = (int)capacity;
		}
	}

	/// <summary>
	/// Copies the string into a caller buffer of cchBuffer characters and returns the length
	/// actually in the buffer, counted by scanning to the terminator rather than taken from
	/// nLength.
	/// </summary>
	internal unsafe static int CopyKStringToBuffer(altatro.KString* self, char* lpBuffer, int cchBuffer, int nLength)
	{
		// A negative nLength copies the whole string through wcscpy_s, which treats a too-small
		// buffer as an error instead of truncating.
		if (nLength < 0)
		{
			char* source;
			if (8u <= *(uint*)((IntPtr)((void*)self) + 20))
			{
				source = (char*)(*(uint*)self);
			}
			else
			{
				source = (char*)((void*)self);
			}
			wcscpy_s(lpBuffer, (uint)cchBuffer, source);
		}
		else
		{
			// The clamp leaves room for the terminator: cchBuffer 5 with nLength 10 copies 4
			// characters and writes the null at index 4.
			if (nLength >= cchBuffer)
			{
				nLength = cchBuffer - 1;
			}
			char* source;
			if (8u <= *(uint*)((IntPtr)((void*)self) + 20))
			{
				source = (char*)(*(uint*)self);
			}
			else
			{
				source = (char*)((void*)self);
			}
			wcsncpy_s(lpBuffer, (uint)cchBuffer, source, (uint)nLength);
			// Explicit terminator at nLength; because the return value is recomputed below, an
			// embedded null in the source gives a shorter result.
			lpBuffer[nLength] = '\0';
		}
		// Length is measured here for both branches; an empty result returns 0 without entering
		// the loop.
		char* end = lpBuffer;
		if (*lpBuffer != '\0')
		{
			do
			{
				end++;
			}
			while (*end != '\0');
		}
		return (int)(end - lpBuffer);
	}

	internal unsafe static void DestroyPrivateProfile(altatro.KPrivateProfile* self)
	{
		DestroyKString((altatro.KString*)((void*)self));
	}

	internal unsafe static altatro.KFilePath* ConstructFilePath(altatro.KFilePath* self)
	{
		ConstructKString((altatro.KString*)((void*)self));
		return self;
	}

	/// <summary>
	/// Pairs with GetKStringBuffer in RenameFilePathExtension: if a scratch buffer pointer is
	/// stored at offset 24, its null-terminated text is measured, copied into the string, the
	/// buffer deleted and the pointer cleared, so a second call does nothing.
	/// </summary>
	internal unsafe static void ReleaseKStringBuffer(altatro.KString* self)
	{
		uint buffer = *(uint*)((IntPtr)((void*)self) + 24);
		if (buffer != 0u)
		{
			char* text = (char*)((void*)buffer);
			uint length;
			if (*text == '\0')
			{
				length = 0u;
			}
			else
			{
				char* end = text;
				do
				{
					end++;
				}
				while (*end != '\0');
				length = (uint)(end - text);
			}
			StringAssign((std.pd*)((void*)self), text, length);
			// Deletion must come after StringAssign, since the copy reads from this buffer.
			DeleteAtAddress(*(uint*)((IntPtr)((void*)self) + 24));
			*(int*)((IntPtr)((void*)self) + 24) = 0;
		}
	}

	/// <summary>
	/// Order matters: the extension is changed in the writable buffer GetKStringBuffer returns for
	/// 260, and the edit only reaches the string when ReleaseKStringBuffer copies it back.
	/// </summary>
	internal unsafe static altatro.KFilePath* RenameFilePathExtension(altatro.KFilePath* self, char* szExt)
	{
		PathRenameExtensionW(GetKStringBuffer((altatro.KString*)((void*)self), 260u), szExt);
		ReleaseKStringBuffer((altatro.KString*)((void*)self));
		return self;
	}

	[SpecialName]
	internal unsafe static std.pu* gjo(std.pu* self, std.pu* other)
	{
		return self;
	}

	internal unsafe static std.po* gjp(std.po* self, std.pu* _Right)
	{
		return self;
	}

	internal unsafe static std.pu* gjq(std.pu* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.ps* gjr(std.ps* self)
	{
		*(int*)((IntPtr)((void*)self) + 16) = 0;
		*(int*)((IntPtr)((void*)self) + 20) = 0;
		return self;
	}

	internal unsafe static std.pw* gjs(std.pw* self, std._One_then_variadic_args_t tag, std.pu* _Val1)
	{
		*(int*)((IntPtr)((void*)self) + 16) = 0;
		*(int*)((IntPtr)((void*)self) + 20) = 0;
		return self;
	}

	internal unsafe static std.pm* lqf(std.pm* self, std.pu* _Al)
	{
		*(int*)((IntPtr)((void*)self) + 16) = 0;
		*(int*)((IntPtr)((void*)self) + 20) = 0;
		return self;
	}

	internal unsafe static std.pu* gjo(std.pu* self)
	{
		return self;
	}

	internal unsafe static std.pd* ConstructString(std.pd* self)
	{
		*(int*)((IntPtr)((void*)self) + 16) = 0;
		*(int*)((IntPtr)((void*)self) + 20) = 0;
		TidyString(self, false, 0u);
		return self;
	}

	/// <summary>
	/// Reports whether _Ptr points into the string's current characters, the half-open range from
	/// data to data plus length. Null gives false; with length 5 at data D, D+4 gives true and D+5
	/// false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool StringContainsPointer(std.pd* self, char* _Ptr)
	{
		if (_Ptr != null)
		{
			char* start;
			uint capacity = *(uint*)((IntPtr)((void*)self) + 20);
			if (8u <= capacity)
			{
				start = (char*)(*(uint*)self);
			}
			else
			{
				start = (char*)((void*)self);
			}
			if (_Ptr >= start)
			{
				char* data;
				if (8u <= capacity)
				{
					data = (char*)(*(uint*)self);
				}
				else
				{
					data = (char*)((void*)self);
				}
				if (data + *(uint*)((IntPtr)((void*)self) + 16) > _Ptr)
				{
					return true;
				}
			}
		}
		return false;
	}

	/// <summary>
	/// Counts characters before the first null; the two C-string assignment methods below repeat
	/// this same scan inline.
	/// </summary>
	internal unsafe static uint CharTraitsLength(char* _First)
	{
		char* end;
		uint length;
		if (*_First == '\0')
		{
			length = 0u;
		}
		else
		{
			end = _First;
			do
			{
				end++;
			}
			while (*end != '\0');
			length = (uint)(end - _First);
		}
		return length;
	}

	/// <summary>
	/// Measures the C string and hands pointer and length to the three-argument StringAssign; _Ptr
	/// must not be null, since its first character is read.
	/// </summary>
	internal unsafe static std.pd* StringAssign(std.pd* self, char* _Ptr)
	{
		char* end;
		uint length;
		if (*_Ptr == '\0')
		{
			length = 0u;
		}
		else
		{
			end = _Ptr;
			do
			{
				end++;
			}
			while (*end != '\0');
			length = (uint)(end - _Ptr);
		}
		return StringAssign(self, _Ptr, length);
	}

	/// <summary>
	/// Behaves the same as the C-string StringAssign above.
	/// </summary>
	internal unsafe static std.pd* StringAssignOperator(std.pd* self, char* _Ptr)
	{
		char* end;
		uint length;
		if (*_Ptr == '\0')
		{
			length = 0u;
		}
		else
		{
			end = _Ptr;
			do
			{
				end++;
			}
			while (*end != '\0');
			length = (uint)(end - _Ptr);
		}
		return StringAssign(self, _Ptr, length);
	}

	internal unsafe static altatro.KFilePath* ConstructFilePath(altatro.KFilePath* self, char* src)
	{
		ConstructKString((altatro.KString*)((void*)self), src);
		return self;
	}

	internal unsafe static void gjx(std.qb* self)
	{
	}

	/// <summary>
	/// The only member destroyed is the optional locale at offset 32.
	/// </summary>
	internal unsafe static void DestroyFormatState(boost.io.detail.qc* self)
	{
		boost.rf* optional = (boost.rf*)((IntPtr)((void*)self) + 32);
		DestroyOptionalLocale((boost.optional_detail.rb*)((void*)optional));
	}

	/// <summary>
	/// Deleting destructor: bit 0 of flags frees the 120-byte object after destruction; without it
	/// only the members are destroyed and the memory stays with the caller.
	/// </summary>
	internal unsafe static void* FormatItemDeletingDestructor(boost.io.detail.qd* self, uint flags)
	{
		DestroyFormatItem(self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 120u);
		}
		return (void*)self;
	}

	internal unsafe static void gkb(std.qe* self, boost.io.detail.qd* _Ptr)
	{
		DestroyFormatItem(_Ptr);
	}

	internal unsafe static void gkc(std.qe* _Al, boost.io.detail.qd* _Ptr)
	{
		DestroyFormatItem(_Ptr);
	}

	internal unsafe static void gkd(std.qg* self, boost.io.detail.qd* _Ptr)
	{
		DestroyFormatItem(_Ptr);
	}

	internal unsafe static boost.io.detail.qd* gke(boost.io.detail.qd* _Val, std.di tag)
	{
		return _Val;
	}

	internal unsafe static boost.io.detail.qd* gkf(boost.io.detail.qd* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Walks 120-byte elements from _First up to but not including _Last, so _Last must lie a whole
	/// number of elements past _First.
	/// </summary>
	internal unsafe static void DestroyFormatItemRange(boost.io.detail.qd* _First, boost.io.detail.qd* _Last, std.qg* _Al, std._Nonscalar_ptr_iterator_tag tag)
	{
		while (_First != _Last)
		{
			DestroyFormatItem(_First);
			_First = (boost.io.detail.qd*)((void*)((IntPtr)((void*)_First) + 120));
		}
	}

	internal unsafe static std._Nonscalar_ptr_iterator_tag gkh(boost.io.detail.qd* first, boost.io.detail.qd* last)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static void DestroyFormatItemRange(boost.io.detail.qd* _First, boost.io.detail.qd* _Last, std.qg* _Al)
	{
		boost.io.detail.qd* current = _First;
		while (current != _Last)
		{
			DestroyFormatItem(current);
			current = (boost.io.detail.qd*)((void*)((IntPtr)((void*)current) + 120));
		}
	}

	internal unsafe static void gki(std.qj* self, boost.io.detail.qd* _First, boost.io.detail.qd* _Last)
	{
		boost.io.detail.qd* current = _First;
		while (current != _Last)
		{
			DestroyFormatItem(current);
			current = (boost.io.detail.qd*)((void*)((IntPtr)((void*)current) + 120));
		}
	}

	/// <summary>
	/// _Count is an element count; FreeNativeArray32 multiplies it by 120 to choose the release
	/// path.
	/// </summary>
	internal unsafe static void gkj(std.qe* self, boost.io.detail.qd* _Ptr, uint _Count)
	{
		FreeNativeArray32((void*)_Ptr, _Count, 120u);
	}

	internal unsafe static void gkk(std.qg* self, boost.io.detail.qd* _Ptr, uint _Count)
	{
		FreeNativeArray32((void*)_Ptr, _Count, 120u);
	}

	internal unsafe static std.qg* gkl(std.qk* self)
	{
		return (std.qg*)((void*)self);
	}

	internal unsafe static std.qg* gkm(std.qb* self)
	{
		return (std.qg*)((void*)self);
	}

	/// <summary>
	/// The vector keeps its first, last and capacity-end pointers at offsets 0, 4 and 8.
	/// </summary>
	internal unsafe static boost.io.detail.qd** gkn(std.qb* self)
	{
		return (boost.io.detail.qd**)((void*)self);
	}

	internal unsafe static boost.io.detail.qd** gko(std.qb* self)
	{
		return (boost.io.detail.qd**)((void*)((IntPtr)((void*)self) + 4));
	}

	internal unsafe static std.ql* gkp(std.qk* self)
	{
		return (std.ql*)((void*)self);
	}

	internal unsafe static std.ql* gkq(std.qb* self)
	{
		return (std.ql*)((void*)self);
	}

	internal unsafe static boost.io.detail.qd** gkr(std.qb* self)
	{
		return (boost.io.detail.qd**)((void*)((IntPtr)((void*)self) + 8));
	}

	/// <summary>
	/// Runs DestroyFormatItem on each 120-byte element from first to last, frees the storage sized by the
	/// capacity end at offset 8, and then nulls all three pointers so a repeated call does nothing.
	/// </summary>
	internal unsafe static void TidyFormatItemVector(std.qj* self)
	{
		uint first = *(uint*)self;
		if (first != 0u)
		{
			boost.io.detail.qd* last = (boost.io.detail.qd*)(*(uint*)((IntPtr)((void*)self) + 4));
			boost.io.detail.qd* current = (boost.io.detail.qd*)((void*)first);
			if (current != last)
			{
				do
				{
					DestroyFormatItem(current);
					current = (boost.io.detail.qd*)((void*)((IntPtr)((void*)current) + 120));
				}
				while (current != last);
			}
			first = *(uint*)self;
			// Capacity in elements is the byte span to the capacity end divided by 120, e.g. 600
			// bytes gives 5, and must equal the count used at allocation.
			FreeNativeArray32((void*)first, (uint)((*(int*)((IntPtr)((void*)self) + 8) - (int)first) / 120), 120u);
			*(int*)self = 0;
			*(int*)((IntPtr)((void*)self) + 4) = 0;
			*(int*)((IntPtr)((void*)self) + 8) = 0;
		}
	}

	internal unsafe static void DestroyFormatItemVector(std.qj* self)
	{
		TidyFormatItemVector(self);
	}

	internal unsafe static void gku(std._Container_base0* self)
	{
	}

	internal unsafe static void gkv(std.qm* self)
	{
	}

	internal unsafe static void gkw(uint* _First, uint* _Last, std.qn* _Al, std._Scalar_ptr_iterator_tag tag)
	{
	}

	internal unsafe static std._Scalar_ptr_iterator_tag gkx(uint* first, uint* last)
	{
		return default(std._Scalar_ptr_iterator_tag);
	}

	internal unsafe static void gkw(uint* _First, uint* _Last, std.qn* _Al)
	{
	}

	internal unsafe static void gky(std.qp* self, uint* _First, uint* _Last)
	{
	}

	internal unsafe static void gkz(std.qq* self, uint* _Ptr, uint _Count)
	{
		FreeNativeArray32((void*)_Ptr, _Count, 4u);
	}

	internal unsafe static void gla(std.qn* self, uint* _Ptr, uint _Count)
	{
		FreeNativeArray32((void*)_Ptr, _Count, 4u);
	}

	internal unsafe static std.qn* glb(std.qr* self)
	{
		return (std.qn*)((void*)self);
	}

	internal unsafe static std.qn* glc(std.qm* self)
	{
		return (std.qn*)((void*)self);
	}

	internal unsafe static uint** gld(std.qm* self)
	{
		return (uint**)((void*)self);
	}

	internal unsafe static uint** gle(std.qm* self)
	{
		return (uint**)((void*)((IntPtr)((void*)self) + 4));
	}

	internal unsafe static std.qs* glf(std.qr* self)
	{
		return (std.qs*)((void*)self);
	}

	internal unsafe static std.qs* glg(std.qm* self)
	{
		return (std.qs*)((void*)self);
	}

	internal unsafe static uint** glh(std.qm* self)
	{
		return (uint**)((void*)((IntPtr)((void*)self) + 8));
	}

	/// <summary>
	/// Frees a vector of 4-byte elements with no per-element work; the count is the byte span to
	/// the end pointer at offset 8 shifted right by 2, e.g. 40 bytes gives 10, and all three
	/// pointers are zeroed after.
	/// </summary>
	internal unsafe static void gli(std.qp* self)
	{
		uint first = *(uint*)self;
		if (first != 0u)
		{
			FreeNativeArray32((void*)first, (uint)((int)(*(uint*)((IntPtr)((void*)self) + 8) - first) >> 2), 4u);
			*(int*)self = 0;
			*(int*)((IntPtr)((void*)self) + 4) = 0;
			*(int*)((IntPtr)((void*)self) + 8) = 0;
		}
	}

	internal unsafe static void glj(std.qp* self)
	{
		gli(self);
	}

	internal unsafe static void glk(std.qt* self)
	{
	}

	/// <summary>
	/// Frees the object as a 4-byte-element vector, so its first 12 bytes must have the same
	/// three-pointer layout; glm does the same.
	/// </summary>
	internal unsafe static void gll(std.qt* self)
	{
		gli((std.qp*)((void*)self));
	}

	internal unsafe static void glm(std.qu* self)
	{
		gli((std.qp*)((void*)self));
	}

	/// <summary>
	/// Destruction calls TidyString with true, whereas the constructors pass false after zeroing
	/// length and capacity.
	/// </summary>
	internal unsafe static void DestroyString(std.pd* self)
	{
		TidyString(self, true, 0u);
	}

	internal static uint glp()
	{
		return uint.MaxValue;
	}

	/// <summary>
	/// Requests _Count 2-byte characters with aligned allocation enabled, so 2048 characters or
	/// more take the aligned path; hint is ignored.
	/// </summary>
	internal unsafe static char* glq(std.pu* self, uint _Count, void* hint)
	{
		return (char*)AllocateNativeArray32(_Count, 2u, true);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CharTraitsEq(char* _Left, char* _Right)
	{
		return *(ushort*)_Left == *(ushort*)_Right;
	}

	/// <summary>
	/// Maps the end-of-file value 65535 to 0 and leaves every other value unchanged, so the result
	/// is never end-of-file.
	/// </summary>
	internal unsafe static ushort CharTraitsNotEof(ushort* _Meta)
	{
		ushort value = *_Meta;
		int result;
		if (value != 65535)
		{
			result = (int)value;
		}
		else
		{
			result = 0;
		}
		return (ushort)result;
	}

	/// <summary>
	/// Puts a character back by stepping the get pointer back one place. It fails with 65535 when
	/// there is no get area or nothing before the current position, or when bit 2 of the mode word
	/// at offset 64 is clear and meta differs from the character already there.
	/// </summary>
	internal unsafe static ushort AltStringBufPbackfail(boost.io.qx* self, ushort meta)
	{
		std.qy* stream = (std.qy*)((void*)self);
		if (StreamBufGptr(stream) != null && StreamBufEback(stream) < StreamBufGptr(stream))
		{
			if ((*(int*)((IntPtr)((void*)self) + 64) & 2) == 0 && meta != 65535)
			{
				char* previous = StreamBufGptr(stream) - 1;
				if (meta != *(ushort*)previous)
				{
					return ushort.MaxValue;
				}
			}
			// After stepping back, a real character overwrites the slot while 65535 only backs up;
			// the return uses the CharTraitsNotEof mapping, so a successful 65535 yields 0.
			StreamBufGbump(stream, -1);
			if (meta != 65535)
			{
				*(ushort*)StreamBufGptr(stream) = meta;
			}
			int result;
			if (meta != 65535)
			{
				result = (int)meta;
			}
			else
			{
				result = 0;
			}
			return (ushort)result;
		}
		return ushort.MaxValue;
	}

	/// <summary>
	/// Returns the character at the get pointer without advancing it, or 65535 when none is
	/// available.
	/// </summary>
	internal unsafe static ushort AltStringBufUnderflow(boost.io.qx* self)
	{
		std.qy* stream = (std.qy*)((void*)self);
		if (StreamBufGptr(stream) == null)
		{
			return ushort.MaxValue;
		}
		if (StreamBufGptr(stream) < StreamBufEgptr(stream))
		{
			return *(ushort*)StreamBufGptr(stream);
		}
		// The word at offset 56 is a high-water address raised to the put pointer, so characters
		// put since the get area was last set become readable.
		uint* seekHigh = (uint*)((IntPtr)((void*)self) + 56);
		// Runs only when bit 0 of the mode word is set and a put area exists. Example: gptr and
		// egptr at 10, pptr at 14, high-water 10: high-water becomes 14, egptr moves to 14 and the
		// character at 10 is returned.
		if ((*(int*)((IntPtr)((void*)self) + 64) & 1) != 0 && StreamBufPptr(stream) != null)
		{
			if (StreamBufGptr(stream) < StreamBufPptr(stream) || (uint)StreamBufGptr(stream) < *seekHigh)
			{
				if (*seekHigh < (uint)StreamBufPptr(stream))
				{
					*seekHigh = (uint)StreamBufPptr(stream);
				}
				StreamBufSetg(stream, StreamBufEback(stream), StreamBufGptr(stream), (char*)(*seekHigh));
				return *(ushort*)StreamBufGptr(stream);
			}
		}
		return ushort.MaxValue;
	}

	[return: MarshalAs(UnmanagedType.U2)]
	internal unsafe static char glw(ushort* _Meta)
	{
		return (char)(*_Meta);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool glx(ushort* _Left, ushort* _Right)
	{
		return *_Left == *_Right;
	}

	internal unsafe static ushort CharTraitsToIntType(char* _Ch)
	{
		return *(ushort*)_Ch;
	}

	internal static ushort CharTraitsEof()
	{
		return ushort.MaxValue;
	}

	/// <summary>
	/// Sums the two 64-bit values at offsets 0 and 8.
	/// </summary>
	internal unsafe static long gmb(std.ax* self)
	{
		return *(long*)((IntPtr)((void*)self) + 8) + *(long*)((void*)self);
	}

	/// <summary>
	/// Frees the character array only when the flag byte at offset 60 is set, then clears that
	/// flag, both areas and the high-water word, so a second call frees nothing.
	/// </summary>
	internal unsafe static void AltStringBufClearBuffer(boost.io.qx* self)
	{
		std.qy* stream = (std.qy*)((void*)self);
		if (*(sbyte*)((IntPtr)((void*)self) + 60) != 0)
		{
			char* end;
			if (StreamBufPptr(stream) != null)
			{
				end = StreamBufEpptr(stream);
			}
			else
			{
				end = StreamBufEgptr(stream);
			}
			// The count is the character span from eback to the put-area end, or to the get-area
			// end without a put area, and must match the allocation for FreeNativeArray32 to take
			// the same path.
			uint count = (uint)(end - StreamBufEback(stream));
			FreeNativeArray32((void*)StreamBufEback(stream), count, 2u);
		}
		*(sbyte*)((IntPtr)((void*)self) + 60) = 0;
		StreamBufSetg(stream, null, null, null);
		StreamBufSetp(stream, null, null);
		*(int*)((IntPtr)((void*)self) + 56) = 0;
	}

	/// <summary>
	/// Bit 0 of flags frees the 8-byte locale object after ReleaseLocale.
	/// </summary>
	internal unsafe static void* LocaleDeletingDestructor(std.locale* self, uint flags)
	{
		ReleaseLocale(self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 8u);
		}
		return (void*)self;
	}

	internal unsafe static std.locale* gmi(boost.optional_detail.rb* self, std.locale* p, boost.mpl.cw tag)
	{
		return p;
	}

	internal unsafe static void* gmj(boost.optional_detail.rd* self)
	{
		return (void*)self;
	}

	internal unsafe static std.locale* gmk(boost.optional_detail.rb* self)
	{
		return (std.locale*)((void*)((IntPtr)((void*)self) + 4));
	}

	internal unsafe static std.locale* gml(boost.optional_detail.rb* self)
	{
		return (std.locale*)((void*)((IntPtr)((void*)self) + 4));
	}

	/// <summary>
	/// Unlike DestroyOptionalLocale, releases the locale at offset 4 without checking the engaged
	/// byte, then clears it, so it applies only when a value is held.
	/// </summary>
	internal unsafe static void gmm(boost.optional_detail.rb* self, boost.mpl.cw tag)
	{
		ReleaseLocale((std.locale*)((void*)((IntPtr)((void*)self) + 4)));
		*(sbyte*)self = 0;
	}

	internal unsafe static boost.mpl.cw* gmn(boost.mpl.cw* p)
	{
		return p;
	}

	/// <summary>
	/// The byte at offset 0 marks whether a locale is held at offset 4; clearing it after release
	/// makes a repeated call do nothing.
	/// </summary>
	internal unsafe static void DestroyOptionalLocale(boost.optional_detail.rb* self)
	{
		if (*(byte*)self != 0)
		{
			ReleaseLocale((std.locale*)((void*)((IntPtr)((void*)self) + 4)));
			*(sbyte*)self = 0;
		}
	}

	internal unsafe static void gmq(boost.optional_detail.rb* self)
	{
		DestroyOptionalLocale(self);
	}

	internal unsafe static void gmr(boost.rf* self)
	{
		DestroyOptionalLocale((boost.optional_detail.rb*)((void*)self));
	}

	/// <summary>
	/// Bit 0 of flags frees the 156-byte format object after DestroyFormat.
	/// </summary>
	internal unsafe static void* FormatDeletingDestructor(boost.qa* self, uint flags)
	{
		DestroyFormat(self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 156u);
		}
		return (void*)self;
	}

	internal unsafe static void DestroyFilePath(altatro.KFilePath* self)
	{
		DestroyKString((altatro.KString*)((void*)self));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool gmw(std.pu* first, std.pu* second)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool gmx(std.po* _Left, std.po* _Right)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool gmy(std.po* _Left, std.po* _Right)
	{
		return false;
	}

	internal unsafe static void gmz(std.po* first, std.po* second, std.di tag)
	{
	}

	internal unsafe static void gmz(std.po* _Left, std.po* _Right)
	{
	}

	internal unsafe static void gna(std.pm* self, std.po* _Al)
	{
	}

	internal unsafe static uint* gnb(std.pm* self)
	{
		return (uint*)((void*)((IntPtr)((void*)self) + 16));
	}

	internal unsafe static uint StringSize(std.pd* self)
	{
		return *(uint*)((IntPtr)((void*)self) + 16);
	}

	/// <summary>
	/// Counts are in characters; shifting left by one gives bytes, e.g. 5 characters move 10 bytes,
	/// and memmove allows overlapping ranges.
	/// </summary>
	internal unsafe static char* wmemmove(char* _S1, char* _S2, uint _N)
	{
		return (char*)memmove((void*)_S1, (void*)_S2, _N << 1);
	}

	/// <summary>
	/// A zero count returns the destination without calling memmove.
	/// </summary>
	internal unsafe static char* CharTraitsMove(char* _First1, char* _First2, uint _Count)
	{
		char* result;
		if (_Count == 0u)
		{
			result = _First1;
		}
		else
		{
			result = (char*)memmove((void*)_First1, (void*)_First2, _Count << 1);
		}
		return result;
	}

	internal unsafe static uint gnh(std.pu* self)
	{
		return 2147483647u;
	}

	internal unsafe static uint gni(std.pu* _Al)
	{
		return 2147483647u;
	}

	internal unsafe static uint gnj(std.po* self, std._Nil nil)
	{
		return 2147483647u;
	}

	internal unsafe static std.po* gnk(std.pw* self)
	{
		return (std.po*)((void*)self);
	}

	internal unsafe static std.po* gnl(std.pm* self)
	{
		return (std.po*)((void*)self);
	}

	/// <summary>
	/// One below the 2147483647 that gnh, gni and gnj report.
	/// </summary>
	internal unsafe static uint StringMaxSize(std.pd* self)
	{
		return 2147483646u;
	}

	/// <summary>
	/// Zero count returns null without allocating; a byte size that would pass 32 bits throws
	/// through ThrowBadArrayNewLength.
	/// </summary>
	internal unsafe static void* AllocateNativeArray32(uint _Count, uint _Sz, [MarshalAs(UnmanagedType.U1)] bool _Try_aligned_allocation)
	{
		if (_Count == 0u)
		{
			return null;
		}
		// Division avoids computing an overflowing product: with _Sz 2, any count above 2147483647
		// is rejected.
		if (uint.MaxValue / _Sz < _Count)
		{
			ThrowBadArrayNewLength();
		}
		void* result;
		uint size = _Count * _Sz;
		// Large aligned requests get 35 extra bytes: 31 for rounding up to a 32-byte boundary and
		// 4 for the raw block address stored just below the returned pointer.
		if (_Try_aligned_allocation && 4096u <= size)
		{
			uint blockSize = size + 35u;
			// Catches the 35-byte addition wrapping around.
			if (blockSize <= size)
			{
				ThrowBadArrayNewLength();
			}
			uint block = (uint)@new(blockSize);
			// A null block goes to the CRT invalid-parameter handler, which does not return.
			if (block == 0u)
			{
				_invalid_parameter_noinfo_noreturn();
			}
			// Adding 35 and clearing the low five bits gives the first 32-byte boundary at least 4
			// bytes past the block: block 0x1004 yields 0x1020, 28 bytes in, with 0x1004 written
			// at 0x101C.
			result = (void*)((block + 35u) & 4294967264u);
			*(int*)((byte*)result - 4) = (int)block;
		}
		else
		{
			result = @new(size);
			if (result == null)
			{
				_invalid_parameter_noinfo_noreturn();
			}
		}
		return result;
	}

	internal unsafe static char* glq(std.pu* self, uint _Count)
	{
		return (char*)AllocateNativeArray32(_Count, 2u, true);
	}

	internal unsafe static char* gno(std.po* self, uint _Count)
	{
		return (char*)AllocateNativeArray32(_Count, 2u, true);
	}

	/// <summary>
	/// Placement form: returns _Where unchanged and allocates nothing.
	/// </summary>
	internal unsafe static void* @new(uint _Size, void* _Where)
	{
		return _Where;
	}

	/// <summary>
	/// Copies the pointer from source into *_Ptr only when _Ptr is non-null; gnq and gns are
	/// identical.
	/// </summary>
	internal unsafe static void gnp(std.pu* self, char** _Ptr, char** source)
	{
		if (_Ptr != null)
		{
			*_Ptr = *source;
		}
	}

	internal unsafe static void gnq(std.pu* _Al, char** _Ptr, char** source)
	{
		if (_Ptr != null)
		{
			*_Ptr = *source;
		}
	}

	internal unsafe static char** gnr(char** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void gns(std.po* self, char** _Ptr, char** source)
	{
		if (_Ptr != null)
		{
			*_Ptr = *source;
		}
	}

	internal unsafe static void gnu(std.pu* self, char** _Ptr)
	{
	}

	internal unsafe static void gnv(std.pu* _Al, char** _Ptr)
	{
	}

	internal unsafe static void gnw(std.po* self, char** _Ptr)
	{
	}

	internal unsafe static std.ps._Bxty* gnx(std.pm* self)
	{
		return (std.ps._Bxty*)((void*)self);
	}

	/// <summary>
	/// Releases memory from AllocateNativeArray32; _Count and _Sz must match the allocation so the same 4096-byte
	/// threshold decides whether the pointer is aligned.
	/// </summary>
	internal unsafe static void FreeNativeArray32(void* _Ptr, uint _Count, uint _Sz)
	{
		// Rejects a count whose byte size would exceed 32 bits, matching the check made when
		// allocating.
		if (_Count > uint.MaxValue / _Sz)
		{
			_invalid_parameter_noinfo_noreturn();
		}
		// For large blocks the raw address is read back from just below the pointer and checked
		// against the layout AllocateNativeArray32 writes: 32-byte aligned, below the pointer, and 4 to 35 bytes
		// away.
		if (4096u <= _Count * _Sz)
		{
			if (((uint)_Ptr & 31u) != 0u)
			{
				_invalid_parameter_noinfo_noreturn();
			}
			uint block = *(uint*)((byte*)_Ptr - 4);
			if (block >= (uint)_Ptr)
			{
				_invalid_parameter_noinfo_noreturn();
			}
			uint offset = (uint)_Ptr - block;
			if (4u > offset)
			{
				_invalid_parameter_noinfo_noreturn();
			}
			if (offset > 35u)
			{
				_invalid_parameter_noinfo_noreturn();
			}
			// The raw block, not the aligned pointer, is what delete receives.
			_Ptr = (void*)block;
		}
		delete(_Ptr);
	}

	internal unsafe static void gnz(std.pu* self, char* _Ptr, uint _Count)
	{
		FreeNativeArray32((void*)_Ptr, _Count, 2u);
	}

	internal unsafe static void goa(std.po* self, char* _Ptr, uint _Count)
	{
		FreeNativeArray32((void*)_Ptr, _Count, 2u);
	}

	internal unsafe static std.po* lqk(std.pw* self)
	{
		return (std.po*)((void*)self);
	}

	internal unsafe static std.po* lql(std.pm* self)
	{
		return (std.po*)((void*)self);
	}

	/// <summary>
	/// Address of the capacity word at offset 20; gnb and lqj give the length word at offset 16.
	/// </summary>
	internal unsafe static uint* gob(std.pm* self)
	{
		return (uint*)((void*)((IntPtr)((void*)self) + 20));
	}

	internal unsafe static std.ps* gog(std.pw* self)
	{
		return (std.ps*)((void*)self);
	}

	internal unsafe static std.ps* goh(std.pm* self)
	{
		return (std.ps*)((void*)self);
	}

	internal unsafe static void goj(char* _Left, char* _Right)
	{
		*(short*)_Left = *(short*)_Right;
	}

	internal unsafe static char* gok(char* _Val, std.di tag)
	{
		return _Val;
	}

	internal unsafe static char* gol(char* _Val)
	{
		return _Val;
	}

	internal unsafe static std.ps* lqn(std.pw* self)
	{
		return (std.ps*)((void*)self);
	}

	internal unsafe static std.ps* lqo(std.pm* self)
	{
		return (std.ps*)((void*)self);
	}

	internal unsafe static uint* lqj(std.pm* self)
	{
		return (uint*)((void*)((IntPtr)((void*)self) + 16));
	}

	/// <summary>
	/// Stores the new length and writes a null at that index in whichever buffer the capacity
	/// selects, so _Newsize must fit that buffer; with capacity 7 and size 3 the null lands in the
	/// inline array at character 3.
	/// </summary>
	internal unsafe static void SetStringLength(std.pd* self, uint _Newsize)
	{
		*(int*)((IntPtr)((void*)self) + 16) = (int)_Newsize;
		char* data;
		uint capacity = *(uint*)((IntPtr)((void*)self) + 20);
		if (8u <= capacity)
		{
			data = (char*)(*(uint*)self);
		}
		else
		{
			data = (char*)((void*)self);
		}
		data[_Newsize] = '\0';
	}

	internal unsafe static std.pd* StringAssign(std.pd* self, std.pd* _Right)
	{
		return StringAssign(self, _Right, 0u, uint.MaxValue);
	}

	/// <summary>
	/// Self-assignment is skipped and self returned; the plain StringAssign overload above always
	/// assigns.
	/// </summary>
	internal unsafe static std.pd* StringAssignOperator(std.pd* self, std.pd* _Right)
	{
		if (self != _Right)
		{
			StringAssign(self, _Right, 0u, uint.MaxValue);
		}
		return self;
	}

	/// <summary>
	/// KFilePath is assigned through its string layout, so the path copy is a full string copy.
	/// </summary>
	internal unsafe static altatro.KFilePath* AssignFilePath(altatro.KFilePath* self, altatro.KFilePath* src)
	{
		StringAssignOperator((std.pd*)((void*)self), (std.pd*)((void*)src));
		return self;
	}

	internal unsafe static char* wcsstr(char* _String, char* _SubStr)
	{
		return lqq(_String, _SubStr);
	}
}
