/*
 * Turns a native handle into a managed object. It first checks whether the handle already has a
 * managed object attached. If not, it asks the native side for the handle's type code and runs the
 * matching factory from a static code-to-factory dictionary. ResolveObject holds the incoming
 * handle for the whole call and decides in its finally block whether to release it through
 * NativeReleaser. ResolveObjectByCode skips the code query and releases only when a factory
 * actually receives a converted handle. TypeCodeAttribute carries the integer code that many
 * dictionary keys are read from by reflection, so a type's attribute and its dictionary entry must
 * agree.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

/// <summary>
/// The only shared state is the private resolvers dictionary. The methods shown only read it
/// through TryGetValue and never add to or change it after the static initializer has filled it.
/// </summary>
internal static class NativeObjectResolver
{
    /// <summary>
    /// Reports whether a member carries a TypeCodeAttribute. Only the attribute's presence is
    /// tested, not the code it holds.
    /// </summary>
    private static bool HasTypeCode(MemberInfo member)
    {
        try
        {
            // GetCustomAttribute<T> returns null when the member has no such attribute.
            // TypeCodeAttribute does not allow multiple instances, so at most one can be found.
            return member.GetCustomAttribute<TypeCodeAttribute>() != null;
        }
        catch
        {
            // Any exception from reading attributes is swallowed here. The answer then comes from
            // the embedded table flag at index 0, so the caller never sees the failure.
            return EmbeddedArrayLoader.GetInt32(0) != 0;
        }
    }

    /// <summary>
    /// Resolves a handle whose type is not known in advance. The releaseIfUnresolved flag only
    /// matters when no factory exists for the handle's code. Every other path that enters the try
    /// uses the table-derived default set just below.
    /// </summary>
    public static object ResolveObject(nint handle, bool releaseIfUnresolved = true)
    {
        // A zero handle returns null before the try starts, so the finally block never runs and
        // nothing is released.
        if (handle == IntPtr.Zero)
        {
            return null;
        }
        // Default release decision, read from the embedded table at index 1. It stays in force for
        // the existing-object path, both factory paths, and any exception that escapes the try.
        var release = EmbeddedArrayLoader.GetInt32(1) != 0;
        // try/finally ensures the release decision is applied even when a native query or a
        // factory throws.
        try
        {
            // Looks for a child handle using the table value at index 102 and the index-0 flag. A
            // nonzero result is treated as a GCHandle that points back to a managed object.
            var existing = ChildHandleAccessor.Get(handle, EmbeddedArrayLoader.GetInt32(102), EmbeddedArrayLoader.GetInt32(0) != 0);
            if (existing != IntPtr.Zero)
            {
                // Returns the managed object already tied to this handle. No factory runs and no
                // new wrapper is created.
                return NativeHandles.GetGCHandle<object>(existing);
            }
            // The code returned here is the key into resolvers. A code the dictionary lacks goes
            // to the unresolved path below.
            var typeCode = diw.QueryInt(NativeRuntime.GetBridge(), handle);
            if (resolvers.TryGetValue(typeCode, out var factory))
            {
                // Asks the bridge for the handle as seen under this specific code. A zero result
                // means the query produced nothing usable for that code.
                var typed = cvv.QueryOffset(NativeRuntime.GetBridge(), handle, typeCode);
                if (typed != IntPtr.Zero)
                {
                    // The factory gets the queried handle, not the original one. The original is
                    // still handled by the finally block.
                    return factory(typed);
                }
                // Fallback query that uses the index-1 table value in place of the type code. This
                // result is not compared with zero, so the factory gets whatever the query
                // returns. For example, if the typed query returns IntPtr.Zero, the same factory
                // still runs, now with the handle from this second query.
                return factory(cvv.QueryOffset(NativeRuntime.GetBridge(), handle, EmbeddedArrayLoader.GetInt32(1)));
            }
            // The caller's flag replaces the default only here. Resolve(h) passes true and so
            // releases an unresolved handle, while passing false leaves it for the caller.
            release = releaseIfUnresolved;
            // Null is returned both for a zero handle and for an unknown code. Callers cannot tell
            // these cases apart from the return value.
            return null;
        }
        finally
        {
            // Runs after the factory or the GCHandle lookup has returned, so the new or existing
            // object is already in hand when the release happens.
            if (release)
            {
                // The handle released is always the one passed in, never the queried handle given
                // to a factory.
                NativeReleaser.Release(NativeRuntime.GetBridge(), handle);
            }
        }
    }

    /// <summary>
    /// Shorthand for ResolveObject with releaseIfUnresolved left at true, so unresolved handles are
    /// released.
    /// </summary>
    public static object Resolve(nint handle) => ResolveObject(handle);

    /// <summary>
    /// Resolves a handle whose type code the caller already knows. It skips both the
    /// existing-object lookup and the type-code query that ResolveObject makes.
    /// </summary>
    public static object ResolveObjectByCode(nint handle, int typeCode)
    {
        // A zero handle returns null with no bridge calls and no release.
        if (handle == IntPtr.Zero)
        {
            return null;
        }
        // An unknown code skips to the final return without touching the handle.
        if (resolvers.TryGetValue(typeCode, out var factory))
        {
            // Same typed query as ResolveObject's first attempt. There is no fallback query here
            // when it yields zero.
            var typed = cvv.QueryOffset(NativeRuntime.GetBridge(), handle, typeCode);
            if (typed != IntPtr.Zero)
            {
                // The original handle is released before the factory runs. If the factory throws,
                // the original is already gone and the exception reaches the caller.
                NativeReleaser.Release(NativeRuntime.GetBridge(), handle);
                // Only on this path does the caller's handle get consumed, after which the
                // returned object is built from the queried handle.
                return factory(typed);
            }
        }
        // Both failure cases end here without releasing, so unlike ResolveObject the caller still
        // owns the handle and must release it.
        return null;
    }

    /// <summary>
    /// Factories keyed by native type code. This dictionary is built in the static initializer, so
    /// an error in any entry fails the whole class with a TypeInitializationException. Each
    /// typeof(...) entry requires its type to carry a TypeCodeAttribute. Without it,
    /// GetCustomAttribute returns null and reading TypeCode throws. The initializer uses indexer
    /// syntax, so a code that appears twice replaces the earlier entry instead of throwing. The
    /// last assignment for a code is the one that wins, so order matters if two entries ever
    /// differ. Several codes can share a factory, as in the fcc.Create group. Two codes, one from a
    /// type attribute and one from the table, both map to SpatialReferenceFactory.Create. Adding a type means adding its
    /// code here, or ResolveObject treats it as unresolved.
    /// </summary>
    private static IDictionary<int, Func<nint, object>> resolvers = new Dictionary<int, Func<nint, object>>
    {
        [EmbeddedArrayLoader.GetInt32(141)] = h => BitmapFactory.Create(h),
        [EmbeddedArrayLoader.GetInt32(142)] = h => fsw.Create(h),
        [EmbeddedArrayLoader.GetInt32(143)] = h => fev.Create(h),
        [EmbeddedArrayLoader.GetInt32(144)] = h => jlr.Create(h),
        [EmbeddedArrayLoader.GetInt32(145)] = h => jls.Create(h),
        [EmbeddedArrayLoader.GetInt32(146)] = h => jlt.Create(h),
        [EmbeddedArrayLoader.GetInt32(147)] = h => jlu.Create(h),
        [EmbeddedArrayLoader.GetInt32(148)] = h => jlv.Create(h),
        [EmbeddedArrayLoader.GetInt32(149)] = h => jlw.Create(h),
        [EmbeddedArrayLoader.GetInt32(150)] = h => jlx.Create(h),
        [EmbeddedArrayLoader.GetInt32(151)] = h => jly.Create(h),
        [EmbeddedArrayLoader.GetInt32(152)] = h => jlz.Create(h),
        [EmbeddedArrayLoader.GetInt32(153)] = h => jma.Create(h),
        [EmbeddedArrayLoader.GetInt32(154)] = h => jmb.Create(h),
        [EmbeddedArrayLoader.GetInt32(155)] = h => jmc.Create(h),
        [EmbeddedArrayLoader.GetInt32(156)] = h => jmd.Create(h),

        [EmbeddedArrayLoader.GetInt32(77)] = h => cvw.Create(h),
        [EmbeddedArrayLoader.GetInt32(157)] = h => jme.Create(h),
        [EmbeddedArrayLoader.GetInt32(158)] = h => jmf.Create(h),
        [EmbeddedArrayLoader.GetInt32(159)] = h => jmg.Create(h),
        [EmbeddedArrayLoader.GetInt32(157)] = h => jme.Create(h),
        [EmbeddedArrayLoader.GetInt32(160)] = h => jmh.Create(h),
        [EmbeddedArrayLoader.GetInt32(161)] = h => jmi.Create(h),
        [EmbeddedArrayLoader.GetInt32(162)] = h => jmj.Create(h),
        [EmbeddedArrayLoader.GetInt32(163)] = h => jmk.Create(h),
        [EmbeddedArrayLoader.GetInt32(164)] = h => jml.Create(h),
        [typeof(Alravex.eLiteMap.IO.AngleFormat).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => AngleFormatFactory.Create(h),
        [typeof(Alravex.eLiteMap.IO.CurrencyFormat).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => CurrencyFormatFactory.Create(h),
        [typeof(Alravex.eLiteMap.IO.FractionFormat).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => FractionFormatFactory.Create(h),
        [typeof(Alravex.eLiteMap.IO.NumericFormat).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => NumericFormatFactory.Create(h),
        [typeof(Alravex.eLiteMap.IO.PercentageFormat).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => PercentageFormatFactory.Create(h),
        [typeof(Alravex.eLiteMap.IO.RateFormat).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => RateFormatFactory.Create(h),
        [typeof(Alravex.eLiteMap.IO.ScientificFormat).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => ScientificFormatFactory.Create(h),
        [typeof(Alravex.eLiteMap.IO.DateTimeFormat).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => DateTimeFormatFactory.Create(h),
        [typeof(Alravex.eLiteMap.Geometry.SpatialReference).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => SpatialReferenceFactory.Create(h),

        [typeof(Alravex.eLiteMap.Geodatabase.CodedValueDomain).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => CodedValueDomainFactory.Create(h),
        [typeof(Alravex.eLiteMap.Geodatabase.InplaceCodedValueDomain).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => InplaceCodedValueDomainFactory.Create(h),
        [typeof(Alravex.eLiteMap.Geodatabase.FieldRepresentation).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => FieldRepresentationFactory.Create(h),
        [typeof(Alravex.eLiteMap.Geodatabase.TableBasedDomain).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => TableBasedDomainFactory.Create(h),
        [typeof(Alravex.eLiteMap.Geodatabase.ViewDefinition).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => ViewDefinitionFactory.Create(h),
        [typeof(NativeFeatureClass).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => NativeFeatureClassFactory.Create(h),
        [typeof(Alravex.eLiteMap.Geodatabase.Field).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => FieldFactory.Create(h),
        [typeof(Alravex.eLiteMap.Geodatabase.QueryFilter).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => QueryFilterFactory.Create(h),
        [typeof(NativeRasterDataset).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => NativeRasterDatasetFactory.Create(h),
        [typeof(Alravex.eLiteMap.Geodatabase.SpatialFilter).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => SpatialFilterFactory.Create(h),
        [typeof(NativeTable).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => NativeTableFactory.Create(h),

        [EmbeddedArrayLoader.GetInt32(165)] = h => jna.Create(h),
        [EmbeddedArrayLoader.GetInt32(166)] = h => jnb.Create(h),
        [EmbeddedArrayLoader.GetInt32(167)] = h => jnc.Create(h),
        [EmbeddedArrayLoader.GetInt32(168)] = h => jnd.Create(h),
        [EmbeddedArrayLoader.GetInt32(169)] = h => jne.Create(h),
        [EmbeddedArrayLoader.GetInt32(170)] = h => jnf.Create(h),
        [EmbeddedArrayLoader.GetInt32(171)] = h => jng.Create(h),
        [EmbeddedArrayLoader.GetInt32(172)] = h => fof.Create(h),
        [EmbeddedArrayLoader.GetInt32(173)] = h => jnh.Create(h),
        [EmbeddedArrayLoader.GetInt32(174)] = h => jni.Create(h),
        [EmbeddedArrayLoader.GetInt32(175)] = h => jnj.Create(h),
        [EmbeddedArrayLoader.GetInt32(176)] = h => jnk.Create(h),

        [EmbeddedArrayLoader.GetInt32(177)] = h => jnl.Create(h),
        [EmbeddedArrayLoader.GetInt32(178)] = h => jnm.Create(h),
        [EmbeddedArrayLoader.GetInt32(179)] = h => jnn.Create(h),
        [EmbeddedArrayLoader.GetInt32(180)] = h => jno.Create(h),
        [EmbeddedArrayLoader.GetInt32(181)] = h => jnp.Create(h),
        [EmbeddedArrayLoader.GetInt32(182)] = h => jnq.Create(h),
        [EmbeddedArrayLoader.GetInt32(183)] = h => jnr.Create(h),
        [EmbeddedArrayLoader.GetInt32(184)] = h => new Alravex.eLiteMap.Display.TextBackground(h),
        [EmbeddedArrayLoader.GetInt32(185)] = h => jns.Create(h),
        [EmbeddedArrayLoader.GetInt32(186)] = h => jnt.Create(h),
        [EmbeddedArrayLoader.GetInt32(187)] = h => jnu.Create(h),
        [EmbeddedArrayLoader.GetInt32(188)] = h => fkg.Create(h),
        [EmbeddedArrayLoader.GetInt32(189)] = h => jnv.Create(h),
        [typeof(NativePropertyBag).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => NativePropertyBagFactory.Create(h),
        [EmbeddedArrayLoader.GetInt32(190)] = h => jnw.Create(h),
        [EmbeddedArrayLoader.GetInt32(191)] = h => jnx.Create(h),
        [EmbeddedArrayLoader.GetInt32(192)] = h => jny.Create(h),
        [EmbeddedArrayLoader.GetInt32(193)] = h => jnz.Create(h),
        [EmbeddedArrayLoader.GetInt32(194)] = h => Marker499.Create(h),
        [EmbeddedArrayLoader.GetInt32(195)] = h => joa.Create(h),
        [EmbeddedArrayLoader.GetInt32(196)] = h => job.Create(h),
        [EmbeddedArrayLoader.GetInt32(131)] = h => dak.Create(h),
        [EmbeddedArrayLoader.GetInt32(197)] = h => joc.Create(h),
        [EmbeddedArrayLoader.GetInt32(198)] = h => gul.Create(h),
        [EmbeddedArrayLoader.GetInt32(199)] = h => jod.Create(h),
        [EmbeddedArrayLoader.GetInt32(200)] = h => joe.Create(h),
        [EmbeddedArrayLoader.GetInt32(201)] = h => jof.Create(h),
        [EmbeddedArrayLoader.GetInt32(202)] = h => jog.Create(h),
        [EmbeddedArrayLoader.GetInt32(203)] = h => joh.Create(h),
        [EmbeddedArrayLoader.GetInt32(204)] = h => joi.Create(h),
        [EmbeddedArrayLoader.GetInt32(205)] = h => joj.Create(h),
        [EmbeddedArrayLoader.GetInt32(206)] = h => jok.Create(h),
        [EmbeddedArrayLoader.GetInt32(207)] = h => jol.Create(h),
        [EmbeddedArrayLoader.GetInt32(208)] = h => jom.Create(h),
        [EmbeddedArrayLoader.GetInt32(209)] = h => jon.Create(h),
        [EmbeddedArrayLoader.GetInt32(210)] = h => joo.Create(h),
        [EmbeddedArrayLoader.GetInt32(211)] = h => jop.Create(h),
        [EmbeddedArrayLoader.GetInt32(212)] = h => Marker194.Create(h),
        [EmbeddedArrayLoader.GetInt32(213)] = h => joq.Create(h),
        [EmbeddedArrayLoader.GetInt32(214)] = h => jor.Create(h),
        [EmbeddedArrayLoader.GetInt32(215)] = h => jos.Create(h),
        [EmbeddedArrayLoader.GetInt32(216)] = h => jot.Create(h),
        [EmbeddedArrayLoader.GetInt32(217)] = h => jou.Create(h),
        [EmbeddedArrayLoader.GetInt32(218)] = h => jov.Create(h),
        [EmbeddedArrayLoader.GetInt32(219)] = h => jow.Create(h),
        [typeof(NativeStream).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => NativeStreamFactory.Create(h),

        [typeof(Alravex.eLiteMap.Common.Name).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => NameFactory.Create(h),
        [typeof(Alravex.eLiteMap.Geodatabase.WorkspaceName).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => WorkspaceNameFactory.Create(h),
        [typeof(Alravex.eLiteMap.Geodatabase.DatasetName).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => DatasetNameFactory.Create(h),
        [typeof(Alravex.eLiteMap.Geodatabase.TableName).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => TableNameFactory.Create(h),
        [typeof(Alravex.eLiteMap.Geodatabase.FeatureClassName).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => FeatureClassNameFactory.Create(h),
        [typeof(Alravex.eLiteMap.Geodatabase.ViewName).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => ViewNameFactory.Create(h),

        [EmbeddedArrayLoader.GetInt32(220)] = h => jpc.Create(h),
        [EmbeddedArrayLoader.GetInt32(221)] = h => jpd.Create(h),
        [EmbeddedArrayLoader.GetInt32(119)] = h => RasterCatalogFactory.Create(h),
        [EmbeddedArrayLoader.GetInt32(222)] = h => jpe.Create(h),

        [typeof(Alravex.eLiteMap.GPS.Track).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => TrackFactory.Create(h),
        [typeof(Alravex.eLiteMap.GPS.Route).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => RouteFactory.Create(h),
        [typeof(Alravex.eLiteMap.GPS.WayPoint).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => WayPointFactory.Create(h),
        [typeof(Alravex.eLiteMap.Services.MapServiceLayer).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => new Alravex.eLiteMap.Services.MapServiceLayer(h),
        [typeof(Alravex.eLiteMap.Services.MapServiceGroupLayer).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => new Alravex.eLiteMap.Services.MapServiceGroupLayer(h),
        [typeof(Alravex.eLiteMap.Services.MapServiceFeature).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => new Alravex.eLiteMap.Services.MapServiceFeature(h),
        [typeof(FeatureAccessor).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => new FeatureAccessor(h),
        [typeof(Alravex.eLiteMap.Services.MapServiceLayerFeature).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => new Alravex.eLiteMap.Services.MapServiceLayerFeature(h),
        [typeof(Alravex.eLiteMap.Services.MapServiceLayerDataSource).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => new Alravex.eLiteMap.Services.MapServiceLayerDataSource(h),
        [typeof(Alravex.eLiteMap.Services.MapServiceDynamicLayer).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => new Alravex.eLiteMap.Services.MapServiceDynamicLayer(h),
        [typeof(Alravex.eLiteMap.Services.MapServiceLayerLegendItem).GetTypeInfo().GetCustomAttribute<TypeCodeAttribute>().TypeCode] = h => new Alravex.eLiteMap.Services.MapServiceLayerLegendItem(h),

        [EmbeddedArrayLoader.GetInt32(108)] = h => fcc.Create(h),
        [EmbeddedArrayLoader.GetInt32(106)] = h => fcc.Create(h),
        [EmbeddedArrayLoader.GetInt32(109)] = h => fcc.Create(h),
        [EmbeddedArrayLoader.GetInt32(110)] = h => fcc.Create(h),
        [EmbeddedArrayLoader.GetInt32(105)] = h => fcc.Create(h),
        [EmbeddedArrayLoader.GetInt32(112)] = h => fcc.Create(h),
        [EmbeddedArrayLoader.GetInt32(113)] = h => fcc.Create(h),
        [EmbeddedArrayLoader.GetInt32(111)] = h => fcc.Create(h),

        [EmbeddedArrayLoader.GetInt32(223)] = h => SpatialReferenceFactory.Create(h),
        [EmbeddedArrayLoader.GetInt32(224)] = h => SpatialReferenceContextFactory.Create(h),
        [EmbeddedArrayLoader.GetInt32(225)] = h => dye.Create(h),
    };
}

/// <summary>
/// Marks classes and methods with a native type code that resolvers reads through
/// GetTypeInfo().GetCustomAttribute. AllowMultiple is left at its default of false, so each target
/// carries at most one code and the single-attribute lookup is unambiguous.
/// </summary>
[AttributeUsage(AttributeTargets.Class
                | AttributeTargets.Method)]
internal class TypeCodeAttribute : Attribute
{
    /// <summary>
    /// Backing store for TypeCode. It is written only by the constructor through the private
    /// setter.
    /// </summary>
    private int typeCode;
    /// <summary>
    /// The value used as a dictionary key for every typeof(...) entry in resolvers. If a type's
    /// attribute holds a code that no native type reports, its factory is never reached.
    /// </summary>
    public int TypeCode
    {
        get
        {
            return typeCode;
        }
        // The private setter means the code is fixed once the attribute is constructed. Readers
        // such as the resolvers initializer always see the constructor argument.
        private set
        {
            typeCode = value;
        }
    }

    /// <summary>
    /// Accepts any int without a range check. A duplicate code is not detected here and only shows
    /// up as a replaced entry in resolvers.
    /// </summary>
    public TypeCodeAttribute(int code)
    {
        TypeCode = code;
    }
}
