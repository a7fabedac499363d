using System;

partial class Module1
{
    internal unsafe static void* AllocateNativeArray(ulong _Count, ulong _Sz, bool _Try_aligned_allocation)
    {
        throw new NotImplementedException("issue 11");
    }

    internal unsafe static void FreeNativeArray(void* _Ptr, ulong _Count, ulong _Sz)
    {
        throw new NotImplementedException("issue 11");
    }

    internal unsafe static void* AllocateNative(ulong _Size)
    {
        throw new NotImplementedException("issue 11");
    }

    internal unsafe static void FreeNative(void* _Ptr)
    {
        throw new NotImplementedException("issue 11");
    }

    internal static void _com_issue_error(int hr)
    {
        throw new NotImplementedException("issue 11");
    }

    internal unsafe static void VariantInit(tagVARIANT* pvarg)
    {
        throw new NotImplementedException("issue 11");
    }

    internal unsafe static int VariantCopy(tagVARIANT* pvargDest, tagVARIANT* pvargSrc)
    {
        throw new NotImplementedException("issue 11");
    }

    internal unsafe static void DestroyLocale(std.locale* locale)
    {
        throw new NotImplementedException("issue 11");
    }

    internal unsafe static void NoopWide(void* ptr, ushort* value)
    {
        throw new NotImplementedException("issue 11");
    }

    internal unsafe static void DestroyVl(ATL.vl* ptr)
    {
        throw new NotImplementedException("issue 11");
    }

    internal unsafe static void DestroyHostWindow(ATL.CAxHostWindow* hostWindow)
    {
        throw new NotImplementedException("issue 11");
    }

    internal unsafe static void TermAtlModule(ATL.CAtlModule* module)
    {
        throw new NotImplementedException("issue 11");
    }

    internal unsafe static void ReleaseAeeBuffer(ATL.aee* ptr)
    {
        throw new NotImplementedException("issue 11");
    }

    internal unsafe static void AdoptErrorInfo(boost.exception_detail.uf* target, boost.exception_detail.error_info_container* container)
    {
        throw new NotImplementedException("issue 11");
    }

    /// <summary>
    /// The application object, set by the program's start.
    /// </summary>
    internal unsafe static altatro.KApplication* application;
}
