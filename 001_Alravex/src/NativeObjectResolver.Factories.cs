/*
 * Maps engine handles to managed wrapper objects through a set of static classes that each expose
 * Create(IntPtr) returning object. Because every factory shares that one signature, a caller can
 * keep them side by side, but it must cast each result. Two small classes take the
 * NativeEngineBridge as their first argument and pass a handle's type-code query and interface
 * query on to it. The long run of three-letter factories all forward to HiddenTypeFactory.Create,
 * which throws NotSupportedException for any handle, so reaching one of them fails at the call
 * instead of yielding null. None of these classes holds state, so nothing has to be set up first.
 */
using System;

// The resolver's factories under the names its table calls them by: each makes the wrapper of
// the type whose code keys it, through that wrapper's handle constructor.

internal static class AngleFormatFactory { public static object Create(IntPtr handle) => new Alravex.eLiteMap.IO.AngleFormat(handle); }
/// <summary>
/// Passes the handle on unchanged; a zero handle is not filtered here, so what happens to it is up
/// to the CurrencyFormat constructor.
/// </summary>
internal static class CurrencyFormatFactory { public static object Create(IntPtr handle) => new Alravex.eLiteMap.IO.CurrencyFormat(handle); }
/// <summary>
/// FractionFormat comes from the same Alravex.eLiteMap.IO namespace as the other format wrappers;
/// moving a wrapper to another namespace means changing the fully qualified name written here.
/// </summary>
internal static class FractionFormatFactory { public static object Create(IntPtr handle) => new Alravex.eLiteMap.IO.FractionFormat(handle); }
/// <summary>
/// Returns object rather than NumericFormat, so the caller needs a cast, and a wrong cast fails
/// there with InvalidCastException rather than here.
/// </summary>
internal static class NumericFormatFactory { public static object Create(IntPtr handle) => new Alravex.eLiteMap.IO.NumericFormat(handle); }
/// <summary>
/// A new wrapper is built on every call, so two calls with the same handle give two distinct
/// PercentageFormat objects.
/// </summary>
internal static class PercentageFormatFactory { public static object Create(IntPtr handle) => new Alravex.eLiteMap.IO.PercentageFormat(handle); }
/// <summary>
/// RateFormat is built like its neighbours; the factory adds no argument of its own, so all set-up
/// lives in the wrapper's handle constructor.
/// </summary>
internal static class RateFormatFactory { public static object Create(IntPtr handle) => new Alravex.eLiteMap.IO.RateFormat(handle); }
internal static class ScientificFormatFactory { public static object Create(IntPtr handle) => new Alravex.eLiteMap.IO.ScientificFormat(handle); }
/// <summary>
/// DateTimeFormat is the last of the IO format wrappers; the domain wrappers that follow come from
/// Alravex.eLiteMap.Geodatabase.
/// </summary>
internal static class DateTimeFormatFactory { public static object Create(IntPtr handle) => new Alravex.eLiteMap.IO.DateTimeFormat(handle); }
/// <summary>
/// CodedValueDomain and InplaceCodedValueDomain below have separate factories, so each keeps its
/// own wrapper type even though the two names share a stem.
/// </summary>
internal static class CodedValueDomainFactory { public static object Create(IntPtr handle) => new Alravex.eLiteMap.Geodatabase.CodedValueDomain(handle); }
internal static class InplaceCodedValueDomainFactory { public static object Create(IntPtr handle) => new Alravex.eLiteMap.Geodatabase.InplaceCodedValueDomain(handle); }
/// <summary>
/// No type code is checked here, so matching a handle to this factory, and to every other named
/// factory, is the caller's duty: the factory picks the wrapper, not the handle.
/// </summary>
internal static class FieldRepresentationFactory { public static object Create(IntPtr handle) => new Alravex.eLiteMap.Geodatabase.FieldRepresentation(handle); }
internal static class TableBasedDomainFactory { public static object Create(IntPtr handle) => new Alravex.eLiteMap.Geodatabase.TableBasedDomain(handle); }
/// <summary>
/// ViewDefinition here and ViewName further down have separate factories and separate wrapper
/// types.
/// </summary>
internal static class ViewDefinitionFactory { public static object Create(IntPtr handle) => new Alravex.eLiteMap.Geodatabase.ViewDefinition(handle); }
/// <summary>
/// NativeFeatureClass, unlike its neighbours, is written without a namespace, so it resolves to a
/// type visible from this file's global namespace.
/// </summary>
internal static class NativeFeatureClassFactory { public static object Create(IntPtr handle) => new NativeFeatureClass(handle); }
internal static class FieldFactory { public static object Create(IntPtr handle) => new Alravex.eLiteMap.Geodatabase.Field(handle); }
/// <summary>
/// Holds two factories on one line: NativeTable, written without a namespace like
/// NativeFeatureClass, and NameFactory, whose Name wrapper comes from Alravex.eLiteMap.Common
/// rather than Geodatabase.
/// </summary>
internal static class NativeTableFactory { public static object Create(IntPtr handle) => new NativeTable(handle); }internal static class NameFactory { public static object Create(IntPtr handle) => new Alravex.eLiteMap.Common.Name(handle); }
/// <summary>
/// Starts the Geodatabase name wrappers; each of the five builds its own type, so a TableName
/// handle needs TableNameFactory and not FeatureClassNameFactory.
/// </summary>
internal static class WorkspaceNameFactory { public static object Create(IntPtr handle) => new Alravex.eLiteMap.Geodatabase.WorkspaceName(handle); }
internal static class DatasetNameFactory { public static object Create(IntPtr handle) => new Alravex.eLiteMap.Geodatabase.DatasetName(handle); }
internal static class TableNameFactory { public static object Create(IntPtr handle) => new Alravex.eLiteMap.Geodatabase.TableName(handle); }
internal static class FeatureClassNameFactory { public static object Create(IntPtr handle) => new Alravex.eLiteMap.Geodatabase.FeatureClassName(handle); }
internal static class ViewNameFactory { public static object Create(IntPtr handle) => new Alravex.eLiteMap.Geodatabase.ViewName(handle); }
/// <summary>
/// Starts the three GPS wrappers, Track, Route and WayPoint, all built the same way from
/// Alravex.eLiteMap.GPS.
/// </summary>
internal static class TrackFactory { public static object Create(IntPtr handle) => new Alravex.eLiteMap.GPS.Track(handle); }
internal static class RouteFactory { public static object Create(IntPtr handle) => new Alravex.eLiteMap.GPS.Route(handle); }
/// <summary>
/// WayPoint ends the named factories; every factory after this point throws instead of building a
/// wrapper.
/// </summary>
internal static class WayPointFactory { public static object Create(IntPtr handle) => new Alravex.eLiteMap.GPS.WayPoint(handle); }

// The engine calls the resolver makes, with the bridge first.

/// <summary>
/// The engine's type code of a handle.
/// </summary>
internal static class diw { public static int QueryInt(NativeEngineBridge bridge, IntPtr handle) => bridge.QueryInt(handle); }

/// <summary>
/// The same engine object seen through the interface of the given type code.
/// </summary>
internal static class cvv { public static IntPtr QueryOffset(NativeEngineBridge bridge, IntPtr handle, int typeCode) => bridge.QueryOffset(handle, typeCode); }

// The factories of the entries keyed by hidden type codes. Which wrapper each one makes is not
// recoverable from the sources: only its hidden key would tell. They are reached only once that
// key has been read from the hidden table, and each fails plainly.

internal static class fsw { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
/// <summary>
/// Forwards to HiddenTypeFactory.Create, so calling it throws NotSupportedException whatever the
/// handle; the same holds for every factory from here to dye.
/// </summary>
internal static class fev { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jlr { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jls { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jlt { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jlu { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jlv { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jlw { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jlx { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jly { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jlz { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jma { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jmb { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jmc { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jmd { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
/// <summary>
/// Although its name is close to cvv above, cvw takes no bridge and queries nothing: it only
/// forwards to HiddenTypeFactory and throws.
/// </summary>
internal static class cvw { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jme { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jmf { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jmg { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jmh { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jmi { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jmj { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jmk { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jml { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jna { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jnb { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jnc { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jnd { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jne { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jnf { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jng { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
/// <summary>
/// fof breaks the j-run of names but not the behaviour: it forwards and throws.
/// </summary>
internal static class fof { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jnh { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jni { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jnj { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jnk { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jnl { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jnm { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jnn { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jno { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jnp { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jnq { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jnr { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jns { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jnt { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jnu { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
/// <summary>
/// fkg, and later dak, gul, fcc and dye, likewise break the run of names, but each of them also
/// forwards and throws.
/// </summary>
internal static class fkg { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jnv { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jnw { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jnx { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jny { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jnz { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
/// <summary>
/// Marker499 differs from its neighbours only in name; its Create throws just as theirs do.
/// </summary>
internal static class Marker499 { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class joa { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class job { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class dak { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class joc { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class gul { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jod { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class joe { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jof { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jog { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class joh { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class joi { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class joj { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jok { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jol { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jom { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jon { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class joo { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jop { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
/// <summary>
/// Marker194 is the same: same body, same NotSupportedException.
/// </summary>
internal static class Marker194 { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class joq { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jor { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jos { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jot { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jou { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jov { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jow { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jpc { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jpd { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jpe { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class fcc { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }
/// <summary>
/// The last forwarding factory; a new one copied from this body would share the same throw.
/// </summary>
internal static class dye { public static object Create(IntPtr handle) => HiddenTypeFactory.Create(handle); }

/// <summary>
/// Every forwarding factory above ends here, so changing this body changes all of them at once.
/// </summary>
internal static class HiddenTypeFactory
{
    /// <summary>
    /// Takes the handle only to match the shared Create(IntPtr) shape; it never reads it.
    /// </summary>
    public static object Create(IntPtr handle)
    {
        // Throws before touching the handle, so nothing is wrapped or released here; a caller that
        // catches NotSupportedException still holds the handle it passed in.
        throw new NotSupportedException("The wrapper type of this engine type code is keyed by the hidden constant table (EmbeddedArrayLoader) and is not part of the sources.");
    }
}
