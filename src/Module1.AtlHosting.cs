/*
 * Gives fixed results for COM host-window and window callbacks, and reads, writes, swaps and
 * clears pointer-sized slots through raw pointers. The host-window callbacks return 0, return 1,
 * or return a negative failure code, and the void ones do nothing. Most slot helpers treat their
 * argument as the address of one 64-bit value: Read returns it cast to a pointer, Reset writes
 * zero, Take reads and then zeroes, Swap exchanges two slots, and As...PointerToPointer hands out
 * the slot's own address so a callee can fill it. Memory goes through AllocateNative/FreeNative,
 * AllocateNativeArray/FreeNativeArray and free, with element sizes of 8, 16 or 48 bytes. Negative
 * COM codes are raised by passing them to _com_issue_error.
 */
using System;
using System.Runtime.InteropServices;

partial class Module1
{
    /// <summary>
    /// Returns 0x80004001. That literal, 2147500033, exceeds int.MaxValue, so unchecked is needed;
    /// it wraps to -2147467263. Because the result is negative, ThrowIfFailed or any hr &lt; 0 test
    /// treats the call as failed. The value argument is never read.
    /// </summary>
    internal unsafe static int NotImplementedWithInt(ATL.CAxHostWindow* hostWindow, int value)
    {
        return unchecked((int)0x80004001);
    }

    /// <summary>
    /// Reports success with 0 and leaves the host window untouched. Like every callback in this
    /// group, it ignores hostWindow, so null is accepted.
    /// </summary>
    internal unsafe static int SucceedHostWindow(ATL.CAxHostWindow* hostWindow)
    {
        return 0;
    }

    /// <summary>
    /// Fails with the same negative code as NotImplementedWithInt and ignores the size it is given.
    /// </summary>
    internal unsafe static int NotImplementedWithSize(ATL.CAxHostWindow* hostWindow, tagSIZE size)
    {
        return unchecked((int)0x80004001);
    }

    /// <summary>
    /// This method and NotImplementedSecond have identical bodies. Each returns the negative code,
    /// so a caller's failure branch runs.
    /// </summary>
    internal unsafe static int NotImplementedFirst(ATL.CAxHostWindow* hostWindow)
    {
        return unchecked((int)0x80004001);
    }

    internal unsafe static int NotImplementedSecond(ATL.CAxHostWindow* hostWindow)
    {
        return unchecked((int)0x80004001);
    }

    internal unsafe static int SucceedHostWindowAgain(ATL.CAxHostWindow* hostWindow)
    {
        return 0;
    }

    /// <summary>
    /// Returns 0 without reading either rectangle pointer. Null position or clip pointers are
    /// therefore accepted, and the caller still gets success.
    /// </summary>
    internal unsafe static int SucceedWithRects(ATL.CAxHostWindow* hostWindow, int first, int second, tagRECT* position,
        tagRECT* clip)
    {
        return 0;
    }

    /// <summary>
    /// Succeeds without reading rect, so the rectangle the caller passed in is left exactly as it
    /// was.
    /// </summary>
    internal unsafe static int SucceedWithRect(ATL.CAxHostWindow* hostWindow, tagRECT* rect)
    {
        return 0;
    }

    internal unsafe static int SucceedFlag(ATL.CAxHostWindow* hostWindow)
    {
        return 0;
    }

    /// <summary>
    /// Returns 0 for any value, including negative or zero ones.
    /// </summary>
    internal unsafe static int SucceedWithInt(ATL.CAxHostWindow* hostWindow, int value)
    {
        return 0;
    }

    /// <summary>
    /// Writes neither pointL nor pointF and returns the negative code. A caller must not rely on
    /// either output point after this returns.
    /// </summary>
    internal unsafe static int NotImplementedWithPoints(ATL.CAxHostWindow* hostWindow, _POINTL* pointL, tagPOINTF* pointF,
        uint flags)
    {
        return unchecked((int)0x80004001);
    }

    /// <summary>
    /// Returns 1 rather than 0. It is non-negative and passes an hr &lt; 0 check, but a caller
    /// comparing against 0 sees a different result from the success callbacks. The message and
    /// modifiers are not inspected.
    /// </summary>
    internal unsafe static int TranslateAcceleratorOne(ATL.CAxHostWindow* hostWindow, tagMSG* message, uint modifiers)
    {
        return 1;
    }

    internal unsafe static int NotImplementedThird(ATL.CAxHostWindow* hostWindow)
    {
        return unchecked((int)0x80004001);
    }

    /// <summary>
    /// Neither reads nor releases the format or the medium. Any cleanup of the medium stays with
    /// the caller.
    /// </summary>
    internal unsafe static void OnDataChangedStub(ATL.CAxHostWindow* hostWindow, tagFORMATETC* format,
        tagSTGMEDIUM* medium)
    {
    }

    /// <summary>
    /// Ignores both the aspect and the index. The same holds for the moniker and void notifications
    /// that follow.
    /// </summary>
    internal unsafe static void OnAdviseStub(ATL.CAxHostWindow* hostWindow, uint aspect, int index)
    {
    }

    internal unsafe static void OnMonikerStub(ATL.CAxHostWindow* hostWindow, IMoniker* moniker)
    {
    }

    internal unsafe static void OnVoidStubOne(ATL.CAxHostWindow* hostWindow)
    {
    }

    internal unsafe static void OnVoidStubTwo(ATL.CAxHostWindow* hostWindow)
    {
    }

    /// <summary>
    /// Writes neither *eaten nor *moniker before returning the negative code, so both outputs keep
    /// whatever the caller stored there.
    /// </summary>
    internal unsafe static int ParseDisplayNameStub(ATL.CAxHostWindow* hostWindow, IBindCtx* bindContext, char* displayName,
        uint* eaten, IMoniker** moniker)
    {
        return unchecked((int)0x80004001);
    }

    /// <summary>
    /// Zeroes only the first 4 bytes, as an int. The Reset helpers further down clear 8 bytes as a
    /// long. It returns the same pointer so calls can be chained.
    /// </summary>
    internal unsafe static ATL.va* ResetVa(ATL.va* ptr)
    {
        *(int*)ptr = 0;
        return ptr;
    }

    /// <summary>
    /// Reinterprets the address as ATL.vl, hands it to DestroyVl, and returns the same address.
    /// This method itself does not free the storage.
    /// </summary>
    internal unsafe static ATL.vo* ReleaseVo(ATL.vo* ptr)
    {
        DestroyVl((ATL.vl*)ptr);
        return ptr;
    }

    /// <summary>
    /// Returns its argument unchanged. This and the other As... interface helpers only change the
    /// static pointer type; they make no QueryInterface call and no AddRef or Release.
    /// </summary>
    internal unsafe static IAxWinHostWindowLic* AsHostWindowLic(IAxWinHostWindowLic* ptr)
    {
        return ptr;
    }

    internal unsafe static IAxWinHostWindow* AsHostWindow(IAxWinHostWindow* ptr)
    {
        return ptr;
    }

    internal unsafe static IOleClientSite* AsClientSite(IOleClientSite* ptr)
    {
        return ptr;
    }

    internal unsafe static IOleInPlaceSiteWindowless* AsWindowlessSite(
        IOleInPlaceSiteWindowless* ptr)
    {
        return ptr;
    }

    internal unsafe static IOleInPlaceSiteEx* AsInPlaceSiteEx(IOleInPlaceSiteEx* ptr)
    {
        return ptr;
    }

    internal unsafe static IOleInPlaceSite* AsInPlaceSite(IOleInPlaceSite* ptr)
    {
        return ptr;
    }

    internal unsafe static IOleControlSite* AsControlSite(IOleControlSite* ptr)
    {
        return ptr;
    }

    internal unsafe static IOleContainer* AsContainer(IOleContainer* ptr)
    {
        return ptr;
    }

    internal unsafe static IParseDisplayName* AsParseDisplayName(IParseDisplayName* ptr)
    {
        return ptr;
    }

    internal unsafe static IObjectWithSite* AsObjectWithSite(IObjectWithSite* ptr)
    {
        return ptr;
    }

    internal unsafe static IServiceProvider* AsServiceProvider(IServiceProvider* ptr)
    {
        return ptr;
    }

    internal unsafe static IAdviseSink* AsAdviseSink(IAdviseSink* ptr)
    {
        return ptr;
    }

    internal unsafe static IDocHostUIHandler* AsDocHostUIHandler(IDocHostUIHandler* ptr)
    {
        return ptr;
    }

    /// <summary>
    /// Like the interface helpers, it only retypes ptr and returns it.
    /// </summary>
    internal unsafe static ATL.vq* AsVq(ATL.vq* ptr)
    {
        return ptr;
    }

    internal unsafe static IAxWinAmbientDispatchEx* AsAmbientDispatchEx(
        IAxWinAmbientDispatchEx* ptr)
    {
        return ptr;
    }

    internal unsafe static IAxWinAmbientDispatch* AsAmbientDispatch(IAxWinAmbientDispatch* ptr)
    {
        return ptr;
    }

    internal unsafe static IDispatch* AsDispatch(IDispatch* ptr)
    {
        return ptr;
    }

    /// <summary>
    /// Passes only negative codes to _com_issue_error. Zero, and positive codes such as the 1 from
    /// TranslateAcceleratorOne, return normally.
    /// </summary>
    internal static void ThrowIfFailed(int hr)
    {
        if (hr < 0)
        {
            _com_issue_error(hr);
        }
    }

    /// <summary>
    /// VariantInit puts target into an empty state first. VariantCopy clears its destination before
    /// copying, so without this step it would act on whatever bytes target held.
    /// </summary>
    internal unsafe static _variant_t* CopyVariant(_variant_t* target, _variant_t* varSrc)
    {
        VariantInit((tagVARIANT*)target);
        int hr = VariantCopy((tagVARIANT*)target, (tagVARIANT*)varSrc);
        // A negative result from the copy goes to _com_issue_error before target is returned.
        if (hr < 0)
        {
            _com_issue_error(hr);
        }
        return target;
    }

    /// <summary>
    /// Returns the static field application as it currently stands, without a check.
    /// </summary>
    internal unsafe static altatro.KApplication* GetApplication()
    {
        return application;
    }

    internal unsafe static void ReleaseForeachState(boost.foreach_detail_.xf* state)
    {
    }

    internal unsafe static void ReleaseStdOne(std.xg* ptr)
    {
    }

    internal unsafe static void ReleaseStdTwo(std.xh* ptr)
    {
    }

    internal unsafe static void OnWindowStub(altatro.KWnd* wnd)
    {
    }

    /// <summary>
    /// MarshalAs U1 makes the bool cross the native boundary as one byte. This and the other bool
    /// window callbacks return fixed values and never read wnd.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsWindowFalse(altatro.KWnd* wnd)
    {
        return false;
    }

    /// <summary>
    /// This method and IsWindowTrueAgain have identical bodies and both answer true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsWindowTrue(altatro.KWnd* wnd)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsWindowTrueAgain(altatro.KWnd* wnd)
    {
        return true;
    }

    /// <summary>
    /// Ignores both windows and the point, so a drag reported here has no effect.
    /// </summary>
    internal unsafe static void OnDragWindowStub(altatro.KWnd* wnd, altatro.KWnd* pWnd,
        altatro.KPoint ptPos)
    {
    }

    internal unsafe static void OnCreateStub(altatro.KWnd* wnd)
    {
    }

    /// <summary>
    /// Always answers false for any wnd, including null.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsOwnerDrawFalse(altatro.KWnd* wnd)
    {
        return false;
    }

    internal unsafe static void OnDeleteItemStub(altatro.KWnd* wnd, tagDELETEITEMSTRUCT* lpDis)
    {
    }

    internal unsafe static void OnDrawItemStub(altatro.KWnd* wnd, tagDRAWITEMSTRUCT* lpDis, altatro.KDC* pDC)
    {
    }

    internal unsafe static void OnMeasureItemStub(altatro.KWnd* wnd, tagMEASUREITEMSTRUCT* lpMis)
    {
    }

    /// <summary>
    /// This timer handler and the scroll, drag and key handlers that follow ignore every argument
    /// and return at once.
    /// </summary>
    internal unsafe static void OnTimerStub(altatro.KWnd* wnd, uint uTimerID)
    {
    }

    internal unsafe static void OnHScrollStub(altatro.KWnd* wnd, int nSBCode, uint uPos, altatro.KScrollBar* pScrollBar)
    {
    }

    internal unsafe static void OnVScrollStub(altatro.KWnd* wnd, int nSBCode, uint uPos, altatro.KScrollBar* pScrollBar)
    {
    }

    internal unsafe static void OnDragEnterStub(altatro.KWnd* wnd, OLEDRAG_NOTIFY* lpNotify)
    {
    }

    internal unsafe static void OnDragOverStub(altatro.KWnd* wnd, OLEDRAG_NOTIFY* lpNotify)
    {
    }

    internal unsafe static void OnDragLeaveStub(altatro.KWnd* wnd, OLEDRAG_NOTIFY* lpNotify)
    {
    }

    internal unsafe static void OnDropStub(altatro.KWnd* wnd, OLEDRAG_NOTIFY* lpNotify)
    {
    }

    internal unsafe static void OnKeyDownStub(altatro.KWnd* wnd, uint uKeyCode, uint uRepeat, uint uFlags)
    {
    }

    internal unsafe static void OnKeyUpStub(altatro.KWnd* wnd, uint uKeyCode, uint uRepeat, uint uFlags)
    {
    }

    /// <summary>
    /// Returns a null window handle whatever ptr is. The two helpers after it do the same for a
    /// device context and a menu.
    /// </summary>
    internal unsafe static HWND__* NullWindowHandle(altatro.za* ptr)
    {
        return null;
    }

    internal unsafe static HDC__* NullDeviceContext(altatro.zb* ptr)
    {
        return null;
    }

    internal unsafe static HMENU__* NullMenuHandle(altatro.zc* ptr)
    {
        return null;
    }

    /// <summary>
    /// Reads the 8 bytes at ptr as a 64-bit value and reinterprets that value as a pointer. Every
    /// Read... helper below uses this same pattern.
    /// </summary>
    internal unsafe static ATL.zg* ReadZfPointer(ATL.zf* ptr)
    {
        return (ATL.zg*)(*(long*)ptr);
    }

    /// <summary>
    /// Returns the slot's own address, not its contents. A COM call that takes a double pointer
    /// therefore writes its out-interface straight into the slot, where ReadZfPointer can read it
    /// back.
    /// </summary>
    internal unsafe static IAxWinHostWindowLic** AsZfPointerToPointer(ATL.zf* ptr)
    {
        return (IAxWinHostWindowLic**)ptr;
    }

    /// <summary>
    /// Writes a 64-bit zero over the slot without releasing what it held. This Reset pattern
    /// repeats for each slot type below.
    /// </summary>
    internal unsafe static ATL.wn* ResetWn(ATL.wn* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    internal unsafe static char* ReadZhChars(ATL.zh* ptr)
    {
        return (char*)(*(long*)ptr);
    }

    /// <summary>
    /// Stores the raw address p in the slot and returns the slot for chaining. The old value is
    /// overwritten without being freed.
    /// </summary>
    internal unsafe static ATL.zh* SetZhChars(ATL.zh* ptr, char* p)
    {
        *(long*)ptr = (long)p;
        return ptr;
    }

    /// <summary>
    /// Reinterprets the stored 64-bit value as an advise sink pointer. A slot cleared by ResetZi
    /// yields null.
    /// </summary>
    internal unsafe static IAdviseSink* ReadZiSite(ATL.zi* ptr)
    {
        return (IAdviseSink*)(*(long*)ptr);
    }

    internal unsafe static ATL.zo* ReadZnPointer(ATL.zn* ptr)
    {
        return (ATL.zo*)(*(long*)ptr);
    }

    internal unsafe static ATL.wl* ResetWl(ATL.wl* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    internal unsafe static ATL.zq* ReadZpPointer(ATL.zp* ptr)
    {
        return (ATL.zq*)(*(long*)ptr);
    }

    internal unsafe static IWebBrowser2** AsZpPointerToPointer(ATL.zp* ptr)
    {
        return (IWebBrowser2**)ptr;
    }

    /// <summary>
    /// Reads the same slot that AsZpPointerToPointer exposes, so an interface written through that
    /// double pointer comes back here.
    /// </summary>
    internal unsafe static IWebBrowser2* ReadZpWebBrowser(ATL.zp* ptr)
    {
        return (IWebBrowser2*)(*(long*)ptr);
    }

    internal unsafe static ATL.wf* ResetWf(ATL.wf* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    internal unsafe static ATL.zs* ReadZrPointer(ATL.zr* ptr)
    {
        return (ATL.zs*)(*(long*)ptr);
    }

    internal unsafe static IPersistStreamInit** AsZrPointerToPointer(ATL.zr* ptr)
    {
        return (IPersistStreamInit**)ptr;
    }

    internal unsafe static IPersistStreamInit* ReadZrStreamInit(ATL.zr* ptr)
    {
        return (IPersistStreamInit*)(*(long*)ptr);
    }

    internal unsafe static ATL.we* ResetWe(ATL.we* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    internal unsafe static IStream** AsZtPointerToPointer(ATL.zt* ptr)
    {
        return (IStream**)ptr;
    }

    internal unsafe static IStream* ReadZtStream(ATL.zt* ptr)
    {
        return (IStream*)(*(long*)ptr);
    }

    internal unsafe static ATL.wd* ResetWd(ATL.wd* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    internal unsafe static IOleClientSite** AsZuPointerToPointer(ATL.zu* ptr)
    {
        return (IOleClientSite**)ptr;
    }

    internal unsafe static IOleClientSite* ReadZuClientSite(ATL.zu* ptr)
    {
        return (IOleClientSite*)(*(long*)ptr);
    }

    internal unsafe static ATL.wc* ResetWc(ATL.wc* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    internal unsafe static ATL.zw* ReadZvPointer(ATL.zv* ptr)
    {
        return (ATL.zw*)(*(long*)ptr);
    }

    internal unsafe static IObjectWithSite** AsZvPointerToPointer(ATL.zv* ptr)
    {
        return (IObjectWithSite**)ptr;
    }

    internal unsafe static ATL.wb* ResetWb(ATL.wb* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    internal unsafe static ATL.zy* ReadZxPointer(ATL.zx* ptr)
    {
        return (ATL.zy*)(*(long*)ptr);
    }

    internal unsafe static IServiceProvider** AsZxPointerToPointer(ATL.zx* ptr)
    {
        return (IServiceProvider**)ptr;
    }

    internal unsafe static IServiceProvider* ReadZxServiceProvider(ATL.zx* ptr)
    {
        return (IServiceProvider*)(*(long*)ptr);
    }

    internal unsafe static ATL.vz* ResetVz(ATL.vz* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    internal unsafe static IFontDisp** AsZzPointerToPointer(ATL.zz* ptr)
    {
        return (IFontDisp**)ptr;
    }

    internal unsafe static ATL.vy* ResetVy(ATL.vy* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    internal unsafe static ATL.aab* ReadAaaPointer(ATL.aaa* ptr)
    {
        return (ATL.aab*)(*(long*)ptr);
    }

    internal unsafe static ATL.vx* ResetVx(ATL.vx* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    internal unsafe static ATL.aad* ReadAacPointer(ATL.aac* ptr)
    {
        return (ATL.aad*)(*(long*)ptr);
    }

    internal unsafe static IOleInPlaceObjectWindowless** AsAacPointerToPointer(ATL.aac* ptr)
    {
        return (IOleInPlaceObjectWindowless**)ptr;
    }

    internal unsafe static IOleInPlaceObjectWindowless* ReadAacWindowless(ATL.aac* ptr)
    {
        return (IOleInPlaceObjectWindowless*)(*(long*)ptr);
    }

    internal unsafe static ATL.vw* ResetVw(ATL.vw* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    internal unsafe static ATL.aaf* ReadAaePointer(ATL.aae* ptr)
    {
        return (ATL.aaf*)(*(long*)ptr);
    }

    internal unsafe static IViewObjectEx** AsAaePointerToPointer(ATL.aae* ptr)
    {
        return (IViewObjectEx**)ptr;
    }

    internal unsafe static IViewObjectEx* ReadAaeViewObject(ATL.aae* ptr)
    {
        return (IViewObjectEx*)(*(long*)ptr);
    }

    internal unsafe static ATL.vv* ResetVv(ATL.vv* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    /// <summary>
    /// True only when all 8 bytes of the slot are zero. A slot cleared by ResetAag passes this
    /// test.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAagNull(ATL.aag* ptr)
    {
        return *(long*)ptr == 0L;
    }

    internal unsafe static IOleInPlaceUIWindow** AsAagPointerToPointer(ATL.aag* ptr)
    {
        return (IOleInPlaceUIWindow**)ptr;
    }

    internal unsafe static ATL.vu* ResetVu(ATL.vu* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAahNull(ATL.aah* ptr)
    {
        return *(long*)ptr == 0L;
    }

    internal unsafe static IOleInPlaceFrame** AsAahPointerToPointer(ATL.aah* ptr)
    {
        return (IOleInPlaceFrame**)ptr;
    }

    internal unsafe static ATL.vs* ResetVs(ATL.vs* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    internal unsafe static ATL.aaj* ReadAaiPointer(ATL.aai* ptr)
    {
        return (ATL.aaj*)(*(long*)ptr);
    }

    internal unsafe static IOleObject** AsAaiPointerToPointer(ATL.aai* ptr)
    {
        return (IOleObject**)ptr;
    }

    internal unsafe static IOleObject* ReadAaiOleObject(ATL.aai* ptr)
    {
        return (IOleObject*)(*(long*)ptr);
    }

    internal unsafe static ATL.vr* ResetVr(ATL.vr* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    /// <summary>
    /// For a null pctinfo it returns 0x80004003, which is negative and so a failure under hr &lt;
    /// 0. Otherwise it writes 1 and returns 0, so a successful call always reports exactly one type
    /// info. The dispatch argument is not read.
    /// </summary>
    internal unsafe static int GetTypeInfoCount(ATL.vq* dispatch, uint* pctinfo)
    {
        if (pctinfo == null)
        {
            return unchecked((int)0x80004003);
        }
        *pctinfo = 1;
        return 0;
    }

    internal unsafe static ATL.aam* ReadAalPointer(ATL.aal* ptr)
    {
        return (ATL.aam*)(*(long*)ptr);
    }

    internal unsafe static IOleInPlaceActiveObject* ReadAalActiveObject(ATL.aal* ptr)
    {
        return (IOleInPlaceActiveObject*)(*(long*)ptr);
    }

    internal unsafe static ATL.vk* ResetVk(ATL.vk* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    internal unsafe static ATL.aao* ReadAanPointer(ATL.aan* ptr)
    {
        return (ATL.aao*)(*(long*)ptr);
    }

    internal unsafe static IClassFactory2** AsAanPointerToPointer(ATL.aan* ptr)
    {
        return (IClassFactory2**)ptr;
    }

    internal unsafe static ATL.vh* ResetVh(ATL.vh* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    /// <summary>
    /// Accepts a window handle but stores nothing, so both the handle and ptr are left as they
    /// were.
    /// </summary>
    internal unsafe static void SetVlWindow(ATL.vl* ptr, HWND__* window)
    {
    }

    internal unsafe static ITypeInfo2** AsAbfPointerToPointer(ATL.abf* ptr)
    {
        return (ITypeInfo2**)ptr;
    }

    internal unsafe static ATL.vb* ResetVb(ATL.vb* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    /// <summary>
    /// Reads the stored pointer and then zeroes the slot, so the slot no longer holds the returned
    /// value. For example, a slot holding 0x2000 yields 0x2000 and is left at 0.
    /// </summary>
    internal unsafe static ITypeInfo* TakeTypeInfo(ATL.abg* ptr)
    {
        long value = *(long*)ptr;
        *(long*)ptr = 0;
        return (ITypeInfo*)value;
    }

    internal unsafe static ATL.abh* ReadAbgPointer(ATL.abg* ptr)
    {
        return (ATL.abh*)(*(long*)ptr);
    }

    internal unsafe static ITypeInfo** AsAbgPointerToPointer(ATL.abg* ptr)
    {
        return (ITypeInfo**)ptr;
    }

    internal unsafe static ITypeInfo* ReadAbgTypeInfo(ATL.abg* ptr)
    {
        return (ITypeInfo*)(*(long*)ptr);
    }

    internal unsafe static ATL.uy* ResetUy(ATL.uy* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    /// <summary>
    /// Compares the two stored addresses as unsigned 64-bit numbers. For example,
    /// 0x8000000000000000 sorts after 0x1000, whereas a signed compare would put it first because
    /// it is negative. The comparer is not used.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsLessCountedBase(std.acx* comparer, boost.detail.sp_counted_base** _Left,
        boost.detail.sp_counted_base** _Right)
    {
        return (ulong)(*(long*)_Left) < (ulong)(*(long*)_Right);
    }

    internal unsafe static boost.exception_detail.error_info_container* ReadErrorInfoContainer(
        boost.exception_detail.uf* ptr)
    {
        return (boost.exception_detail.error_info_container*)(*(long*)ptr);
    }

    /// <summary>
    /// Passes the container pointer held in source to AdoptErrorInfo for target. This method itself
    /// leaves source's slot unchanged, then returns target.
    /// </summary>
    internal unsafe static boost.exception_detail.uf* AssignErrorInfo(boost.exception_detail.uf* target,
        boost.exception_detail.uf* source)
    {
        AdoptErrorInfo(target, (boost.exception_detail.error_info_container*)(*(long*)source));
        return target;
    }

    internal unsafe static boost.exception_detail.uf* ResetErrorInfo(boost.exception_detail.uf* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    /// <summary>
    /// Follows the Take pattern: read, clear, return. The caller ends up holding the only copy of
    /// the address that this slot had.
    /// </summary>
    internal unsafe static sbyte* TakeAdpChars(msclr.interop.details.adp* ptr)
    {
        long value = *(long*)ptr;
        *(long*)ptr = 0;
        return (sbyte*)value;
    }

    internal unsafe static sbyte* ReadAdpChars(msclr.interop.details.adp* ptr)
    {
        return (sbyte*)(*(long*)ptr);
    }

    /// <summary>
    /// Frees the stored address through FreeNative, the counterpart of the AllocateNative call in
    /// AllocateAdp. The slot keeps the address afterwards.
    /// </summary>
    internal unsafe static void FreeAdp(msclr.interop.details.adp* ptr)
    {
        FreeNative((void*)(*(long*)ptr));
    }

    /// <summary>
    /// Overwrites the slot with the block AllocateNative returns for _size, and returns the slot.
    /// Any previous value is not freed first.
    /// </summary>
    internal unsafe static msclr.interop.details.adp* AllocateAdp(msclr.interop.details.adp* ptr, ulong _size)
    {
        *(long*)ptr = (long)AllocateNative(_size);
        return ptr;
    }

    internal unsafe static ATL.ads* ReadAdrPointer(ATL.adr* ptr)
    {
        return (ATL.ads*)(*(long*)ptr);
    }

    internal unsafe static IConnectionPoint** AsAdrPointerToPointer(ATL.adr* ptr)
    {
        return (IConnectionPoint**)ptr;
    }

    internal unsafe static ATL.ty* ResetTy(ATL.ty* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    internal unsafe static ATL.adu* ReadAdtPointer(ATL.adt* ptr)
    {
        return (ATL.adu*)(*(long*)ptr);
    }

    internal unsafe static IConnectionPointContainer** AsAdtPointerToPointer(ATL.adt* ptr)
    {
        return (IConnectionPointContainer**)ptr;
    }

    internal unsafe static ATL.tx* ResetTx(ATL.tx* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    internal unsafe static byte* ReadAdzBytes(ATL.adz* ptr)
    {
        return (byte*)(*(long*)ptr);
    }

    internal unsafe static ATL.adz* ResetAdz(ATL.adz* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    internal unsafe static char* ReadAeaChars(ATL.aea* ptr)
    {
        return (char*)(*(long*)ptr);
    }

    internal unsafe static ATL.aea* ResetAea(ATL.aea* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    internal unsafe static char* ReadAecChars(ATL.aec* ptr)
    {
        return (char*)(*(long*)ptr);
    }

    internal unsafe static ATL.aec* ResetAec(ATL.aec* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    internal unsafe static char* TakeAedChars(ATL.aed* ptr)
    {
        long value = *(long*)ptr;
        *(long*)ptr = 0;
        return (char*)value;
    }

    /// <summary>
    /// Stores p without copying the characters and without freeing the old value.
    /// </summary>
    internal unsafe static void SetAedChars(ATL.aed* ptr, char* p)
    {
        *(long*)ptr = (long)p;
    }

    /// <summary>
    /// Frees the slot's block and then writes zero, so a second call passes 0 to FreeNative instead
    /// of the old address.
    /// </summary>
    internal unsafe static void FreeAedChars(ATL.aed* ptr)
    {
        FreeNative((void*)(*(long*)ptr));
        *(long*)ptr = 0;
    }

    internal unsafe static ATL.aed* ResetAed(ATL.aed* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    internal unsafe static void ReleaseAee(ATL.aee* ptr)
    {
        ReleaseAeeBuffer(ptr);
    }

    /// <summary>
    /// Casts module to CAtlModule for TermAtlModule and returns the same address.
    /// </summary>
    internal unsafe static ATL.tu* ShutdownAtlModule(ATL.tu* module)
    {
        TermAtlModule((ATL.CAtlModule*)module);
        return module;
    }

    internal unsafe static ATL.aej* ReadAeiPointer(ATL.aei* ptr)
    {
        return (ATL.aej*)(*(long*)ptr);
    }

    internal unsafe static IPersistStream* ReadAeiPersistStream(ATL.aei* ptr)
    {
        return (IPersistStream*)(*(long*)ptr);
    }

    internal unsafe static ATL.tq* ResetTq(ATL.tq* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    internal unsafe static ATL.ael* ReadAekPointer(ATL.aek* ptr)
    {
        return (ATL.ael*)(*(long*)ptr);
    }

    internal unsafe static IUnknown** AsAekPointerToPointer(ATL.aek* ptr)
    {
        return (IUnknown**)ptr;
    }

    internal unsafe static IUnknown* ReadAekUnknown(ATL.aek* ptr)
    {
        return (IUnknown*)(*(long*)ptr);
    }

    /// <summary>
    /// Swaps the two slots through a temporary: ptr takes other's value and other takes ptr's old
    /// one. No AddRef or Release is made, so reference counts move with the pointers unchanged.
    /// </summary>
    internal unsafe static void SwapAekUnknown(ATL.aek* ptr, ATL.aek* other)
    {
        IUnknown* temp = (IUnknown*)(*(long*)ptr);
        *(long*)ptr = *(long*)other;
        *(long*)other = (long)temp;
    }

    internal unsafe static ATL.tp* ResetTp(ATL.tp* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    internal unsafe static ATL.aen* ReadAemPointer(ATL.aem* ptr)
    {
        return (ATL.aen*)(*(long*)ptr);
    }

    internal unsafe static IDispatch* ReadAemDispatch(ATL.aem* ptr)
    {
        return (IDispatch*)(*(long*)ptr);
    }

    internal unsafe static void SwapAemDispatch(ATL.aem* ptr, ATL.aem* other)
    {
        IDispatch* temp = (IDispatch*)(*(long*)ptr);
        *(long*)ptr = *(long*)other;
        *(long*)other = (long)temp;
    }

    internal unsafe static ATL.aem* ResetAem(ATL.aem* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    /// <summary>
    /// Clears the first 8 bytes of the state in the same way as the ATL Reset helpers.
    /// </summary>
    internal unsafe static ATL._ATL_SAFE_ALLOCA_IMPL.aeo* ResetSafeAllocaState(ATL._ATL_SAFE_ALLOCA_IMPL.aeo* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    internal unsafe static char* ReadAeqString(ATL.aeq* ptr)
    {
        return (char*)(*(long*)ptr);
    }

    /// <summary>
    /// Does nothing, so the string in the slot is neither freed nor cleared.
    /// </summary>
    internal unsafe static void ReleaseAeqString(ATL.aeq* ptr)
    {
    }

    /// <summary>
    /// Stores psz as given, without copying its characters, and returns the slot.
    /// </summary>
    internal unsafe static ATL.aeq* SetAeqString(ATL.aeq* ptr, char* psz)
    {
        *(long*)ptr = (long)psz;
        return ptr;
    }

    /// <summary>
    /// Reinterprets ptr as std.locale and passes it to DestroyLocale.
    /// </summary>
    internal unsafe static void ReleaseXpressiveLocale(boost.xpressive.uj* ptr)
    {
        DestroyLocale((std.locale*)ptr);
    }

    /// <summary>
    /// Sets only the first 4 bytes of the table, as the float 0, and ignores both the hasher and
    /// the key-equality arguments.
    /// </summary>
    internal unsafe static std.FixedBlob4Index007* InitHashTable(std.FixedBlob4Index007* table, std.br _Hasharg,
        std.bq _Keyeqarg)
    {
        *(float*)table = 0f;
        return table;
    }

    internal unsafe static std.aiu* AsAitBuckets(std.ait* ptr)
    {
        return (std.aiu*)ptr;
    }

    internal unsafe static void ReleaseAitBuckets(std.ait* ptr)
    {
    }

    internal unsafe static ATL.zf* ResetZf(ATL.zf* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    internal unsafe static ATL.wm* ResetWm(ATL.wm* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    internal unsafe static ATL.zn* ResetZn(ATL.zn* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    internal unsafe static ATL.zp* ResetZp(ATL.zp* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    internal unsafe static ATL.zr* ResetZr(ATL.zr* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    internal unsafe static ATL.zt* ResetZt(ATL.zt* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    internal unsafe static ATL.zu* ResetZu(ATL.zu* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    internal unsafe static ATL.zv* ResetZv(ATL.zv* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    internal unsafe static ATL.zx* ResetZx(ATL.zx* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    internal unsafe static IFontDisp* ReadZzFontDisp(ATL.zz* ptr)
    {
        return (IFontDisp*)(*(long*)ptr);
    }

    internal unsafe static void SwapZzFontDisp(ATL.zz* ptr, ATL.zz* other)
    {
        IFontDisp* temp = (IFontDisp*)(*(long*)ptr);
        *(long*)ptr = *(long*)other;
        *(long*)other = (long)temp;
    }

    internal unsafe static ATL.zz* ResetZz(ATL.zz* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    internal unsafe static IDocHostUIHandlerDispatch* ReadAaaDocHostUIHandler(ATL.aaa* ptr)
    {
        return (IDocHostUIHandlerDispatch*)(*(long*)ptr);
    }

    internal unsafe static void SwapAaaDocHostUIHandler(ATL.aaa* ptr, ATL.aaa* other)
    {
        IDocHostUIHandlerDispatch* temp = (IDocHostUIHandlerDispatch*)(*(long*)ptr);
        *(long*)ptr = *(long*)other;
        *(long*)other = (long)temp;
    }

    internal unsafe static ATL.aaa* ResetAaa(ATL.aaa* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    internal unsafe static ATL.aac* ResetAac(ATL.aac* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    internal unsafe static ATL.aae* ResetAae(ATL.aae* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    internal unsafe static ATL.aag* ResetAag(ATL.aag* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    internal unsafe static ATL.aah* ResetAah(ATL.aah* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    internal unsafe static ATL.aai* ResetAai(ATL.aai* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    internal unsafe static int SucceedAiz(ATL.aiz* ptr)
    {
        return 0;
    }

    /// <summary>
    /// Returns null whatever the caller needs, as NullCharPointerAgain does as well.
    /// </summary>
    internal unsafe static char* NullCharPointer()
    {
        return null;
    }

    internal unsafe static void SwapAalActiveObject(ATL.aal* ptr, ATL.aal* other)
    {
        IOleInPlaceActiveObject* temp = (IOleInPlaceActiveObject*)(*(long*)ptr);
        *(long*)ptr = *(long*)other;
        *(long*)other = (long)temp;
    }

    internal unsafe static ATL.aal* ResetAal(ATL.aal* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    internal unsafe static char* NullCharPointerAgain()
    {
        return null;
    }

    internal unsafe static ATL.aan* ResetAan(ATL.aan* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    /// <summary>
    /// Returns dwExStyle unchanged, so 0 stays 0 and no extended style is added.
    /// </summary>
    internal static uint PassThroughExStyle(uint dwExStyle)
    {
        return dwExStyle;
    }

    /// <summary>
    /// Substitutes 0x56000000 only when dwStyle is 0. For example, 0 becomes 0x56000000 while
    /// 0x40000000 is returned as is, so a caller cannot get an empty style through this method.
    /// </summary>
    internal static uint DefaultStyleIfZero(uint dwStyle)
    {
        uint result;
        if (dwStyle != 0)
        {
            result = dwStyle;
        }
        else
        {
            result = 0x56000000;
        }
        return result;
    }

    internal unsafe static ATL.abf* ResetAbf(ATL.abf* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    internal unsafe static ATL.abg* ResetAbg(ATL.abg* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    /// <summary>
    /// Takes the first KObject pointer stored at ptr and zeroes that slot, using the same
    /// read-then-clear order as the other Take helpers.
    /// </summary>
    internal unsafe static altatro.KObject* TakeAjjObject(boost.ptr_container_detail.ajj* ptr)
    {
        long value = *(long*)ptr;
        *(long*)ptr = 0;
        return (altatro.KObject*)value;
    }

    /// <summary>
    /// Asks AllocateNativeArray for _Count elements of 8 bytes, the pointer size this code assumes
    /// throughout. FreeStdPointers releases such blocks with the same size.
    /// </summary>
    internal unsafe static void** AllocateStdPointers(std.aiu* allocator, ulong _Count)
    {
        return (void**)AllocateNativeArray(_Count, 8ul, true);
    }

    internal unsafe static std.NativeBlock24Part30* AsAbmStdVector(boost.ptr_container_detail.abm* ptr)
    {
        return (std.NativeBlock24Part30*)ptr;
    }

    /// <summary>
    /// Uses 48 bytes per KString. FreeKStrings passes the same 48, so the two sizes have to change
    /// together.
    /// </summary>
    internal unsafe static altatro.KString* AllocateKString(std.ajp* allocator, ulong _Count)
    {
        return (altatro.KString*)AllocateNativeArray(_Count, 48ul, true);
    }

    /// <summary>
    /// Returns source, not target, and ignores nil, so callers receive the source allocator itself.
    /// </summary>
    internal unsafe static std.ajp* CopyAjpNil(std.ajp* target, std.ajp* source, std._Nil nil)
    {
        return source;
    }

    internal unsafe static std.ajp* AsAjtAjp(std.ajt* ptr)
    {
        return (std.ajp*)ptr;
    }

    internal unsafe static std.ajp* AsAjtAjpAlt(std.ajt* ptr)
    {
        return (std.ajp*)ptr;
    }

    internal unsafe static void ReleaseAjt(std.ajt* ptr)
    {
    }

    internal unsafe static std.aiy* PassThroughAiy(std.aiy* ptr)
    {
        return ptr;
    }

    internal unsafe static ATL.adr* ResetAdr(ATL.adr* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    internal unsafe static ATL.adt* ResetAdt(ATL.adt* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    /// <summary>
    /// Releases with the C runtime free rather than FreeNative, and leaves the old address in the
    /// slot. FreeAedAndClear, by contrast, zeroes it.
    /// </summary>
    internal unsafe static void FreeAdzBytes(ATL.adz* ptr)
    {
        free((void*)(*(long*)ptr));
    }

    internal unsafe static void FreeAeaChars(ATL.aea* ptr)
    {
        free((void*)(*(long*)ptr));
    }

    internal unsafe static void FreeAecChars(ATL.aec* ptr)
    {
        free((void*)(*(long*)ptr));
    }

    internal unsafe static void FreeAedAndClear(ATL.aed* ptr)
    {
        FreeNative((void*)(*(long*)ptr));
        *(long*)ptr = 0;
    }

    internal static void NoOpStatic()
    {
    }

    /// <summary>
    /// Finds the element at the base address read from array plus nIndex * 2 bytes, one ushort per
    /// index. For example, base 0x1000 and nIndex 3 give 0x1006.
    /// </summary>
    internal unsafe static void SetAehElement(ATL.aeh* array, int nIndex, ushort* t)
    {
        ATL.aeh.Wrapper* element = (ATL.aeh.Wrapper*)(nIndex * 2L + *(long*)array);
        // Set to true only once the copy has finished, so the finally block can tell a completed
        // write from one interrupted by an exception.
        bool constructed = false;
        try
        {
            // A null element address arises only when base plus offset is 0. It skips the copy but
            // still counts as constructed.
            if (element != null)
            {
                *(ushort*)element = *t;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                // Runs only on the exception path and passes the element address again, recomputed
                // from the slot with the same formula.
                NoopWide((void*)element, (ushort*)(*(long*)array + nIndex * 2L));
            }
        }
    }

    internal unsafe static ATL.aei* ResetAei(ATL.aei* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    internal unsafe static ATL.aek* ResetAek(ATL.aek* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    internal unsafe static std.nc* CopyNcNil(std.nc* target, std.nc* source, std._Nil nil)
    {
        return source;
    }

    internal unsafe static void ReleaseAkl(std.akl* ptr)
    {
    }

    internal unsafe static IEnumUnknown* AsEnumUnknown(IEnumUnknown* ptr)
    {
        return ptr;
    }

    internal unsafe static void ReleaseAgh(ATL.agh* ptr)
    {
        DestroyHostWindow((ATL.CAxHostWindow*)ptr);
    }

    internal unsafe static ATL.CMessageMap* PassThroughMessageMap(ATL.CMessageMap* ptr)
    {
        return ptr;
    }

    internal unsafe static void ReleaseAkn(std.akn* ptr)
    {
    }

    internal unsafe static void ReleaseAko(std.ako* ptr)
    {
    }

    internal unsafe static void ReleaseAkp(std.akp* ptr)
    {
    }

    /// <summary>
    /// Copies the pointer value held at _t into the slot, so the slot points at the same characters
    /// as *_t. Nothing is duplicated or freed.
    /// </summary>
    internal unsafe static ATL.aee.aef* AssignAefString(ATL.aee.aef* ptr, char** _t)
    {
        *(long*)ptr = *(long*)_t;
        return ptr;
    }

    /// <summary>
    /// Compares the two window handles by raw 64-bit value and ignores the table argument.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsKeyNotEqual(std.FixedBlob4Index007* table, HWND__** _Keyval1, HWND__** _Keyval2)
    {
        return *(long*)_Keyval1 != *(long*)_Keyval2;
    }

    internal unsafe static std.aiu* AsAklBuckets(std.akl* ptr)
    {
        return (std.aiu*)ptr;
    }

    /// <summary>
    /// Frees with an element size of 8, the same size AllocateStdPointers and AllocateAmxStrings
    /// allocate with.
    /// </summary>
    internal unsafe static void FreeAmmPointers(std.amm* allocator, void*** _Ptr, ulong _Count)
    {
        FreeNativeArray((void*)_Ptr, _Count, 8ul);
    }

    internal unsafe static std.ako* AsAitAko(std.ait* ptr)
    {
        return (std.ako*)ptr;
    }

    internal unsafe static std.ako* AsAitAkoAlt(std.ait* ptr)
    {
        return (std.ako*)ptr;
    }

    /// <summary>
    /// Frees the stored block as 1 element of 16 bytes, then zeroes the slot so a repeated call
    /// passes 0.
    /// </summary>
    internal unsafe static void FreeAitBuckets(std.ait* ptr)
    {
        FreeNativeArray((void*)(*(long*)ptr), 1ul, 16ul);
        *(long*)ptr = 0;
    }

    internal unsafe static ATL.zi* ResetZi(ATL.zi* ptr)
    {
        *(long*)ptr = 0;
        return ptr;
    }

    internal static uint PassThroughExStyleAlt(uint dwExStyle)
    {
        return dwExStyle;
    }

    /// <summary>
    /// Applies the same rule as DefaultStyleIfZero: 0 maps to 0x56000000 and any nonzero style
    /// passes through.
    /// </summary>
    internal static uint DefaultStyleIfZeroAlt(uint dwStyle)
    {
        uint result;
        if (dwStyle != 0)
        {
            result = dwStyle;
        }
        else
        {
            result = 0x56000000;
        }
        return result;
    }

    /// <summary>
    /// Returns the same address typed as a pointer to KObject pointers; TakeAjjObject reads and
    /// clears the first of them.
    /// </summary>
    internal unsafe static altatro.KObject** AsAjjObjectPointers(boost.ptr_container_detail.ajj* ptr)
    {
        return (altatro.KObject**)ptr;
    }

    internal unsafe static boost.ptr_container_detail.amt* AsAjjAmt(boost.ptr_container_detail.ajj* ptr)
    {
        return (boost.ptr_container_detail.amt*)ptr;
    }

    internal unsafe static void FreeStdPointers(std.aiu* allocator, void** _Ptr, ulong _Count)
    {
        FreeNativeArray((void*)_Ptr, _Count, 8ul);
    }

    internal unsafe static void*** AsAmuPointers(std.FixedBlob24Index052* ptr)
    {
        return (void***)ptr;
    }

    internal unsafe static std.aiu* AsAmuBuckets(std.FixedBlob24Index052* ptr)
    {
        return (std.aiu*)ptr;
    }

    internal unsafe static void ReleaseAmu(std.FixedBlob24Index052* ptr)
    {
    }

    internal unsafe static std.ajp* AsAknAjp(std.akn* ptr)
    {
        return (std.ajp*)ptr;
    }

    internal unsafe static std.ajp* AsAknAjpAlt(std.akn* ptr)
    {
        return (std.ajp*)ptr;
    }

    /// <summary>
    /// Frees _Count entries of 8 bytes, matching AllocateAmxStrings.
    /// </summary>
    internal unsafe static void FreeAmxStrings(std.amx* allocator, altatro.KString** _Ptr, ulong _Count)
    {
        FreeNativeArray((void*)_Ptr, _Count, 8ul);
    }

    internal unsafe static altatro.KString** AllocateAmxStrings(std.amx* allocator, ulong _Count)
    {
        return (altatro.KString**)AllocateNativeArray(_Count, 8ul, true);
    }

    /// <summary>
    /// Returns allocator and ignores _Al, so nothing is copied from it.
    /// </summary>
    internal unsafe static std.ajg* PassThroughAjg(std.ajg* allocator, std.ajg* _Al)
    {
        return allocator;
    }

    internal unsafe static void FreeKStrings(std.ajp* allocator, altatro.KString* _Ptr, ulong _Count)
    {
        FreeNativeArray((void*)_Ptr, _Count, 48ul);
    }

    /// <summary>
    /// Ignores _Right and returns allocator unchanged; no state is copied.
    /// </summary>
    internal unsafe static std.ajp* AssignAjpFromAjg(std.ajp* allocator, std.ajg* _Right)
    {
        return allocator;
    }

    /// <summary>
    /// Reinterprets ajt as akp. AsAjtAkpAlt below does exactly the same, so the two are
    /// interchangeable.
    /// </summary>
    internal unsafe static std.akp* AsAjtAkp(std.ajt* ptr)
    {
        return (std.akp*)ptr;
    }

    internal unsafe static std.akp* AsAjtAkpAlt(std.ajt* ptr)
    {
        return (std.akp*)ptr;
    }
}
