/// <summary>
/// Declares field-less internal value types that give native Windows handle, COM interface, ATL,
/// boost and std types a managed name inside this assembly without describing their contents. None
/// has a field, so each can serve only as a type identity, for example as the target of an unsafe
/// pointer or as a generic argument, and every value equals its default. In unsafe code sizeof
/// reports 1 byte for each, so a pointer typed to one of them advances one byte per increment. The
/// altatro, std, boost.xpressive and boost.ptr_container_detail namespaces are declared again in
/// src/NativeTypes.cs, and C# merges those blocks with these.
/// </summary>
internal struct HDC__ { }
internal struct HMENU__ { }
internal struct IAdviseSink { }
internal struct IAxWinAmbientDispatch { }
internal struct IAxWinAmbientDispatchEx { }
internal struct IAxWinHostWindow { }
internal struct IAxWinHostWindowLic { }
internal struct IBindCtx { }
internal struct IClassFactory2 { }
internal struct IConnectionPoint { }
internal struct IConnectionPointContainer { }
internal struct IDispatch { }
internal struct IDocHostUIHandler { }
internal struct IDocHostUIHandlerDispatch { }
internal struct IEnumUnknown { }
internal struct IFontDisp { }
internal struct IMoniker { }
internal struct IObjectWithSite { }
internal struct IOleClientSite { }
internal struct IOleContainer { }
internal struct IOleControlSite { }
internal struct IOleInPlaceActiveObject { }
internal struct IOleInPlaceFrame { }
internal struct IOleInPlaceObjectWindowless { }
internal struct IOleInPlaceSite { }
internal struct IOleInPlaceSiteEx { }
internal struct IOleInPlaceSiteWindowless { }
internal struct IOleInPlaceUIWindow { }
internal struct IOleObject { }
internal struct IParseDisplayName { }
internal struct IPersistStream { }
internal struct IPersistStreamInit { }
internal struct IServiceProvider { }
internal struct IStream { }
internal struct ITypeInfo { }
internal struct ITypeInfo2 { }
internal struct IUnknown { }
internal struct IViewObjectEx { }
internal struct IWebBrowser2 { }
internal struct OLEDRAG_NOTIFY { }
internal struct _POINTL { }
internal struct _variant_t { }
internal struct tagDELETEITEMSTRUCT { }
internal struct tagDRAWITEMSTRUCT { }
internal struct tagFORMATETC { }
internal struct tagMEASUREITEMSTRUCT { }
internal struct tagMSG { }
internal struct tagPOINTF { }
internal struct tagRECT { }
internal struct tagSIZE { }
internal struct tagSTGMEDIUM { }
internal struct tagVARIANT { }

namespace ATL
{
    /// <summary>
    /// Types here are addressed as ATL.CAtlModule and so on, which keeps them apart from the global
    /// COM and Win32 names above, and no two types declared in ATL may share a name.
    /// </summary>
    internal struct CAtlModule { }
    internal struct CAxHostWindow { }
    internal struct CMessageMap { }
    internal struct aaa { }
    internal struct aab { }
    internal struct aac { }
    internal struct aad { }
    internal struct aae { }
    internal struct aaf { }
    internal struct aag { }
    internal struct aah { }
    internal struct aai { }
    internal struct aaj { }
    internal struct aal { }
    internal struct aam { }
    internal struct aan { }
    internal struct aao { }
    internal struct abf { }
    internal struct abg { }
    internal struct abh { }
    internal struct adr { }
    internal struct ads { }
    internal struct adt { }
    internal struct adu { }
    internal struct adz { }
    internal struct aea { }
    internal struct aec { }
    internal struct aed { }
    /// <summary>
    /// aee has no fields and acts only as an enclosing scope, so its nested aef is named
    /// ATL.aee.aef and cannot clash with an aef declared anywhere else.
    /// </summary>
    internal struct aee
    {
        internal struct aef { }
    }
    /// <summary>
    /// In the same way aeh scopes Wrapper, whose full name is ATL.aeh.Wrapper, and a Wrapper nested
    /// in another type would be a separate type.
    /// </summary>
    internal struct aeh
    {
        internal struct Wrapper { }
    }
    internal struct aei { }
    internal struct aej { }
    internal struct aek { }
    internal struct ael { }
    internal struct aem { }
    internal struct aen { }
    internal struct aeq { }
    internal struct agh { }
    /// <summary>
    /// ATL.aiz and std.aiz in src/NativeTypes.cs are two separate types, so code that names aiz
    /// needs the namespace or a using alias to pick one.
    /// </summary>
    internal struct aiz { }
    internal struct tp { }
    internal struct tq { }
    internal struct tu { }
    internal struct tx { }
    internal struct ty { }
    internal struct uy { }
    internal struct va { }
    internal struct vb { }
    internal struct vh { }
    internal struct vk { }
    internal struct vl { }
    internal struct vo { }
    internal struct vq { }
    internal struct vr { }
    internal struct vs { }
    internal struct vu { }
    internal struct vv { }
    internal struct vw { }
    internal struct vx { }
    internal struct vy { }
    internal struct vz { }
    internal struct wb { }
    internal struct wc { }
    internal struct wd { }
    internal struct we { }
    internal struct wf { }
    internal struct wl { }
    internal struct wm { }
    internal struct wn { }
    internal struct zf { }
    internal struct zg { }
    internal struct zh { }
    internal struct zi { }
    internal struct zn { }
    internal struct zo { }
    internal struct zp { }
    internal struct zq { }
    internal struct zr { }
    internal struct zs { }
    internal struct zt { }
    internal struct zu { }
    internal struct zv { }
    internal struct zw { }
    internal struct zx { }
    internal struct zy { }
    internal struct zz { }
}

namespace ATL._ATL_SAFE_ALLOCA_IMPL
{
    /// <summary>
    /// This nested namespace holds only aeo, named ATL._ATL_SAFE_ALLOCA_IMPL.aeo, and code placed
    /// inside it could still use ATL types by short name because C# also searches enclosing
    /// namespaces.
    /// </summary>
    internal struct aeo { }
}

namespace altatro
{
    /// <summary>
    /// altatro is opened again in src/NativeTypes.cs and merged with this block, so the K-prefixed
    /// names here and there must stay distinct.
    /// </summary>
    internal struct KApplication { }
    internal struct KDC { }
    internal struct KPoint { }
    internal struct KScrollBar { }
    internal struct KWnd { }
    internal struct za { }
    internal struct zb { }
    internal struct zc { }
}

namespace boost.exception_detail
{
    internal struct error_info_container { }
    internal struct uf { }
}

namespace boost.foreach_detail_
{
    internal struct xf { }
}

namespace boost.ptr_container_detail
{
    /// <summary>
    /// This abm is boost.ptr_container_detail.abm, a different type from boost.abm, and the
    /// namespace also gains amu from src/NativeTypes.cs.
    /// </summary>
    internal struct abm { }
    internal struct ajj { }
    internal struct amt { }
}

namespace boost.xpressive
{
    internal struct uj { }
}

namespace msclr.interop.details
{
    internal struct adp { }
}

namespace std
{
    /// <summary>
    /// Like every std entry in this file, these three carry no StructLayout, so unsafe sizeof gives
    /// 1 byte for each.
    /// </summary>
    internal struct FixedBlob24Index052 { }
    internal struct FixedBlob4Index007 { }
    internal struct NativeBlock24Part30 { }
    internal struct acx { }
    internal struct ait { }
    internal struct aiu { }
    internal struct aiy { }
    internal struct ajg { }
    internal struct ajp { }
    internal struct ajt { }
    internal struct akl { }
    internal struct akn { }
    internal struct ako { }
    internal struct akp { }
    internal struct amm { }
    internal struct amx { }
    internal struct bq { }
    internal struct br { }
    internal struct xg { }
    internal struct xh { }
}
