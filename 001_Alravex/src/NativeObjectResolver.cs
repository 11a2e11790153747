using System;
using System.Collections.Generic;
using System.Reflection;

internal static class NativeObjectResolver
{
    /// <summary>
    /// Returns whether a member carries a TypeCodeAttribute. Reading the attribute can throw, for
    /// example a load error or a duplicate match. In that case the result comes from the embedded
    /// table instead of propagating the exception.
    /// </summary>
    private static bool HasTypeCode(MemberInfo member)
    {
        try
        {
            return member.GetCustomAttribute<TypeCodeAttribute>() != null;
        }
        catch
        {
            return EmbeddedArrayLoader.GetInt32(0) != 0;
        }
    }

    /// <summary>
    /// Maps a native handle to its managed wrapper. A zero handle returns null and nothing is
    /// released. Whether the incoming handle is released is decided once, in the finally block, so
    /// every exit path applies the same rule, including a factory that throws.
    /// </summary>
    public static object ResolveObject(nint handle, bool releaseIfUnresolved = true)
    {
        if (handle == IntPtr.Zero)
        {
            return null;
        }
        // This default applies to every path except the unresolved one, including early returns
        // and exceptions.
        var release = EmbeddedArrayLoader.GetInt32(1) != 0;
        try
        {
            // A handle that already has a managed object attached is returned as that same object,
            // so one native object never gets a second wrapper.
            var existing = ChildHandleAccessor.Get(handle, EmbeddedArrayLoader.GetInt32(102), EmbeddedArrayLoader.GetInt32(0) != 0);
            if (existing != IntPtr.Zero)
            {
                // The object comes from the GCHandle stored on the native side. No factory runs
                // here.
                return NativeHandles.GetGCHandle<object>(existing);
            }
            // The type code reported by the native side selects the factory. A code with no entry
            // falls through to the unresolved path.
            var typeCode = diw.ury(NativeRuntime.GetBridge(), handle);
            if (resolvers.TryGetValue(typeCode, out var factory))
            {
                // The handle is converted to the interface that matches the type code before it is
                // passed to the factory.
                var typed = cvv.trt(NativeRuntime.GetBridge(), handle, typeCode);
                if (typed != IntPtr.Zero)
                {
                    return factory(typed);
                }
                // If that conversion yields zero, the factory is still called, with the handle
                // converted under a second fixed code. The factory must therefore accept that
                // handle as well.
                return factory(cvv.trt(NativeRuntime.GetBridge(), handle, EmbeddedArrayLoader.GetInt32(1)));
            }
            // Only an unrecognised type code lets the caller choose whether the handle is
            // released. Passing false leaves ownership with the caller.
            release = releaseIfUnresolved;
            return null;
        }
        finally
        {
            if (release)
            {
                NativeReleaser.Release(NativeRuntime.GetBridge(), handle);
            }
        }
    }

    public static object Resolve(nint handle) => ResolveObject(handle);

    /// <summary>
    /// Resolves a handle when the caller already knows the type code. A zero handle, an unknown
    /// code, or a failed conversion returns null and leaves the handle untouched, so the caller
    /// still owns it.
    /// </summary>
    public static object ResolveObjectByCode(nint handle, int typeCode)
    {
        if (handle == IntPtr.Zero)
        {
            return null;
        }
        if (resolvers.TryGetValue(typeCode, out var factory))
        {
            var typed = cvv.trt(NativeRuntime.GetBridge(), handle, typeCode);
            if (typed != IntPtr.Zero)
            {
                // The original handle is released only after the typed handle is obtained. The
                // factory receives only the typed handle.
                NativeReleaser.Release(NativeRuntime.GetBridge(), handle);
                return factory(typed);
            }
        }
        return null;
    }

    /// <summary>
    /// Factories keyed by native type code. This dictionary is built in the static initializer, so
    /// an error in any entry fails the whole class with a TypeInitializationException. Each
    /// typeof(...) entry requires its type to carry a TypeCodeAttribute. Without it,
    /// GetCustomAttribute returns null and reading TypeCode throws. The initializer uses indexer
    /// syntax, so a code that appears twice replaces the earlier entry instead of throwing. The
    /// last assignment for a code is the one that wins, so order matters if two entries ever
    /// differ. Several codes can share a factory, as in the fcc.yek group. Two codes, one from a
    /// type attribute and one from the table, both map to cxk.tuy. Adding a type means adding its
    /// code here, or ResolveObject treats it as unresolved.
    /// </summary>
    private static IDictionary<int, Func<nint, object>> resolvers = new Dictionary<int, Func<nint, object>>
    {
        [EmbeddedArrayLoader.GetInt32(141)] = h => BitmapFactory.ubu(h),
        [EmbeddedArrayLoader.GetInt32(142)] = h => fsw.zlw(h),
        [EmbeddedArrayLoader.GetInt32(143)] = h => fev.yjw(h),
        [EmbeddedArrayLoader.GetInt32(144)] = h => jlr.agxe(h),
        [EmbeddedArrayLoader.GetInt32(145)] = h => jls.agxg(h),
        [EmbeddedArrayLoader.GetInt32(146)] = h => jlt.agxi(h),
        [EmbeddedArrayLoader.GetInt32(147)] = h => jlu.agxk(h),
        [EmbeddedArrayLoader.GetInt32(148)] = h => jlv.agxm(h),
        [EmbeddedArrayLoader.GetInt32(149)] = h => jlw.agxo(h),
        [EmbeddedArrayLoader.GetInt32(150)] = h => jlx.agxq(h),
        [EmbeddedArrayLoader.GetInt32(151)] = h => jly.agxs(h),
        [EmbeddedArrayLoader.GetInt32(152)] = h => jlz.agxu(h),
        [EmbeddedArrayLoader.GetInt32(153)] = h => jma.agxw(h),
        [EmbeddedArrayLoader.GetInt32(154)] = h => jmb.agxy(h),
        [EmbeddedArrayLoader.GetInt32(155)] = h => jmc.agya(h),
        [EmbeddedArrayLoader.GetInt32(156)] = h => jmd.agyc(h),

        [EmbeddedArrayLoader.GetInt32(77)] = h => cvw.trv(h),
        [EmbeddedArrayLoader.GetInt32(157)] = h => jme.agye(h),
        [EmbeddedArrayLoader.GetInt32(158)] = h => jmf.agyg(h),
        [EmbeddedArrayLoader.GetInt32(159)] = h => jmg.agyi(h),
        [EmbeddedArrayLoader.GetInt32(157)] = h => jme.agye(h),
        [EmbeddedArrayLoader.GetInt32(160)] = h => jmh.agyk(h),
        [EmbeddedArrayLoader.GetInt32(161)] = h => jmi.agym(h),
        [EmbeddedArrayLoader.GetInt32(162)] = h => jmj.agyo(h),
        [EmbeddedArrayLoader.GetInt32(163)] = h => jmk.agyq(h),
        [EmbeddedArrayLoader.GetInt32(164)] = h => jml.agys(h),
        [typeof(Alravex.eLiteMap.IO.AngleFormat).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => jmm.agyu(h),
        [typeof(Alravex.eLiteMap.IO.CurrencyFormat).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => jmn.agyw(h),
        [typeof(Alravex.eLiteMap.IO.FractionFormat).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => jmo.agyy(h),
        [typeof(Alravex.eLiteMap.IO.NumericFormat).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => jmp.agza(h),
        [typeof(Alravex.eLiteMap.IO.PercentageFormat).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => jmq.agzc(h),
        [typeof(Alravex.eLiteMap.IO.RateFormat).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => jmr.agze(h),
        [typeof(Alravex.eLiteMap.IO.ScientificFormat).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => jms.agzg(h),
        [typeof(Alravex.eLiteMap.IO.DateTimeFormat).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => jmt.agzi(h),
        [typeof(Alravex.eLiteMap.Geometry.SpatialReference).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => cxk.tuy(h),

        [typeof(Alravex.eLiteMap.Geodatabase.CodedValueDomain).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => jmu.agzk(h),
        [typeof(Alravex.eLiteMap.Geodatabase.InplaceCodedValueDomain).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => jmv.agzm(h),
        [typeof(Alravex.eLiteMap.Geodatabase.FieldRepresentation).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => jmw.agzo(h),
        [typeof(Alravex.eLiteMap.Geodatabase.TableBasedDomain).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => jmx.agzq(h),
        [typeof(Alravex.eLiteMap.Geodatabase.ViewDefinition).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => fch.yeu(h),
        [typeof(NativeFeatureClass).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => jmy.agzs(h),
        [typeof(Alravex.eLiteMap.Geodatabase.Field).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => ctq.tnj(h),
        [typeof(Alravex.eLiteMap.Geodatabase.QueryFilter).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => ekl.wve(h),
        [typeof(NativeRasterDataset).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => exq.xvm(h),
        [typeof(Alravex.eLiteMap.Geodatabase.SpatialFilter).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => eki.wuy(h),
        [typeof(NativeTable).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => jmz.agzu(h),

        [EmbeddedArrayLoader.GetInt32(165)] = h => jna.agzw(h),
        [EmbeddedArrayLoader.GetInt32(166)] = h => jnb.agzy(h),
        [EmbeddedArrayLoader.GetInt32(167)] = h => jnc.ahaa(h),
        [EmbeddedArrayLoader.GetInt32(168)] = h => jnd.ahac(h),
        [EmbeddedArrayLoader.GetInt32(169)] = h => jne.ahae(h),
        [EmbeddedArrayLoader.GetInt32(170)] = h => jnf.ahag(h),
        [EmbeddedArrayLoader.GetInt32(171)] = h => jng.ahai(h),
        [EmbeddedArrayLoader.GetInt32(172)] = h => fof.zcq(h),
        [EmbeddedArrayLoader.GetInt32(173)] = h => jnh.ahak(h),
        [EmbeddedArrayLoader.GetInt32(174)] = h => jni.aham(h),
        [EmbeddedArrayLoader.GetInt32(175)] = h => jnj.ahao(h),
        [EmbeddedArrayLoader.GetInt32(176)] = h => jnk.ahaq(h),

        [EmbeddedArrayLoader.GetInt32(177)] = h => jnl.ahas(h),
        [EmbeddedArrayLoader.GetInt32(178)] = h => jnm.ahau(h),
        [EmbeddedArrayLoader.GetInt32(179)] = h => jnn.ahaw(h),
        [EmbeddedArrayLoader.GetInt32(180)] = h => jno.ahay(h),
        [EmbeddedArrayLoader.GetInt32(181)] = h => jnp.ahba(h),
        [EmbeddedArrayLoader.GetInt32(182)] = h => jnq.ahbc(h),
        [EmbeddedArrayLoader.GetInt32(183)] = h => jnr.ahbe(h),
        [EmbeddedArrayLoader.GetInt32(184)] = h => new Alravex.eLiteMap.Display.TextBackground(h),
        [EmbeddedArrayLoader.GetInt32(185)] = h => jns.ahbg(h),
        [EmbeddedArrayLoader.GetInt32(186)] = h => jnt.ahbi(h),
        [EmbeddedArrayLoader.GetInt32(187)] = h => jnu.ahbk(h),
        [EmbeddedArrayLoader.GetInt32(188)] = h => fkg.yus(h),
        [EmbeddedArrayLoader.GetInt32(189)] = h => jnv.ahbm(h),
        [typeof(NativePropertyBag).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => crf.tin(h),
        [EmbeddedArrayLoader.GetInt32(190)] = h => jnw.ahbo(h),
        [EmbeddedArrayLoader.GetInt32(191)] = h => jnx.ahbq(h),
        [EmbeddedArrayLoader.GetInt32(192)] = h => jny.ahbs(h),
        [EmbeddedArrayLoader.GetInt32(193)] = h => jnz.ahbu(h),
        [EmbeddedArrayLoader.GetInt32(194)] = h => Marker499.aaym(h),
        [EmbeddedArrayLoader.GetInt32(195)] = h => joa.ahbw(h),
        [EmbeddedArrayLoader.GetInt32(196)] = h => job.ahby(h),
        [EmbeddedArrayLoader.GetInt32(131)] = h => dak.uay(h),
        [EmbeddedArrayLoader.GetInt32(197)] = h => joc.ahca(h),
        [EmbeddedArrayLoader.GetInt32(198)] = h => gul.abow(h),
        [EmbeddedArrayLoader.GetInt32(199)] = h => jod.ahcc(h),
        [EmbeddedArrayLoader.GetInt32(200)] = h => joe.ahce(h),
        [EmbeddedArrayLoader.GetInt32(201)] = h => jof.ahcg(h),
        [EmbeddedArrayLoader.GetInt32(202)] = h => jog.ahci(h),
        [EmbeddedArrayLoader.GetInt32(203)] = h => joh.ahck(h),
        [EmbeddedArrayLoader.GetInt32(204)] = h => joi.ahcm(h),
        [EmbeddedArrayLoader.GetInt32(205)] = h => joj.ahco(h),
        [EmbeddedArrayLoader.GetInt32(206)] = h => jok.ahcq(h),
        [EmbeddedArrayLoader.GetInt32(207)] = h => jol.ahcs(h),
        [EmbeddedArrayLoader.GetInt32(208)] = h => jom.ahcu(h),
        [EmbeddedArrayLoader.GetInt32(209)] = h => jon.ahcw(h),
        [EmbeddedArrayLoader.GetInt32(210)] = h => joo.ahcy(h),
        [EmbeddedArrayLoader.GetInt32(211)] = h => jop.ahda(h),
        [EmbeddedArrayLoader.GetInt32(212)] = h => Marker194.aaba(h),
        [EmbeddedArrayLoader.GetInt32(213)] = h => joq.ahdc(h),
        [EmbeddedArrayLoader.GetInt32(214)] = h => jor.ahde(h),
        [EmbeddedArrayLoader.GetInt32(215)] = h => jos.ahdg(h),
        [EmbeddedArrayLoader.GetInt32(216)] = h => jot.ahdi(h),
        [EmbeddedArrayLoader.GetInt32(217)] = h => jou.ahdk(h),
        [EmbeddedArrayLoader.GetInt32(218)] = h => jov.ahdm(h),
        [EmbeddedArrayLoader.GetInt32(219)] = h => jow.ahdo(h),
        [typeof(NativeStream).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => fcd.yem(h),

        [typeof(Alravex.eLiteMap.Common.Name).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => esw.xly(h),
        [typeof(Alravex.eLiteMap.Geodatabase.WorkspaceName).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => jox.ahdq(h),
        [typeof(Alravex.eLiteMap.Geodatabase.DatasetName).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => joy.ahds(h),
        [typeof(Alravex.eLiteMap.Geodatabase.TableName).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => joz.ahdu(h),
        [typeof(Alravex.eLiteMap.Geodatabase.FeatureClassName).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => jpa.ahdw(h),
        [typeof(Alravex.eLiteMap.Geodatabase.ViewName).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => jpb.ahdy(h),

        [EmbeddedArrayLoader.GetInt32(220)] = h => jpc.ahea(h),
        [EmbeddedArrayLoader.GetInt32(221)] = h => jpd.ahec(h),
        [EmbeddedArrayLoader.GetInt32(119)] = h => ewz.xue(h),
        [EmbeddedArrayLoader.GetInt32(222)] = h => jpe.ahee(h),

        [typeof(Alravex.eLiteMap.GPS.Track).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => jpf.aheg(h),
        [typeof(Alravex.eLiteMap.GPS.Route).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => jpg.ahei(h),
        [typeof(Alravex.eLiteMap.GPS.WayPoint).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => dsw.vly(h),
        [typeof(Alravex.eLiteMap.Services.MapServiceLayer).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => new Alravex.eLiteMap.Services.MapServiceLayer(h),
        [typeof(Alravex.eLiteMap.Services.MapServiceGroupLayer).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => new Alravex.eLiteMap.Services.MapServiceGroupLayer(h),
        [typeof(Alravex.eLiteMap.Services.MapServiceFeature).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => new Alravex.eLiteMap.Services.MapServiceFeature(h),
        [typeof(FeatureAccessor).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => new FeatureAccessor(h),
        [typeof(Alravex.eLiteMap.Services.MapServiceLayerFeature).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => new Alravex.eLiteMap.Services.MapServiceLayerFeature(h),
        [typeof(Alravex.eLiteMap.Services.MapServiceLayerDataSource).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => new Alravex.eLiteMap.Services.MapServiceLayerDataSource(h),
        [typeof(Alravex.eLiteMap.Services.MapServiceDynamicLayer).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => new Alravex.eLiteMap.Services.MapServiceDynamicLayer(h),
        [typeof(Alravex.eLiteMap.Services.MapServiceLayerLegendItem).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => new Alravex.eLiteMap.Services.MapServiceLayerLegendItem(h),

        [EmbeddedArrayLoader.GetInt32(108)] = h => fcc.yek(h),
        [EmbeddedArrayLoader.GetInt32(106)] = h => fcc.yek(h),
        [EmbeddedArrayLoader.GetInt32(109)] = h => fcc.yek(h),
        [EmbeddedArrayLoader.GetInt32(110)] = h => fcc.yek(h),
        [EmbeddedArrayLoader.GetInt32(105)] = h => fcc.yek(h),
        [EmbeddedArrayLoader.GetInt32(112)] = h => fcc.yek(h),
        [EmbeddedArrayLoader.GetInt32(113)] = h => fcc.yek(h),
        [EmbeddedArrayLoader.GetInt32(111)] = h => fcc.yek(h),

        [EmbeddedArrayLoader.GetInt32(223)] = h => cxk.tuy(h),
        [EmbeddedArrayLoader.GetInt32(224)] = h => dxq.vvm(h),
        [EmbeddedArrayLoader.GetInt32(225)] = h => dye.vwo(h),
    };
}

/// <summary>
/// Marks a class or method with the native type code used as a key in the resolver table.
/// AllowMultiple is not set, so one member carries at most one code. A single GetCustomAttribute
/// lookup is expected to find it.
/// </summary>
[AttributeUsage(AttributeTargets.Class
                | AttributeTargets.Method)]
internal class TypeCodeAttribute : Attribute
{
    private int typeCode;
    public int TypeCode
    {
        get
        {
            return typeCode;
        }
        // The setter is private, so the code is fixed when the attribute is constructed and cannot
        // change afterwards.
        private set
        {
            typeCode = value;
        }
    }

    public TypeCodeAttribute(int code)
    {
        TypeCode = code;
    }
}
