namespace SoltaTix
{
    // Command pages whose field layouts the code does not hold: each is the generic CmdPage.
    public class GTBSI : CmdPage { public GTBSI() : base("GTBSI") { } }
    public class GTSRI : CmdPage { public GTSRI() : base("GTSRI") { } }
    public class GTNTS : CmdPage { public GTNTS() : base("GTNTS") { } }
    public class GTPIN : CmdPage { public GTPIN() : base("GTPIN") { } }
    public class GTTMA : CmdPage { public GTTMA() : base("GTTMA") { } }
    public class GTDOG : CmdPage { public GTDOG() : base("GTDOG") { } }
    public class GTPDS : CmdPage { public GTPDS() : base("GTPDS") { } }
    public class GTWFS : CmdPage { public GTWFS() : base("GTWFS") { } }
    public class GTVOL : CmdPage { public GTVOL() : base("GTVOL") { } }
    public class GTVMS : CmdPage { public GTVMS() : base("GTVMS") { } }
    public class GTNMD : CmdPage { public GTNMD() : base("GTNMD") { } }
    public class GTFRI : CmdPage { public GTFRI() : base("GTFRI") { } }
    public class GTFFC : CmdPage { public GTFFC() : base("GTFFC") { } }
    public class GTGEO : CmdPage { public GTGEO() : base("GTGEO") { } }
    public class GTRMD : CmdPage { public GTRMD() : base("GTRMD") { } }
    public class GTSOS : CmdPage { public GTSOS() : base("GTSOS") { } }
    public class GTIDL : CmdPage { public GTIDL() : base("GTIDL") { } }
    public class GTSSR : CmdPage { public GTSSR() : base("GTSSR") { } }
    public class GTHBM : CmdPage { public GTHBM() : base("GTHBM") { } }
    public class GTCRA : CmdPage { public GTCRA() : base("GTCRA") { } }
    public class GTASC : CmdPage { public GTASC() : base("GTASC") { } }
    public class GTBTS : CmdPage { public GTBTS() : base("GTBTS") { } }
    public class GTBID : CmdPage { public GTBID() : base("GTBID") { } }
    public class GTSVR : CmdPage { public GTSVR() : base("GTSVR") { } }
    public class GTODP : CmdPage { public GTODP() : base("GTODP") { } }
    public class GTOPB : CmdPage { public GTOPB() : base("GTOPB") { } }
    public class GTDIS : CmdPage { public GTDIS() : base("GTDIS") { } }
    public class GTREC : CmdPage { public GTREC() : base("GTREC") { } }
    public class GTSSA : CmdPage { public GTSSA() : base("GTSSA") { } }
    public class GTURT : CmdPage { public GTURT() : base("GTURT") { } }
    public class GTDAT : CmdPage { public GTDAT() : base("GTDAT") { } }
    public class GTTAP : CmdPage { public GTTAP() : base("GTTAP") { } }
    public class GTHMC : CmdPage { public GTHMC() : base("GTHMC") { } }
    public class GTWLT : CmdPage { public GTWLT() : base("GTWLT") { } }
    public class GTBMK : CmdPage { public GTBMK() : base("GTBMK") { } }
}
