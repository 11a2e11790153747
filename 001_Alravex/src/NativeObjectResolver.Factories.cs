using System;

// The resolver's factories under the names its table calls them by: each makes the wrapper of
// the type whose code keys it, through that wrapper's handle constructor.

internal static class jmm { public static object agyu(IntPtr handle) => new Alravex.eLiteMap.IO.AngleFormat(handle); }
internal static class jmn { public static object agyw(IntPtr handle) => new Alravex.eLiteMap.IO.CurrencyFormat(handle); }
internal static class jmo { public static object agyy(IntPtr handle) => new Alravex.eLiteMap.IO.FractionFormat(handle); }
internal static class jmp { public static object agza(IntPtr handle) => new Alravex.eLiteMap.IO.NumericFormat(handle); }
internal static class jmq { public static object agzc(IntPtr handle) => new Alravex.eLiteMap.IO.PercentageFormat(handle); }
internal static class jmr { public static object agze(IntPtr handle) => new Alravex.eLiteMap.IO.RateFormat(handle); }
internal static class jms { public static object agzg(IntPtr handle) => new Alravex.eLiteMap.IO.ScientificFormat(handle); }
internal static class jmt { public static object agzi(IntPtr handle) => new Alravex.eLiteMap.IO.DateTimeFormat(handle); }
internal static class jmu { public static object agzk(IntPtr handle) => new Alravex.eLiteMap.Geodatabase.CodedValueDomain(handle); }
internal static class jmv { public static object agzm(IntPtr handle) => new Alravex.eLiteMap.Geodatabase.InplaceCodedValueDomain(handle); }
internal static class jmw { public static object agzo(IntPtr handle) => new Alravex.eLiteMap.Geodatabase.FieldRepresentation(handle); }
internal static class jmx { public static object agzq(IntPtr handle) => new Alravex.eLiteMap.Geodatabase.TableBasedDomain(handle); }
internal static class fch { public static object yeu(IntPtr handle) => new Alravex.eLiteMap.Geodatabase.ViewDefinition(handle); }
internal static class jmy { public static object agzs(IntPtr handle) => new NativeFeatureClass(handle); }
internal static class ctq { public static object tnj(IntPtr handle) => new Alravex.eLiteMap.Geodatabase.Field(handle); }
internal static class jmz { public static object agzu(IntPtr handle) => new NativeTable(handle); }
internal static class fcd { public static object yem(IntPtr handle) => new NativeStream(handle); }
internal static class esw { public static object xly(IntPtr handle) => new Alravex.eLiteMap.Common.Name(handle); }
internal static class jox { public static object ahdq(IntPtr handle) => new Alravex.eLiteMap.Geodatabase.WorkspaceName(handle); }
internal static class joy { public static object ahds(IntPtr handle) => new Alravex.eLiteMap.Geodatabase.DatasetName(handle); }
internal static class joz { public static object ahdu(IntPtr handle) => new Alravex.eLiteMap.Geodatabase.TableName(handle); }
internal static class jpa { public static object ahdw(IntPtr handle) => new Alravex.eLiteMap.Geodatabase.FeatureClassName(handle); }
internal static class jpb { public static object ahdy(IntPtr handle) => new Alravex.eLiteMap.Geodatabase.ViewName(handle); }
internal static class jpf { public static object aheg(IntPtr handle) => new Alravex.eLiteMap.GPS.Track(handle); }
internal static class jpg { public static object ahei(IntPtr handle) => new Alravex.eLiteMap.GPS.Route(handle); }
internal static class dsw { public static object vly(IntPtr handle) => new Alravex.eLiteMap.GPS.WayPoint(handle); }

// The engine calls the resolver makes, with the bridge first.

/// <summary>
/// The engine's type code of a handle.
/// </summary>
internal static class diw { public static int ury(NativeEngineBridge bridge, IntPtr handle) => bridge.QueryInt(handle); }

/// <summary>
/// The same engine object seen through the interface of the given type code.
/// </summary>
internal static class cvv { public static IntPtr trt(NativeEngineBridge bridge, IntPtr handle, int typeCode) => bridge.QueryOffset(handle, typeCode); }

// The factories of the entries keyed by hidden type codes. Which wrapper each one makes is not
// recoverable from the sources: only its hidden key would tell. They are reached only once that
// key has been read from the hidden table, and each fails plainly.

internal static class fsw { public static object zlw(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class fev { public static object yjw(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jlr { public static object agxe(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jls { public static object agxg(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jlt { public static object agxi(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jlu { public static object agxk(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jlv { public static object agxm(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jlw { public static object agxo(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jlx { public static object agxq(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jly { public static object agxs(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jlz { public static object agxu(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jma { public static object agxw(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jmb { public static object agxy(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jmc { public static object agya(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jmd { public static object agyc(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class cvw { public static object trv(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jme { public static object agye(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jmf { public static object agyg(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jmg { public static object agyi(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jmh { public static object agyk(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jmi { public static object agym(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jmj { public static object agyo(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jmk { public static object agyq(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jml { public static object agys(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jna { public static object agzw(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jnb { public static object agzy(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jnc { public static object ahaa(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jnd { public static object ahac(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jne { public static object ahae(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jnf { public static object ahag(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jng { public static object ahai(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class fof { public static object zcq(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jnh { public static object ahak(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jni { public static object aham(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jnj { public static object ahao(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jnk { public static object ahaq(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jnl { public static object ahas(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jnm { public static object ahau(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jnn { public static object ahaw(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jno { public static object ahay(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jnp { public static object ahba(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jnq { public static object ahbc(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jnr { public static object ahbe(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jns { public static object ahbg(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jnt { public static object ahbi(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jnu { public static object ahbk(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class fkg { public static object yus(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jnv { public static object ahbm(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jnw { public static object ahbo(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jnx { public static object ahbq(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jny { public static object ahbs(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jnz { public static object ahbu(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class Marker499 { public static object aaym(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class joa { public static object ahbw(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class job { public static object ahby(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class dak { public static object uay(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class joc { public static object ahca(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class gul { public static object abow(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jod { public static object ahcc(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class joe { public static object ahce(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jof { public static object ahcg(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jog { public static object ahci(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class joh { public static object ahck(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class joi { public static object ahcm(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class joj { public static object ahco(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jok { public static object ahcq(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jol { public static object ahcs(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jom { public static object ahcu(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jon { public static object ahcw(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class joo { public static object ahcy(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jop { public static object ahda(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class Marker194 { public static object aaba(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class joq { public static object ahdc(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jor { public static object ahde(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jos { public static object ahdg(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jot { public static object ahdi(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jou { public static object ahdk(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jov { public static object ahdm(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jow { public static object ahdo(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jpc { public static object ahea(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jpd { public static object ahec(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class jpe { public static object ahee(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class fcc { public static object yek(IntPtr handle) => HiddenTypeFactory.Create(handle); }
internal static class dye { public static object vwo(IntPtr handle) => HiddenTypeFactory.Create(handle); }

internal static class HiddenTypeFactory
{
    public static object Create(IntPtr handle)
    {
        throw new NotSupportedException("The wrapper type of this engine type code is keyed by the hidden constant table (EmbeddedArrayLoader) and is not part of the sources.");
    }
}
