using System.Runtime.InteropServices;
using System.Security;

partial class Module1
{
    internal unsafe static void* AllocateNativeArray(ulong _Count, ulong _Sz, bool _Try_aligned_allocation)
    {
        if (uint.MaxValue < (_Count | _Sz))
        {
            ThrowBadArrayNewLength();
        }
        return AllocateNativeArray32((uint)_Count, (uint)_Sz, _Try_aligned_allocation);
    }

    internal unsafe static void FreeNativeArray(void* _Ptr, ulong _Count, ulong _Sz)
    {
        FreeNativeArray32(_Ptr, (uint)_Count, (uint)_Sz);
    }

    internal unsafe static void* AllocateNative(ulong _Size)
    {
        if (uint.MaxValue < _Size)
        {
            ThrowBadArrayNewLength();
        }
        return @new((uint)_Size);
    }

    internal unsafe static void FreeNative(void* _Ptr)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Raises the HRESULT as comsupp's _com_error does: the exception's HResult is hr.
    /// </summary>
    internal static void _com_issue_error(int hr)
    {
        throw new COMException(null, hr);
    }

    [DllImport("oleaut32.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="VariantInit", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void VariantInit(tagVARIANT* pvarg);

    [DllImport("oleaut32.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="VariantCopy", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int VariantCopy(tagVARIANT* pvargDest, tagVARIANT* pvargSrc);

    internal unsafe static void DestroyLocale(std.locale* locale)
    {
        ReleaseLocale(locale);
    }

    internal unsafe static void NoopWide(void* ptr, ushort* value)
    {
    }

    /// <summary>
    /// The window part keeps nothing this code writes (SetVlWindow stores nothing), so nothing is
    /// released.
    /// </summary>
    internal unsafe static void DestroyVl(ATL.vl* ptr)
    {
    }

    /// <summary>
    /// The host window holds no field this code writes and no COM object exists here, so its
    /// interface slots are all null and nothing is released.
    /// </summary>
    internal unsafe static void DestroyHostWindow(ATL.CAxHostWindow* hostWindow)
    {
    }

    /// <summary>
    /// No term functions are registered and the module holds nothing this code writes, so there is
    /// nothing to run or release.
    /// </summary>
    internal unsafe static void TermAtlModule(ATL.CAtlModule* module)
    {
    }

    /// <summary>
    /// Frees the array's buffer of string pointers (held at 0) with the C runtime free and clears the
    /// slot; the strings themselves are not freed.
    /// </summary>
    internal unsafe static void ReleaseAeeBuffer(ATL.aee* ptr)
    {
        free((void*)(*(long*)ptr));
        *(long*)ptr = 0;
    }

    /// <summary>
    /// boost's refcount_ptr adopt: releases the held container, freed when its count drops to zero,
    /// then holds and counts the given one. The count is the int at 56, after the vtable, the
    /// error-info map (16 bytes) and the diagnostic string (32 bytes).
    /// </summary>
    internal unsafe static void AdoptErrorInfo(boost.exception_detail.uf* target, boost.exception_detail.error_info_container* container)
    {
        long held = *(long*)target;
        if (held != 0 && --*(int*)(held + 56) == 0)
        {
            FreeNative((void*)held);
        }
        *(long*)target = (long)container;
        if (container != null)
        {
            ++*(int*)((long)container + 56);
        }
    }

    /// <summary>
    /// The application object, set by the program's start.
    /// </summary>
    internal unsafe static altatro.KApplication* application;
}
