/// <summary>
/// Declares more field-less internal value types under Windows hook, window, critical-section and
/// Winsock names, plus altatro, boost, kltp and std namespaces. They hold no data, so each can
/// stand only as a type identity such as an unsafe pointer target or a generic argument. All of
/// them take the default 1 byte under sizeof except std.ri, std.rm and std.ro, which StructLayout
/// fixes at 4 bytes. Several namespaces here also appear in src/NativeTypes.AtlHosting.cs, and C#
/// merges the blocks, so every type name must be unique within its namespace across both.
/// </summary>
internal struct HHOOK__ { }
internal struct HWND__ { }
/// <summary>
/// Being field-less, a local or field of this type reserves 1 byte rather than the storage of a
/// native critical section, so it can stand for one only behind a pointer.
/// </summary>
internal struct _RTL_CRITICAL_SECTION { }
/// <summary>
/// hostent and sockaddr carry no fields either, so copying one by value moves a single byte rather
/// than any address data.
/// </summary>
internal struct hostent { }
internal struct sockaddr { }

namespace altatro
{
    /// <summary>
    /// These K-prefixed types join KApplication, KWnd and the others in the altatro block of
    /// src/NativeTypes.AtlHosting.cs, so a name such as KString must not be declared again in
    /// either block.
    /// </summary>
    internal struct KCriticalSection { }
    internal struct KEvent { }
    internal struct KFilePath { }
    internal struct KMessageHook { }
    internal struct KObject { }
    internal struct KPrivateProfile { }
    internal struct KSocket { }
    internal struct KSocketClient { }
    internal struct KString { }
    internal struct KThread { }
    internal struct KWinHandle { }
    internal struct ml { }
    internal struct mx { }
    internal struct nu { }
}

namespace boost
{
    /// <summary>
    /// boost.abm is distinct from boost.ptr_container_detail.abm, so the short name abm is
    /// ambiguous wherever both namespaces are imported.
    /// </summary>
    internal struct abm { }
    internal struct age { }
    internal struct bad { }
    internal struct baf { }
    internal struct bag { }
    internal struct baq { }
    internal struct bar { }
    internal struct bbu { }
    internal struct bcn { }
    internal struct qa { }
    internal struct rf { }
}

namespace boost.detail
{
    /// <summary>
    /// boost.detail and boost.details below differ by one letter and are separate namespaces, and a
    /// using directive for one does not bring in the types of the other.
    /// </summary>
    internal struct sp_any_pointer { }
    internal struct sp_counted_base { }
}

namespace boost.details
{
    internal struct aps { }
}

namespace boost.io
{
    internal struct qx { }
}

namespace boost.io.detail
{
    internal struct qc { }
    internal struct qd { }
}

namespace boost.iterators
{
    internal struct bco { }
    internal struct bcp { }
    internal struct bgo { }
}

namespace boost.iterators.detail
{
    internal struct bcc { }
}

namespace boost.mpl
{
    internal struct cw { }
    internal struct ef { }
}

namespace boost.optional_detail
{
    internal struct bax { }
    internal struct bay { }
    internal struct rb { }
    internal struct rd { }
}

namespace boost.ptr_container_detail
{
    /// <summary>
    /// amu joins abm, ajj and amt, which are declared in the same namespace in
    /// src/NativeTypes.AtlHosting.cs.
    /// </summary>
    internal struct amu { }
}

namespace boost.xpressive
{
    /// <summary>
    /// azx and bbo join uj, which is declared in boost.xpressive in src/NativeTypes.AtlHosting.cs.
    /// </summary>
    internal struct azx { }
    internal struct bbo { }
}

namespace boost.xpressive.detail
{
    internal struct azb { }
    internal struct azy { }
    /// <summary>
    /// bab scopes chunk, whose full name is boost.xpressive.detail.bab.chunk.
    /// </summary>
    internal struct bab
    {
        internal struct chunk { }
    }
    internal struct bae { }
    internal struct bah { }
    internal struct bao { }
    internal struct bas { }
    internal struct baw { }
    internal struct bbb { }
    internal struct bbg { }
    internal struct bbj { }
    internal struct bcb { }
    internal struct bcf { }
    internal struct beq { }
    internal struct bgs { }
    internal struct dy { }
    internal struct fill_t { }
    /// <summary>
    /// fj holds four nested types, so node and node_base are named fj.node and fj.node_base and
    /// cannot collide with like-named types elsewhere.
    /// </summary>
    internal struct fj
    {
        internal struct fk { }
        internal struct fl { }
        internal struct node { }
        internal struct node_base { }
    }
    internal struct type_info_less { }
    internal struct uu { }
}

namespace d
{
    internal struct pr { }
}

namespace kltp
{
    internal struct KKLTPClient { }
    internal struct KKLTPSlot { }
    internal struct KLoconetPacket { }
    internal struct TLNProgCmd { }
}

namespace std
{
    /// <summary>
    /// The underscore-prefixed names are kept exactly as written, and these types, like the rest,
    /// have no members.
    /// </summary>
    internal struct _Container_base0 { }
    internal struct _Container_proxy { }
    internal struct _Nil { }
    internal struct _Nonscalar_ptr_iterator_tag { }
    internal struct _One_then_variadic_args_t { }
    internal struct _Scalar_ptr_iterator_tag { }
    internal struct agt { }
    internal struct agy { }
    internal struct ahd { }
    internal struct ahz { }
    internal struct aie { }
    internal struct aij { }
    internal struct ain { }
    internal struct aiv { }
    /// <summary>
    /// std.aiz is a different type from ATL.aiz, despite the shared short name.
    /// </summary>
    internal struct aiz { }
    internal struct ajh { }
    internal struct ajq { }
    internal struct ake { }
    internal struct akg { }
    internal struct alh { }
    internal struct alm { }
    internal struct alr { }
    internal struct alw { }
    internal struct amd { }
    internal struct amp { }
    internal struct amy { }
    internal struct app { }
    internal struct aqz { }
    internal struct arz { }
    internal struct asb { }
    internal struct asd { }
    internal struct asf { }
    internal struct asg { }
    internal struct asi { }
    internal struct ask { }
    internal struct ax { }
    internal struct ay { }
    internal struct baa { }
    internal struct bap { }
    internal struct baz { }
    internal struct bba { }
    internal struct bbc { }
    internal struct bbd { }
    internal struct bbe { }
    internal struct bbf { }
    internal struct bbh { }
    internal struct bbk { }
    internal struct bbl { }
    internal struct bbm { }
    internal struct bbn { }
    internal struct bbp { }
    internal struct bbq { }
    internal struct bbr { }
    internal struct bbs { }
    internal struct bbt { }
    internal struct bbv { }
    internal struct bbw { }
    internal struct bbx { }
    internal struct bby { }
    internal struct bbz { }
    internal struct bca { }
    internal struct bcd { }
    internal struct bci { }
    internal struct bcj { }
    internal struct bck { }
    internal struct bcl { }
    internal struct bcm { }
    internal struct bcq { }
    internal struct bcs { }
    internal struct bct { }
    internal struct bcu { }
    internal struct bcv { }
    internal struct bcw { }
    internal struct bcx { }
    internal struct bcy { }
    internal struct bcz { }
    internal struct bdb { }
    internal struct bdd { }
    internal struct bde { }
    internal struct bdf { }
    internal struct bdg { }
    internal struct bdi { }
    internal struct bel { }
    internal struct bfz { }
    internal struct bgy { }
    internal struct bh { }
    internal struct bhb { }
    internal struct bhc { }
    internal struct bhe { }
    internal struct bhh { }
    internal struct bhj { }
    /// <summary>
    /// Although this type carries a standard library tag name, it is a plain empty struct of 1
    /// byte.
    /// </summary>
    internal struct bidirectional_iterator_tag { }
    internal struct bks { }
    internal struct bll { }
    internal struct blo { }
    internal struct blp { }
    internal struct blr { }
    internal struct bls { }
    internal struct blv { }
    internal struct blw { }
    internal struct blx { }
    internal struct bpg { }
    internal struct bph { }
    internal struct bpi { }
    internal struct bpj { }
    internal struct bry { }
    internal struct bs { }
    internal struct bsa { }
    internal struct bst { }
    internal struct bsu { }
    internal struct bsv { }
    internal struct bsw { }
    internal struct bsx { }
    internal struct bsy { }
    internal struct bsz { }
    internal struct bt { }
    internal struct bta { }
    internal struct btb { }
    internal struct btd { }
    internal struct bte { }
    internal struct btf { }
    internal struct btg { }
    internal struct bth { }
    internal struct btj { }
    internal struct btk { }
    internal struct btl { }
    internal struct btm { }
    internal struct bto { }
    internal struct btp { }
    internal struct btq { }
    internal struct btr { }
    internal struct btv { }
    internal struct btx { }
    internal struct btz { }
    internal struct bub { }
    internal struct bud { }
    internal struct buf { }
    internal struct buh { }
    internal struct buj { }
    internal struct buk { }
    internal struct bul { }
    internal struct bum { }
    internal struct buo { }
    internal struct bup { }
    internal struct buq { }
    internal struct cv { }
    internal struct di { }
    internal struct dt { }
    internal struct du { }
    internal struct dv { }
    internal struct dx { }
    internal struct dz { }
    internal struct er { }
    internal struct fd { }
    internal struct fe { }
    /// <summary>
    /// fh scopes _Copy_tag, whose full name is std.fh._Copy_tag.
    /// </summary>
    internal struct fh
    {
        internal struct _Copy_tag { }
    }
    internal struct fi { }
    internal struct lk { }
    internal struct ll { }
    internal struct lm { }
    internal struct ln { }
    /// <summary>
    /// locale here, and nothrow_t and piecewise_construct_t below, keep standard library names yet
    /// hold nothing and take 1 byte under sizeof.
    /// </summary>
    internal struct locale { }
    internal struct lq { }
    internal struct ls { }
    internal struct lt { }
    internal struct lu { }
    internal struct lv { }
    internal struct lw { }
    internal struct mn { }
    internal struct mo { }
    internal struct mq { }
    internal struct mr { }
    internal struct ms { }
    internal struct mt { }
    internal struct mu { }
    internal struct mv { }
    internal struct mw { }
    internal struct nc { }
    internal struct ne { }
    internal struct ng { }
    internal struct nothrow_t { }
    internal struct nw { }
    internal struct nx { }
    internal struct ny { }
    internal struct oa { }
    internal struct oc { }
    internal struct og { }
    internal struct oi { }
    internal struct oj { }
    internal struct pd { }
    internal struct piecewise_construct_t { }
    internal struct pm { }
    internal struct po { }
    /// <summary>
    /// ps scopes _Bxty, whose full name is std.ps._Bxty.
    /// </summary>
    internal struct ps
    {
        internal struct _Bxty { }
    }
    internal struct pu { }
    internal struct pw { }
    internal struct qb { }
    internal struct qe { }
    internal struct qg { }
    internal struct qj { }
    internal struct qk { }
    internal struct ql { }
    internal struct qm { }
    internal struct qn { }
    internal struct qp { }
    internal struct qq { }
    internal struct qr { }
    internal struct qs { }
    internal struct qt { }
    internal struct qu { }
    internal struct qy { }
    internal struct rh { }
    // ri, rm, ro: hash-map list iterators passed by value, one 4-byte node pointer each.
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)] internal struct ri { }
    internal struct rj { }
    internal struct rk { }
    internal struct rl { }
    /// <summary>
    /// rm has the same 4-byte size as ri, so an array of three rm spans 12 bytes under pointer
    /// arithmetic; without Size = 4 it would span 3 bytes, and a by-value copy would move only one
    /// byte.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)] internal struct rm { }
    internal struct rn { }
    /// <summary>
    /// After ro, the remaining std structs return to the default 1-byte size.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)] internal struct ro { }
    internal struct rp { }
    internal struct rq { }
    internal struct rr { }
    internal struct rv { }
    internal struct rw { }
    internal struct rx { }
    internal struct uw { }
    /// <summary>
    /// xi is the last entry and, like every std type here except ri, rm and ro, has no fields and
    /// the default size.
    /// </summary>
    internal struct xi { }
}
