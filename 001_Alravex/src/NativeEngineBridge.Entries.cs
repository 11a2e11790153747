/*
 * Holds the private delegate fields that the rest of NativeEngineBridge invokes, grouped under
 * summaries that name the code calling each group. None of the fields has an initializer, so each
 * starts as null and must be assigned before its first call. Each field's type is a delegate
 * nested in NativeEngineBridge, and many fields share one type, so a single signature shape serves
 * many entries. The fields are instance members and not readonly, so every bridge object carries
 * its own set, and any member of the class can replace an entry at any time.
 */
using System;

internal partial class NativeEngineBridge
{
    /// <summary>
    /// Entries called by NativeEngineBridge.ValueAccessors.cs.
    /// </summary>
    private NativeEngineBridge.ReadDoubleFn mpl;

    /// <summary>
    /// mpm is typed BindDoubleFn, while mpl above is ReadDoubleFn. C# never converts one delegate
    /// type to another, even when their signatures happen to match, so a delegate created for one
    /// of these fields cannot be stored in the other. A method group can still be converted to
    /// either type if its signature fits.
    /// </summary>
    private NativeEngineBridge.BindDoubleFn mpm;

    /// <summary>
    /// Like every field in this class, mpn stays null until something assigns it. Invoking a null
    /// delegate throws NullReferenceException, so any call through mpn has to run after its
    /// assignment, not before.
    /// </summary>
    private NativeEngineBridge.ReadHandleFn mpn;

    private NativeEngineBridge.BindHandleFn mpo;

    /// <summary>
    /// QueryHandleFn and ReadHandleFn are separate delegate types, even though both names mention a
    /// handle. A field of one type cannot take a delegate instance of the other, so keep the two
    /// apart when wiring entries.
    /// </summary>
    private NativeEngineBridge.QueryHandleFn mpp;

    /// <summary>
    /// mpq has the same type as mpn, so the compiler accepts the same method group for both.
    /// Nothing in the type tells the two fields apart, and swapping their assignments would still
    /// compile, so each assignment must be checked by field name.
    /// </summary>
    private NativeEngineBridge.ReadHandleFn mpq;

    private NativeEngineBridge.ReadBoolFn mps;

    private NativeEngineBridge.BindBoolFn mpt;

    private NativeEngineBridge.ReadBoolFn mpu;

    private NativeEngineBridge.BindBoolFn mpv;

    /// <summary>
    /// mpw is another QueryHandleFn, like mpp. Fields that share a type differ only in which target
    /// is stored in them.
    /// </summary>
    private NativeEngineBridge.QueryHandleFn mpw;

    private NativeEngineBridge.BindHandleFn mpx;

    private NativeEngineBridge.ReadHandleFn mpy;

    private NativeEngineBridge.BindBoolFn mpz;

    private NativeEngineBridge.ReadBoolFn mqa;

    /// <summary>
    /// mqb (BindIntFn) and mqc (ReadIntFn) have different types. No single delegate instance can
    /// fill both fields.
    /// </summary>
    private NativeEngineBridge.BindIntFn mqb;

    private NativeEngineBridge.ReadIntFn mqc;

    private NativeEngineBridge.BindDoubleFn mqd;

    private NativeEngineBridge.ReadDoubleFn mqe;

    private NativeEngineBridge.QueryHandleFn mqf;

    private NativeEngineBridge.BindHandleFn mqg;

    private NativeEngineBridge.ReadHandleFn mqh;

    private NativeEngineBridge.QueryHandleFn mqi;

    private NativeEngineBridge.ReadHandleFn mqj;

    private NativeEngineBridge.BindHandleFn mqk;

    private NativeEngineBridge.QueryHandleFn mql;

    private NativeEngineBridge.BindHandleFn mqm;

    private NativeEngineBridge.ReadHandleFn mqn;

    private NativeEngineBridge.ReadIntFn mqo;

    private NativeEngineBridge.BindIntFn mqp;

    private NativeEngineBridge.ReadIntFn mqq;

    private NativeEngineBridge.BindIntFn mqr;

    private NativeEngineBridge.ReadDoubleFn mqs;

    private NativeEngineBridge.BindDoubleFn mqt;

    private NativeEngineBridge.ReadIntFn mqu;

    private NativeEngineBridge.BindIntFn mqv;

    private NativeEngineBridge.ReadIntFn mqw;

    private NativeEngineBridge.BindIntFn mqx;

    private NativeEngineBridge.ReadIntFn mqy;

    private NativeEngineBridge.BindIntFn mqz;

    private NativeEngineBridge.ReadDoubleFn mra;

    private NativeEngineBridge.BindDoubleFn mrb;

    /// <summary>
    /// mrc uses ReadHandleWithDoubleHandleFn. Its target has to match that delegate's full
    /// parameter list, which takes more than the single receiver that the plainer read types here
    /// take.
    /// </summary>
    private NativeEngineBridge.ReadHandleWithDoubleHandleFn mrc;

    /// <summary>
    /// mrd's type, ReadHandleWithIntBoolFn, is also used by openNamedProc,
    /// createHandleFromObjectFlagPtr and createHandleFn further down. A method group that fits one
    /// of these fields fits all four.
    /// </summary>
    private NativeEngineBridge.ReadHandleWithIntBoolFn mrd;

    /// <summary>
    /// mre is typed ReadHandleWithHandleIntBoolFn, which is distinct from mrd's
    /// ReadHandleWithIntBoolFn. The two fields cannot share a delegate instance.
    /// </summary>
    private NativeEngineBridge.ReadHandleWithHandleIntBoolFn mre;

    private NativeEngineBridge.BindBoolFn mrf;

    private NativeEngineBridge.ReadHandleFn mrg;

    private NativeEngineBridge.ReadHandleFn mrh;

    private NativeEngineBridge.BindDoubleFn mri;

    private NativeEngineBridge.BindDoubleFn mrj;

    private NativeEngineBridge.ReadHandleFn mrk;

    private NativeEngineBridge.ReadDoubleFn mrl;

    private NativeEngineBridge.ReadDoubleFn mrm;

    private NativeEngineBridge.ReadDoubleFn mrn;

    private NativeEngineBridge.QueryHandleFn mro;

    private NativeEngineBridge.ReadHandleFn mrp;

    private NativeEngineBridge.ReadBoolFn mrr;

    private NativeEngineBridge.BindBoolFn mrs;

    private NativeEngineBridge.QueryHandleFn mrt;

    private NativeEngineBridge.ReadIntFn mru;

    /// <summary>
    /// mrv is a ReadHandleIndexFn. The same type backs many indexed lookups in this class, such as
    /// getStringProc, getItemHandle2Proc and getItemAtFn.
    /// </summary>
    private NativeEngineBridge.ReadHandleIndexFn mrv;

    private NativeEngineBridge.QueryHandleFn mrx;

    private NativeEngineBridge.ReadHandleFn mry;

    private NativeEngineBridge.ReadIntFn msa;

    private NativeEngineBridge.BindIntFn msb;

    private NativeEngineBridge.ReadDoubleFn msc;

    private NativeEngineBridge.BindDoubleFn msd;

    private NativeEngineBridge.BindDoubleFn mse;

    private NativeEngineBridge.ReadDoubleFn msf;

    private NativeEngineBridge.BindDoubleFn msg;

    private NativeEngineBridge.ReadDoubleFn msh;

    private NativeEngineBridge.QueryHandleFn msi;

    private NativeEngineBridge.ReadHandleFn msj;

    private NativeEngineBridge.QueryHandleFn msl;

    private NativeEngineBridge.ReadHandleFn msm;

    private NativeEngineBridge.QueryHandleFn mso;

    private NativeEngineBridge.ReadIntFn msp;

    private NativeEngineBridge.BindIntFn msq;

    private NativeEngineBridge.ReadIntFn msr;

    private NativeEngineBridge.BindIntFn mss;

    private NativeEngineBridge.QueryHandleFn mst;

    private NativeEngineBridge.ReadIntFn msu;

    private NativeEngineBridge.BindIntFn msv;

    private NativeEngineBridge.ReadHandleFn msw;

    private NativeEngineBridge.ReadHandleFn msy;

    private NativeEngineBridge.BindHandleFn msz;

    private NativeEngineBridge.ReadDoubleFn mta;

    private NativeEngineBridge.BindDoubleFn mtb;

    private NativeEngineBridge.ReadDoubleFn mtc;

    private NativeEngineBridge.BindDoubleFn mtd;

    private NativeEngineBridge.ReadIntFn mte;

    private NativeEngineBridge.ReadHandleIndexFn mtf;

    /// <summary>
    /// mth is an ExecuteFn, the type used by many action-style entries such as invokeProc,
    /// resetObjectProc and commitProc. The delegate type alone does not say what a particular
    /// target does.
    /// </summary>
    private NativeEngineBridge.ExecuteFn mth;

    private NativeEngineBridge.ReadHandleFn mti;

    private NativeEngineBridge.ReadIntFn mtk;

    private NativeEngineBridge.BindIntFn mtl;

    private NativeEngineBridge.QueryHandleFn mtm;

    private NativeEngineBridge.ReadHandleFn mtn;

    private NativeEngineBridge.ReadDoubleFn mtp;

    private NativeEngineBridge.BindDoubleFn mtq;

    private NativeEngineBridge.ReadIntFn mtr;

    private NativeEngineBridge.BindIntFn mts;

    private NativeEngineBridge.ReadDoubleFn mtt;

    private NativeEngineBridge.BindDoubleFn mtu;

    private NativeEngineBridge.ReadDoubleFn mtv;

    private NativeEngineBridge.BindDoubleFn mtw;

    private NativeEngineBridge.QueryHandleFn mtx;

    private NativeEngineBridge.ReadHandleIndexFn mty;

    private NativeEngineBridge.BindIntHandleFn mtz;

    /// <summary>
    /// mua (ReadBoolWithIntFn) and mub (BindIntBoolFn) differ in type. They take separate targets
    /// even when they are used together.
    /// </summary>
    private NativeEngineBridge.ReadBoolWithIntFn mua;

    private NativeEngineBridge.BindIntBoolFn mub;

    private NativeEngineBridge.ReadBoolWithIntFn muc;

    private NativeEngineBridge.BindIntBoolFn mud;

    private NativeEngineBridge.ReadBoolFn mue;

    private NativeEngineBridge.BindBoolFn muf;

    private NativeEngineBridge.QueryHandleFn mug;

    private NativeEngineBridge.BindDoubleFn mui;

    private NativeEngineBridge.ReadDoubleFn muj;

    private NativeEngineBridge.BindDoubleFn muk;

    private NativeEngineBridge.ReadHandleFn mul;

    private NativeEngineBridge.ReadDoubleFn mum;

    private NativeEngineBridge.BindDoubleFn mun;

    private NativeEngineBridge.BindIntFn muo;

    private NativeEngineBridge.ReadIntFn mup;

    private NativeEngineBridge.BindIntFn muq;

    private NativeEngineBridge.ReadIntFn mur;

    private NativeEngineBridge.QueryHandleFn mus;

    private NativeEngineBridge.BindIntFn mut;

    private NativeEngineBridge.ReadIntFn muu;

    private NativeEngineBridge.ReadDoubleFn muv;

    private NativeEngineBridge.BindDoubleFn muw;

    private NativeEngineBridge.ReadIntFn mux;

    private NativeEngineBridge.BindIntFn muy;

    /// <summary>
    /// Entries called by NativeEngineBridge.2.cs.
    /// </summary>
    private NativeEngineBridge.ReadDoubleFn getDoubleProc;

    /// <summary>
    /// setDoubleProc is BindDoubleFn and getDoubleProc is ReadDoubleFn. Further down the numeric
    /// suffixes drift apart, so getDouble7Proc sits beside setDouble6Proc. Matching a getter-style
    /// field to a setter-style field by suffix alone can therefore pick the wrong one; match by
    /// declaration order and type instead.
    /// </summary>
    private NativeEngineBridge.BindDoubleFn setDoubleProc;

    private NativeEngineBridge.ReadDoubleFn getDouble2Proc;

    private NativeEngineBridge.BindDoubleFn setDouble2Proc;

    private NativeEngineBridge.ReadDoubleFn getDouble3Proc;

    private NativeEngineBridge.BindDoubleFn setDouble3Proc;

    private NativeEngineBridge.ReadBoolFn getBoolProc;

    private NativeEngineBridge.BindBoolFn setBoolProc;

    private NativeEngineBridge.ReadDoubleFn getDouble4Proc;

    private NativeEngineBridge.BindDoubleFn setDouble4Proc;

    private NativeEngineBridge.ReadDoubleFn getDouble5Proc;

    private NativeEngineBridge.BindDoubleFn setDouble5Proc;

    private NativeEngineBridge.QueryHandleFn getIntPtrProc;

    private NativeEngineBridge.QueryHandleFn getIntPtr2Proc;

    private NativeEngineBridge.ReadHandleIndexFn getStringProc;

    private NativeEngineBridge.ReadHandleIndexFn getIntPtr3Proc;

    /// <summary>
    /// getIntProc is a ReadIntWithIntFn, while getInt2Proc further down is a plain ReadIntFn.
    /// Similar names here do not imply the same delegate type.
    /// </summary>
    private NativeEngineBridge.ReadIntWithIntFn getIntProc;

    /// <summary>
    /// getDouble6Proc is ReadDoubleWithIntFn, not ReadDoubleFn like the other getDouble fields. It
    /// needs a target with that extra parameter shape.
    /// </summary>
    private NativeEngineBridge.ReadDoubleWithIntFn getDouble6Proc;

    private NativeEngineBridge.ReadHandleIndexFn getDoubleArrayProc;

    private NativeEngineBridge.QueryHandleFn getIntPtr4Proc;

    private NativeEngineBridge.ReadHandleFn getString2Proc;

    private NativeEngineBridge.BindHandleFn setStringProc;

    private NativeEngineBridge.ReadHandleFn getDoubleArray2Proc;

    private NativeEngineBridge.ReadHandleFn getIntPtr5Proc;

    private NativeEngineBridge.ReadHandleFn getIntPtr6Proc;

    private NativeEngineBridge.ReadIntFn getInt2Proc;

    private NativeEngineBridge.BindIntFn setIntProc;

    private NativeEngineBridge.ReadDoubleFn getDouble7Proc;

    private NativeEngineBridge.BindDoubleFn setDouble6Proc;

    private NativeEngineBridge.ReadDoubleFn getDouble8Proc;

    private NativeEngineBridge.BindDoubleFn setDouble7Proc;

    private NativeEngineBridge.ReadDoubleFn getDouble9Proc;

    private NativeEngineBridge.BindDoubleFn setDouble8Proc;

    private NativeEngineBridge.ReadHandleFn getIntPtr7Proc;

    private NativeEngineBridge.ReadHandleFn getIntPtr8Proc;

    private NativeEngineBridge.ReadHandleFn getIntPtr9Proc;

    /// <summary>
    /// getFloatProc and setFloatProc use the float delegate types ReadFloatFn and BindFloatFn, not
    /// the double ones. A target written for ReadDoubleFn will not convert to them.
    /// </summary>
    private NativeEngineBridge.ReadFloatFn getFloatProc;

    private NativeEngineBridge.BindFloatFn setFloatProc;

    /// <summary>
    /// setDoubleQuadProc is a BindFourDoublesFn, the same type as nkc, nly, nnb, setBoundsProc and
    /// writeVector4ToObjectPtr. Any method group matching that signature can be assigned to any of
    /// them.
    /// </summary>
    private NativeEngineBridge.BindFourDoublesFn setDoubleQuadProc;

    private NativeEngineBridge.ReadIntFn getInt3Proc;

    private NativeEngineBridge.ReadHandleIndexFn getIntPtr10Proc;

    /// <summary>
    /// invokeProc is an ExecuteFn, the same type as mth, triggerProc and many reset, clear and
    /// release style fields in later groups.
    /// </summary>
    private NativeEngineBridge.ExecuteFn invokeProc;

    private NativeEngineBridge.ReadHandleFn getIntPtr11Proc;

    private NativeEngineBridge.ReadIntFn getInt4Proc;

    private NativeEngineBridge.BindIntFn setInt2Proc;

    private NativeEngineBridge.ReadBoolFn getBool2Proc;

    private NativeEngineBridge.BindBoolFn setBool2Proc;

    private NativeEngineBridge.ReadHandleFn getDateTimeArrayProc;

    /// <summary>
    /// setDateTimeRangeProc takes BindTwoHandlesFn, a type shared with setNamedPointerValueProc,
    /// setObjectValueEntry, setStringPairFn and bindRenderCallbackFn, among others.
    /// </summary>
    private NativeEngineBridge.BindTwoHandlesFn setDateTimeRangeProc;

    private NativeEngineBridge.ReadHandleFn getIntPtr12Proc;

    private NativeEngineBridge.ReadBoolFn getBool3Proc;

    private NativeEngineBridge.BindBoolFn setBool3Proc;

    /// <summary>
    /// getBool4Proc and setBool4Proc use QueryBoolFn and SubmitBoolFn, not the ReadBoolFn and
    /// BindBoolFn pair their neighbours use. The Query and Submit types are separate delegate types
    /// and cannot take delegate instances of the Read and Bind types.
    /// </summary>
    private NativeEngineBridge.QueryBoolFn getBool4Proc;

    private NativeEngineBridge.SubmitBoolFn setBool4Proc;

    private NativeEngineBridge.ReadHandleFn getLayoutArrayProc;

    private NativeEngineBridge.QueryHandleFn getIntPtr13Proc;

    private NativeEngineBridge.ReadHandleFn getIntPtr14Proc;

    private NativeEngineBridge.ReadHandleFn getString3Proc;

    private NativeEngineBridge.BindHandleFn setString2Proc;

    private NativeEngineBridge.ReadHandleFn getString4Proc;

    private NativeEngineBridge.BindHandleFn setString3Proc;

    private NativeEngineBridge.QueryHandleFn getIntPtr15Proc;

    private NativeEngineBridge.ReadHandleFn getIntPtr16Proc;

    private NativeEngineBridge.ReadHandleFn getString5Proc;

    private NativeEngineBridge.BindHandleFn setString4Proc;

    private NativeEngineBridge.ReadIntFn getInt5Proc;

    private NativeEngineBridge.BindIntFn setInt3Proc;

    private NativeEngineBridge.ReadHandleFn getString6Proc;

    private NativeEngineBridge.BindHandleFn setString5Proc;

    /// <summary>
    /// getDouble10Proc is ReadDoubleWithIntFn and setDoubleAtProc is BindIntDoubleFn.
    /// </summary>
    private NativeEngineBridge.ReadDoubleWithIntFn getDouble10Proc;

    /// <summary>
    /// BindIntDoubleFn is a different type from BindDoubleIntFn, which setValueAtProc and
    /// setNumberAtProc use. The two are not interchangeable despite naming the same two kinds of
    /// value.
    /// </summary>
    private NativeEngineBridge.BindIntDoubleFn setDoubleAtProc;

    /// <summary>
    /// getBool5Proc and setBoolAtProc reuse ReadBoolWithIntFn and BindIntBoolFn, the same pair of
    /// types as mua and mub in the first group.
    /// </summary>
    private NativeEngineBridge.ReadBoolWithIntFn getBool5Proc;

    private NativeEngineBridge.BindIntBoolFn setBoolAtProc;

    private NativeEngineBridge.ReadHandleIndexFn getString7Proc;

    /// <summary>
    /// setStringAtProc is a BindIntHandleFn, the type shared with mtz, setItemsAtProc, ngz,
    /// setChildProc and setNamesFn.
    /// </summary>
    private NativeEngineBridge.BindIntHandleFn setStringAtProc;

    private NativeEngineBridge.ReadHandleIndexFn getString8Proc;

    private NativeEngineBridge.BindIntHandleFn setStringAt2Proc;

    private NativeEngineBridge.ReadHandleIndexFn getIntPtr17Proc;

    private NativeEngineBridge.ReadDoubleFn getDouble11Proc;

    private NativeEngineBridge.BindDoubleFn setDouble9Proc;

    private NativeEngineBridge.ReadBoolFn getBool6Proc;

    private NativeEngineBridge.BindBoolFn setBool6Proc;

    private NativeEngineBridge.QueryHandleFn getIntPtr18Proc;

    private NativeEngineBridge.BindHandleFn setStringArrayProc;

    private NativeEngineBridge.ReadHandleFn getStringArrayProc;

    private NativeEngineBridge.ReadIntFn getInt6Proc;

    private NativeEngineBridge.BindIntFn setInt4Proc;

    private NativeEngineBridge.ReadBoolFn getBool7Proc;

    private NativeEngineBridge.BindBoolFn setBool7Proc;

    private NativeEngineBridge.ReadHandleFn getIntPtr19Proc;

    private NativeEngineBridge.ReadBoolFn getBool8Proc;

    private NativeEngineBridge.ReadBoolFn getBool9Proc;

    private NativeEngineBridge.ExecuteFn triggerProc;

    private NativeEngineBridge.QueryHandleFn getIntPtr20Proc;

    private NativeEngineBridge.ReadHandleFn getString9Proc;

    private NativeEngineBridge.BindHandleFn setString6Proc;

    private NativeEngineBridge.ReadHandleFn getIntPtr21Proc;

    private NativeEngineBridge.ReadDoubleFn getDouble12Proc;

    private NativeEngineBridge.BindDoubleFn setDouble10Proc;

    private NativeEngineBridge.ReadIntFn getInt7Proc;

    private NativeEngineBridge.BindIntFn setInt5Proc;

    private NativeEngineBridge.ReadBoolFn getBool10Proc;

    private NativeEngineBridge.BindBoolFn setBool10Proc;

    private NativeEngineBridge.ReadBoolFn getBool11Proc;

    private NativeEngineBridge.BindBoolFn setBool11Proc;

    private NativeEngineBridge.ReadHandleFn getIntPtr22Proc;

    private NativeEngineBridge.ReadBoolFn getBool12Proc;

    private NativeEngineBridge.BindBoolFn setBool12Proc;

    private NativeEngineBridge.ReadBoolFn getBool13Proc;

    private NativeEngineBridge.BindBoolFn setBool13Proc;

    private NativeEngineBridge.ReadBoolFn getBool14Proc;

    private NativeEngineBridge.BindBoolFn setBool14Proc;

    private NativeEngineBridge.ReadHandleFn getObjectArrayProc;

    private NativeEngineBridge.BindHandleFn setObjectArrayProc;

    private NativeEngineBridge.ReadBoolFn getBool15Proc;

    private NativeEngineBridge.BindBoolFn setBool15Proc;

    private NativeEngineBridge.ReadBoolFn getBool16Proc;

    private NativeEngineBridge.BindBoolFn setBool16Proc;

    private NativeEngineBridge.ReadHandleFn getString10Proc;

    private NativeEngineBridge.BindHandleFn setString7Proc;

    private NativeEngineBridge.ReadHandleFn getString11Proc;

    private NativeEngineBridge.BindHandleFn setString8Proc;

    /// <summary>
    /// setIntPtrFlagsProc is a BindHandleTwoBoolsFn, the same type as setTextFlagsProc at the head
    /// of the next group.
    /// </summary>
    private NativeEngineBridge.BindHandleTwoBoolsFn setIntPtrFlagsProc;

    /// <summary>
    /// Entries called by NativeEngineBridge.3.cs.
    /// </summary>
    private NativeEngineBridge.BindHandleTwoBoolsFn setTextFlagsProc;

    /// <summary>
    /// setStringPairProc is typed plain BindHandleFn, not BindTwoHandlesFn, so it takes the
    /// single-handle bind shape despite its name.
    /// </summary>
    private NativeEngineBridge.BindHandleFn setStringPairProc;

    private NativeEngineBridge.ReadHandleFn getTextProc;

    private NativeEngineBridge.BindHandleFn setTextProc;

    private NativeEngineBridge.ReadHandleFn getHandleProc;

    private NativeEngineBridge.BindHandleFn setObjectLinkProc;

    private NativeEngineBridge.ReadHandleFn getLinkHandleProc;

    private NativeEngineBridge.BindHandleFn setLinkTargetProc;

    private NativeEngineBridge.ReadIntFn getCount2Proc;

    private NativeEngineBridge.BindIntFn setCountProc;

    private NativeEngineBridge.ReadHandleFn getNameProc;

    private NativeEngineBridge.BindHandleFn setNameProc;

    private NativeEngineBridge.ReadHandleFn getTitleProc;

    private NativeEngineBridge.BindHandleFn setTitleProc;

    private NativeEngineBridge.QueryHandleFn getRootHandleProc;

    private NativeEngineBridge.QueryHandleFn getDefaultHandleProc;

    private NativeEngineBridge.ReadHandleFn getItemHandleProc;

    private NativeEngineBridge.BindHandleFn setItemLinkProc;

    private NativeEngineBridge.ReadHandleFn getLabel2Proc;

    private NativeEngineBridge.BindHandleFn setLabel2Proc;

    private NativeEngineBridge.ReadHandleFn getCaptionProc;

    private NativeEngineBridge.BindHandleFn setCaptionProc;

    private NativeEngineBridge.QueryHandleFn getCurrentHandleProc;

    private NativeEngineBridge.ReadIntFn getIndex2Proc;

    private NativeEngineBridge.BindIntFn setIndex2Proc;

    private NativeEngineBridge.ReadHandleFn getParentHandleProc;

    private NativeEngineBridge.ReadHandleFn getDescriptionProc;

    private NativeEngineBridge.BindHandleFn setDescriptionProc;

    private NativeEngineBridge.ReadHandleFn getKeyProc;

    private NativeEngineBridge.BindHandleFn setKeyProc;

    /// <summary>
    /// getValueAtProc (ReadDoubleWithIntFn) and setValueAtProc (BindDoubleIntFn) have unrelated
    /// types, so they need separate targets.
    /// </summary>
    private NativeEngineBridge.ReadDoubleWithIntFn getValueAtProc;

    private NativeEngineBridge.BindDoubleIntFn setValueAtProc;

    private NativeEngineBridge.ReadBoolFn isEnabled2Proc;

    private NativeEngineBridge.BindBoolFn setEnabled2Proc;

    private NativeEngineBridge.ReadIntFn getWidthProc;

    private NativeEngineBridge.BindIntFn setWidthProc;

    private NativeEngineBridge.ReadIntFn getHeightProc;

    private NativeEngineBridge.BindIntFn setHeightProc;

    private NativeEngineBridge.ReadDoubleFn getScale2Proc;

    private NativeEngineBridge.BindDoubleFn setScale2Proc;

    private NativeEngineBridge.QueryHandleFn getViewHandleProc;

    private NativeEngineBridge.ReadHandleFn getPageHandleProc;

    private NativeEngineBridge.BindHandleFn setPageLinkProc;

    /// <summary>
    /// getFormattedTextProc uses ReadHandleWithBoolFn, a type also held by getMarkedItemsProc,
    /// getHandleWithFlagFn and several fields in the group called by NativeEngineBridge.7.cs.
    /// </summary>
    private NativeEngineBridge.ReadHandleWithBoolFn getFormattedTextProc;

    /// <summary>
    /// setFlaggedTextProc is a BindHandleBoolFn, the same type as setMarkedItemsProc, nhx, njd, nxe
    /// and linkObjectsEntry.
    /// </summary>
    private NativeEngineBridge.BindHandleBoolFn setFlaggedTextProc;

    private NativeEngineBridge.ReadBoolFn isVisible2Proc;

    private NativeEngineBridge.BindBoolFn setVisible2Proc;

    private NativeEngineBridge.ReadHandleFn getDatesProc;

    /// <summary>
    /// setDateRangeProc takes BindThreeHandlesFn. The same type backs
    /// invokeVoidWithNameAndArgsProc, invokeVoidWithObjectAndNamesProc and addEntryProc.
    /// </summary>
    private NativeEngineBridge.BindThreeHandlesFn setDateRangeProc;

    private NativeEngineBridge.ReadHandleFn getExtentProc;

    private NativeEngineBridge.ReadHandleFn getValuesProc;

    private NativeEngineBridge.BindHandleFn setValuesProc;

    private NativeEngineBridge.ReadHandleFn getItemsProc;

    private NativeEngineBridge.BindHandleFn setItemsProc;

    private NativeEngineBridge.ReadBoolFn getFlagProc;

    private NativeEngineBridge.BindBoolFn setFlagProc;

    private NativeEngineBridge.ReadDoubleWithIntFn getNumberAtProc;

    private NativeEngineBridge.BindDoubleIntFn setNumberAtProc;

    private NativeEngineBridge.QueryHandleFn getSessionHandleProc;

    private NativeEngineBridge.ReadHandleIndexFn getItemsAtProc;

    private NativeEngineBridge.BindIntHandleFn setItemsAtProc;

    private NativeEngineBridge.QueryHandleFn getStateHandleProc;

    private NativeEngineBridge.ReadIntFn getOrderProc;

    private NativeEngineBridge.BindIntFn setOrderProc;

    private NativeEngineBridge.ReadHandleWithBoolFn getMarkedItemsProc;

    private NativeEngineBridge.BindHandleBoolFn setMarkedItemsProc;

    /// <summary>
    /// resetObjectProc is an ExecuteFn. Invoking it while null throws, just as it does for every
    /// entry here.
    /// </summary>
    private NativeEngineBridge.ExecuteFn resetObjectProc;

    private NativeEngineBridge.ReadIntFn getPriority2Proc;

    private NativeEngineBridge.BindIntFn setPriority2Proc;

    private NativeEngineBridge.QueryHandleFn getDefaultViewHandleProc;

    private NativeEngineBridge.ReadHandleFn getOwnerHandleProc;

    private NativeEngineBridge.ReadHandleFn getTag2Proc;

    private NativeEngineBridge.BindHandleFn setTag2Proc;

    private NativeEngineBridge.ReadHandleFn getAliasProc;

    private NativeEngineBridge.BindHandleFn setAliasProc;

    private NativeEngineBridge.ReadHandleFn getSource2Proc;

    private NativeEngineBridge.BindHandleFn setSourceProc;

    private NativeEngineBridge.ReadIntFn getSlotProc;

    private NativeEngineBridge.BindIntFn setSlotProc;

    private NativeEngineBridge.ReadDoubleFn getRatio2Proc;

    private NativeEngineBridge.BindDoubleFn setRatio2Proc;

    private NativeEngineBridge.QueryHandleFn getFirstHandleProc;

    /// <summary>
    /// findHandleProc is a ReadHandleWithHandleFn. That type is one of the most reused in the
    /// class, appearing in every later group.
    /// </summary>
    private NativeEngineBridge.ReadHandleWithHandleFn findHandleProc;

    private NativeEngineBridge.ReadHandleFn getNoteProc;

    private NativeEngineBridge.BindHandleFn setNoteProc;

    private NativeEngineBridge.ReadHandleFn getLayoutPagesProc;

    private NativeEngineBridge.QueryHandleFn getLayoutRootHandleProc;

    private NativeEngineBridge.ReadHandleFn getLayoutItemsProc;

    private NativeEngineBridge.ReadDoubleWithIntFn getBoundAtProc;

    /// <summary>
    /// setBoundsAtProc has the type BindTwoDoublesIntFn, while getBoundAtProc beside it is
    /// ReadDoubleWithIntFn. Their shapes differ, so they need different targets.
    /// </summary>
    private NativeEngineBridge.BindTwoDoublesIntFn setBoundsAtProc;

    private NativeEngineBridge.ReadHandleFn getCursorHandleProc;

    private NativeEngineBridge.ReadHandleFn getAnchorHandleProc;

    private NativeEngineBridge.ReadHandleFn getTargetHandleProc;

    private NativeEngineBridge.BindHandleFn linkObjectsProc;

    private NativeEngineBridge.QueryHandleFn getSelectionHandleProc;

    private NativeEngineBridge.ReadHandleFn getFootnoteProc;

    private NativeEngineBridge.BindHandleFn setFootnoteProc;

    private NativeEngineBridge.QueryHandleFn getRegistryHandleProc;

    private NativeEngineBridge.ReadHandleIndexFn getChildHandleProc;

    private NativeEngineBridge.QueryHandleFn getLayerHandleProc;

    private NativeEngineBridge.ReadDoubleFn getOpacity2Proc;

    private NativeEngineBridge.BindDoubleFn setOpacity2Proc;

    private NativeEngineBridge.QueryHandleFn getMarkerHandleProc;

    private NativeEngineBridge.QueryHandleFn getLegendHandleProc;

    private NativeEngineBridge.ReadHandleFn getBytesProc;

    private NativeEngineBridge.BindHandleFn setBytesProc;

    private NativeEngineBridge.ReadBoolFn isLocked2Proc;

    private NativeEngineBridge.BindBoolFn setLocked2Proc;

    private NativeEngineBridge.ReadHandleFn getClipHandleProc;

    private NativeEngineBridge.ReadDoubleFn getMinimum2Proc;

    private NativeEngineBridge.BindDoubleFn setMinimumProc;

    private NativeEngineBridge.ReadDoubleFn getMaximum2Proc;

    private NativeEngineBridge.BindDoubleFn setMaximumProc;

    private NativeEngineBridge.QueryHandleFn getGridHandleProc;

    private NativeEngineBridge.ReadIntFn getColumnsProc;

    private NativeEngineBridge.BindIntFn setColumnsProc;

    private NativeEngineBridge.ReadIntFn getRowsProc;

    private NativeEngineBridge.BindIntFn setRowsProc;

    private NativeEngineBridge.ReadDoubleFn getPaddingProc;

    private NativeEngineBridge.BindDoubleFn setPaddingProc;

    /// <summary>
    /// getGlobalValueProc and getGlobalScaleProc are QueryDoubleFn, and their setter-style
    /// neighbours are SubmitDoubleFn. Neither type converts to ReadDoubleFn or BindDoubleFn.
    /// </summary>
    private NativeEngineBridge.QueryDoubleFn getGlobalValueProc;

    private NativeEngineBridge.SubmitDoubleFn setGlobalValueProc;

    private NativeEngineBridge.QueryDoubleFn getGlobalScaleProc;

    private NativeEngineBridge.SubmitDoubleFn setGlobalScaleProc;

    /// <summary>
    /// setRangeProc is a BindHandleFn, unrelated in type to setRangeFn near the end of the class,
    /// which is a BindTwoUIntsFn.
    /// </summary>
    private NativeEngineBridge.BindHandleFn setRangeProc;

    /// <summary>
    /// Entries called by NativeEngineBridge.4.cs.
    /// </summary>
    private NativeEngineBridge.ReadBoolFn nfk;

    /// <summary>
    /// nfl is a BindBoolFn, while nfk on the line before it is a ReadBoolFn.
    /// </summary>
    private NativeEngineBridge.BindBoolFn nfl;

    private NativeEngineBridge.ReadBoolFn nfm;

    private NativeEngineBridge.BindBoolFn nfn;

    /// <summary>
    /// nfo is typed ReadHandleWithFourIntsFn, and a target for it must match that four-int shape.
    /// </summary>
    private NativeEngineBridge.ReadHandleWithFourIntsFn nfo;

    private NativeEngineBridge.ReadHandleFn nfq;

    private NativeEngineBridge.BindHandleFn nfr;

    /// <summary>
    /// nfs and nft are float entries of type ReadFloatFn and BindFloatFn, like getFloatProc and
    /// setFloatProc.
    /// </summary>
    private NativeEngineBridge.ReadFloatFn nfs;

    private NativeEngineBridge.BindFloatFn nft;

    private NativeEngineBridge.ReadDoubleFn nfu;

    private NativeEngineBridge.BindDoubleFn nfv;

    private NativeEngineBridge.ReadIntFn nfw;

    private NativeEngineBridge.BindIntFn nfx;

    private NativeEngineBridge.ReadIntFn nfz;

    private NativeEngineBridge.BindIntFn nga;

    private NativeEngineBridge.ReadDoubleFn ngb;

    private NativeEngineBridge.BindDoubleFn ngc;

    private NativeEngineBridge.ReadDoubleFn ngd;

    private NativeEngineBridge.BindDoubleFn nge;

    private NativeEngineBridge.ReadFloatFn ngf;

    private NativeEngineBridge.BindFloatFn ngg;

    private NativeEngineBridge.ReadIntFn ngh;

    private NativeEngineBridge.BindIntFn ngi;

    private NativeEngineBridge.ReadHandleFn ngj;

    private NativeEngineBridge.ReadHandleFn ngl;

    private NativeEngineBridge.BindHandleFn ngm;

    private NativeEngineBridge.ReadHandleFn ngn;

    private NativeEngineBridge.BindHandleFn ngo;

    private NativeEngineBridge.ReadHandleFn ngp;

    private NativeEngineBridge.BindHandleFn ngq;

    private NativeEngineBridge.ReadHandleFn ngr;

    private NativeEngineBridge.BindHandleFn ngs;

    private NativeEngineBridge.ReadHandleFn ngt;

    private NativeEngineBridge.BindHandleFn ngu;

    private NativeEngineBridge.QueryHandleFn ngv;

    private NativeEngineBridge.ReadBoolFn ngw;

    private NativeEngineBridge.BindBoolFn ngx;

    private NativeEngineBridge.ReadHandleIndexFn ngy;

    private NativeEngineBridge.BindIntHandleFn ngz;

    private NativeEngineBridge.QueryHandleFn nha;

    private NativeEngineBridge.ReadIntFn nhb;

    private NativeEngineBridge.BindIntFn nhc;

    private NativeEngineBridge.ReadIntFn nhd;

    private NativeEngineBridge.BindIntFn nhe;

    private NativeEngineBridge.ReadHandleFn nhf;

    private NativeEngineBridge.BindHandleFn nhg;

    private NativeEngineBridge.ReadBoolFn nhh;

    private NativeEngineBridge.BindBoolFn nhi;

    private NativeEngineBridge.ReadIntFn nhj;

    private NativeEngineBridge.BindIntFn nhk;

    private NativeEngineBridge.ReadIntFn nhl;

    private NativeEngineBridge.BindIntFn nhm;

    private NativeEngineBridge.ReadDoubleFn nhn;

    private NativeEngineBridge.BindDoubleFn nho;

    private NativeEngineBridge.ReadIntFn nhp;

    private NativeEngineBridge.BindIntFn nhq;

    private NativeEngineBridge.ReadHandleFn nhr;

    private NativeEngineBridge.ReadIntFn nht;

    private NativeEngineBridge.BindIntFn nhu;

    private NativeEngineBridge.QueryHandleFn nhv;

    private NativeEngineBridge.ReadHandleFn nhw;

    private NativeEngineBridge.BindHandleBoolFn nhx;

    private NativeEngineBridge.ReadHandleFn nhy;

    private NativeEngineBridge.BindHandleFn nhz;

    private NativeEngineBridge.ReadHandleFn nia;

    private NativeEngineBridge.ReadIntFn nic;

    private NativeEngineBridge.QueryHandleFn nie;

    private NativeEngineBridge.ReadHandleFn nif;

    private NativeEngineBridge.ReadHandleFn nih;

    private NativeEngineBridge.BindHandleFn nii;

    private NativeEngineBridge.ReadIntFn nij;

    private NativeEngineBridge.ReadHandleIndexFn nik;

    private NativeEngineBridge.ReadHandleIndexFn nil;

    private NativeEngineBridge.ReadHandleIndexFn nim;

    /// <summary>
    /// nin is ReadHandleWithThreeIntsFn, the same type as createHandleFromIntsAndHandlePtr later
    /// on.
    /// </summary>
    private NativeEngineBridge.ReadHandleWithThreeIntsFn nin;

    /// <summary>
    /// nio has the type BindTwoIntsHandleFn.
    /// </summary>
    private NativeEngineBridge.BindTwoIntsHandleFn nio;

    /// <summary>
    /// nip is typed ReadIntWithTwoIntsFn. That differs from ReadIntWithIntFn, so a target written
    /// for getIntProc will not fit here.
    /// </summary>
    private NativeEngineBridge.ReadIntWithTwoIntsFn nip;

    private NativeEngineBridge.ReadHandleIndexFn nir;

    private NativeEngineBridge.BindHandleFn nis;

    private NativeEngineBridge.BindHandleFn nit;

    private NativeEngineBridge.BindHandleFn niu;

    private NativeEngineBridge.ReadIntFn niv;

    private NativeEngineBridge.BindIntFn niw;

    private NativeEngineBridge.BindIntHandleFn nix;

    private NativeEngineBridge.BindIntFn niz;

    private NativeEngineBridge.QueryHandleFn nja;

    private NativeEngineBridge.ReadIntFn njb;

    private NativeEngineBridge.ReadHandleIndexFn njc;

    private NativeEngineBridge.BindHandleBoolFn njd;

    private NativeEngineBridge.ExecuteFn nje;

    private NativeEngineBridge.QueryHandleFn njf;

    private NativeEngineBridge.ReadHandleFn njg;

    private NativeEngineBridge.BindHandleFn njh;

    private NativeEngineBridge.ReadBoolFn nji;

    private NativeEngineBridge.BindBoolFn njj;

    private NativeEngineBridge.ReadIntFn njk;

    private NativeEngineBridge.ReadHandleIndexFn njl;

    private NativeEngineBridge.ReadHandleIndexFn njm;

    /// <summary>
    /// njn is a ReadHandleWithFourIntsBoolFn, a longer form of nfo's type and distinct from it.
    /// </summary>
    private NativeEngineBridge.ReadHandleWithFourIntsBoolFn njn;

    private NativeEngineBridge.QueryHandleFn njo;

    private NativeEngineBridge.ReadIntFn njp;

    /// <summary>
    /// njq is ReadLongWithIntFn.
    /// </summary>
    private NativeEngineBridge.ReadLongWithIntFn njq;

    private NativeEngineBridge.ReadHandleFn njr;

    private NativeEngineBridge.ReadIntFn njt;

    private NativeEngineBridge.BindIntFn nju;

    private NativeEngineBridge.ReadBoolFn njv;

    private NativeEngineBridge.BindBoolFn njw;

    private NativeEngineBridge.ReadBoolFn njx;

    private NativeEngineBridge.BindBoolFn njy;

    private NativeEngineBridge.ReadHandleFn njz;

    private NativeEngineBridge.QueryHandleFn nka;

    private NativeEngineBridge.ReadHandleFn nkb;

    /// <summary>
    /// Entries called by NativeEngineBridge.5.cs.
    /// </summary>
    private NativeEngineBridge.BindFourDoublesFn nkc;

    /// <summary>
    /// nkd is a ReadHandleFn, while nkc above it is a BindFourDoublesFn, the same type as
    /// setDoubleQuadProc.
    /// </summary>
    private NativeEngineBridge.ReadHandleFn nkd;

    private NativeEngineBridge.BindIntFn nkf;

    private NativeEngineBridge.ReadIntFn nkg;

    private NativeEngineBridge.ReadHandleFn nkh;

    private NativeEngineBridge.BindHandleFn nki;

    private NativeEngineBridge.ReadHandleFn nkj;

    private NativeEngineBridge.BindHandleFn nkk;

    /// <summary>
    /// nkl is typed ReadHandleWithTwoHandlesFn, the same type as nko, nol, createWithDataProc and
    /// queryTripleFn.
    /// </summary>
    private NativeEngineBridge.ReadHandleWithTwoHandlesFn nkl;

    private NativeEngineBridge.ReadHandleFn nkm;

    private NativeEngineBridge.BindHandleFn nkn;

    private NativeEngineBridge.ReadHandleWithTwoHandlesFn nko;

    private NativeEngineBridge.ReadHandleFn nkp;

    private NativeEngineBridge.BindHandleFn nkq;

    private NativeEngineBridge.ReadHandleFn nkr;

    private NativeEngineBridge.BindHandleFn nks;

    private NativeEngineBridge.ReadHandleFn nkt;

    private NativeEngineBridge.QueryHandleFn nku;

    /// <summary>
    /// nkv is a BindTwoHandlesFn and nkw is a BindHandleFn. These are two separate types, not
    /// variants of one.
    /// </summary>
    private NativeEngineBridge.BindTwoHandlesFn nkv;

    private NativeEngineBridge.BindHandleFn nkw;

    private NativeEngineBridge.ReadIntFn nkx;

    private NativeEngineBridge.ReadHandleIndexFn nky;

    private NativeEngineBridge.ReadHandleIndexFn nkz;

    private NativeEngineBridge.QueryHandleFn nla;

    private NativeEngineBridge.ReadHandleFn nlb;

    private NativeEngineBridge.ReadHandleFn nld;

    private NativeEngineBridge.BindHandleFn nle;

    private NativeEngineBridge.ReadHandleFn nlf;

    private NativeEngineBridge.BindHandleFn nlg;

    private NativeEngineBridge.ReadHandleFn nlh;

    private NativeEngineBridge.BindHandleFn nli;

    private NativeEngineBridge.ExecuteFn nlj;

    private NativeEngineBridge.QueryHandleFn nlk;

    private NativeEngineBridge.ReadHandleFn nll;

    private NativeEngineBridge.BindHandleFn nlm;

    private NativeEngineBridge.ReadHandleFn nln;

    private NativeEngineBridge.BindHandleFn nlo;

    private NativeEngineBridge.ReadHandleFn nlp;

    private NativeEngineBridge.BindHandleFn nlq;

    private NativeEngineBridge.ReadHandleFn nlr;

    private NativeEngineBridge.BindHandleFn nls;

    private NativeEngineBridge.ReadIntFn nlt;

    private NativeEngineBridge.BindIntFn nlu;

    private NativeEngineBridge.ReadHandleFn nlv;

    private NativeEngineBridge.ReadHandleFn nlx;

    private NativeEngineBridge.BindFourDoublesFn nly;

    private NativeEngineBridge.ReadHandleFn nlz;

    private NativeEngineBridge.ReadBoolFn nma;

    private NativeEngineBridge.BindBoolFn nmb;

    private NativeEngineBridge.ReadIntFn nmc;

    private NativeEngineBridge.BindIntFn nmd;

    /// <summary>
    /// nme and nnx are ReadBoolWithBoolFn, and nmf and nny are BindTwoBoolsFn.
    /// </summary>
    private NativeEngineBridge.ReadBoolWithBoolFn nme;

    private NativeEngineBridge.BindTwoBoolsFn nmf;

    private NativeEngineBridge.ReadHandleFn nmh;

    private NativeEngineBridge.ReadBoolWithHandleFn nmi;

    /// <summary>
    /// nmj and nmk share ReadHandleWithLongBoolFn, so either field accepts the same method group.
    /// </summary>
    private NativeEngineBridge.ReadHandleWithLongBoolFn nmj;

    private NativeEngineBridge.ReadHandleWithLongBoolFn nmk;

    /// <summary>
    /// nmm has the type BindTwoLongsFn.
    /// </summary>
    private NativeEngineBridge.BindTwoLongsFn nmm;

    /// <summary>
    /// nmn and nmo both have the long ReadLongWithLongTwoHandlesLongTwoHandlesFn type. A target
    /// must match every parameter in that list, and either field will accept the other's delegate.
    /// </summary>
    private NativeEngineBridge.ReadLongWithLongTwoHandlesLongTwoHandlesFn nmn;

    private NativeEngineBridge.ReadLongWithLongTwoHandlesLongTwoHandlesFn nmo;

    /// <summary>
    /// nmp uses ReadBoolWithFourHandlesThreeBoolsFn.
    /// </summary>
    private NativeEngineBridge.ReadBoolWithFourHandlesThreeBoolsFn nmp;

    private NativeEngineBridge.ReadHandleFn nmr;

    private NativeEngineBridge.ReadHandleFn nms;

    private NativeEngineBridge.ReadHandleFn nmt;

    private NativeEngineBridge.ReadDoubleFn nmu;

    private NativeEngineBridge.ReadHandleFn nmv;

    private NativeEngineBridge.ReadBoolFn nmw;

    /// <summary>
    /// nmz is a ReadHandleWithHandleFourDoublesHandleFn.
    /// </summary>
    private NativeEngineBridge.ReadHandleWithHandleFourDoublesHandleFn nmz;

    private NativeEngineBridge.QueryHandleFn nna;

    private NativeEngineBridge.BindFourDoublesFn nnb;

    private NativeEngineBridge.ReadHandleFn nnc;

    private NativeEngineBridge.BindDoubleFn nnd;

    private NativeEngineBridge.ReadDoubleFn nne;

    private NativeEngineBridge.ExecuteFn nnf;

    private NativeEngineBridge.ReadHandleFn nng;

    private NativeEngineBridge.QueryHandleFn nni;

    private NativeEngineBridge.ReadIntFn nnj;

    private NativeEngineBridge.BindIntFn nnk;

    private NativeEngineBridge.ReadHandleFn nnl;

    private NativeEngineBridge.QueryHandleFn nnn;

    /// <summary>
    /// nno is a SubmitIntHandleFn, the same type as setPointerParamFn in the last group.
    /// </summary>
    private NativeEngineBridge.SubmitIntHandleFn nno;

    private NativeEngineBridge.ReadHandleFn nnp;

    private NativeEngineBridge.ReadHandleFn nnr;

    private NativeEngineBridge.BindHandleFn nns;

    private NativeEngineBridge.QueryHandleFn nnt;

    private NativeEngineBridge.QueryHandleFn nnu;

    private NativeEngineBridge.ReadIntFn nnv;

    private NativeEngineBridge.BindIntFn nnw;

    private NativeEngineBridge.ReadBoolWithBoolFn nnx;

    private NativeEngineBridge.BindTwoBoolsFn nny;

    private NativeEngineBridge.QueryHandleFn nnz;

    private NativeEngineBridge.QueryHandleFn noa;

    private NativeEngineBridge.ReadHandleFn nob;

    private NativeEngineBridge.QueryHandleFn nod;

    private NativeEngineBridge.ReadHandleFn noe;

    private NativeEngineBridge.BindHandleFn nof;

    private NativeEngineBridge.ReadHandleFn nog;

    private NativeEngineBridge.ReadHandleFn noi;

    private NativeEngineBridge.ReadHandleFn nok;

    private NativeEngineBridge.ReadHandleWithTwoHandlesFn nol;

    private NativeEngineBridge.ReadHandleFn nom;

    private NativeEngineBridge.ReadHandleFn non;

    private NativeEngineBridge.ReadIntFn noo;

    private NativeEngineBridge.ReadHandleFn nop;

    private NativeEngineBridge.BindHandleFn noq;

    private NativeEngineBridge.ReadDoubleFn nor;

    private NativeEngineBridge.BindDoubleFn nos;

    private NativeEngineBridge.ReadDoubleFn nou;

    private NativeEngineBridge.BindDoubleFn nov;

    private NativeEngineBridge.ReadBoolFn now;

    private NativeEngineBridge.BindBoolFn nox;

    /// <summary>
    /// noy is typed ReadBoolWithDoubleFn.
    /// </summary>
    private NativeEngineBridge.ReadBoolWithDoubleFn noy;

    private NativeEngineBridge.ReadBoolFn noz;

    private NativeEngineBridge.BindBoolFn npa;

    private NativeEngineBridge.ReadHandleFn npb;

    private NativeEngineBridge.ReadBoolFn npc;

    private NativeEngineBridge.ReadIntFn npd;

    private NativeEngineBridge.BindIntFn npe;

    private NativeEngineBridge.ReadFloatFn npf;

    private NativeEngineBridge.BindFloatFn npg;

    private NativeEngineBridge.ReadDoubleFn nph;

    private NativeEngineBridge.BindDoubleFn npi;

    private NativeEngineBridge.ReadHandleFn npj;

    private NativeEngineBridge.BindHandleFn npk;

    /// <summary>
    /// Entries called by NativeEngineBridge.6.cs.
    /// </summary>
    private NativeEngineBridge.ReadIntFn getIntValueProc;

    /// <summary>
    /// setIntValueProc (BindIntFn) follows getIntValueProc (ReadIntFn). Further down, suffixes such
    /// as 22, 32 and 42 appear on getter-style fields without matching setter-style ones, so
    /// pairing by suffix does not hold across this group.
    /// </summary>
    private NativeEngineBridge.BindIntFn setIntValueProc;

    private NativeEngineBridge.ReadIntFn getIntValue22Proc;

    private NativeEngineBridge.ReadHandleIndexFn getPointerValueProc;

    private NativeEngineBridge.ExecuteFn invokeVoidOperationProc;

    private NativeEngineBridge.QueryHandleFn getPointerValue2Proc;

    private NativeEngineBridge.ReadHandleFn getPointerValue3Proc;

    private NativeEngineBridge.ReadHandleFn getPointerValue4Proc;

    private NativeEngineBridge.QueryHandleFn getPointerValue5Proc;

    private NativeEngineBridge.ReadHandleFn getStringValueProc;

    private NativeEngineBridge.BindHandleFn setStringValueProc;

    private NativeEngineBridge.ReadHandleFn getPointerValue6Proc;

    private NativeEngineBridge.ReadHandleFn getPointerValue7Proc;

    private NativeEngineBridge.ReadHandleFn getStringValue22Proc;

    private NativeEngineBridge.BindHandleFn setStringValue22Proc;

    private NativeEngineBridge.ReadHandleFn getLongArrayValueProc;

    private NativeEngineBridge.BindHandleFn setLongArrayValueProc;

    private NativeEngineBridge.ReadHandleFn getStringValue32Proc;

    private NativeEngineBridge.BindHandleFn setStringValue3Proc;

    private NativeEngineBridge.ReadHandleFn getPointerValue8Proc;

    private NativeEngineBridge.ReadHandleFn getStringValue42Proc;

    private NativeEngineBridge.BindHandleFn setStringValue4Proc;

    private NativeEngineBridge.ReadIntFn getIntValue32Proc;

    private NativeEngineBridge.ReadHandleIndexFn getPointerValue9Proc;

    private NativeEngineBridge.ReadHandleWithHandleFn getPointerValue10Proc;

    private NativeEngineBridge.BindTwoHandlesFn setNamedPointerValueProc;

    /// <summary>
    /// getStringByKeyProc is ReadHandleWithLongFn, the same type as getPointerByKeyProc and nvf.
    /// </summary>
    private NativeEngineBridge.ReadHandleWithLongFn getStringByKeyProc;

    private NativeEngineBridge.QueryHandleFn getPointerValue11Proc;

    private NativeEngineBridge.ReadHandleIndexFn getPointerValue12Proc;

    private NativeEngineBridge.ReadHandleFn getPointerValue13Proc;

    private NativeEngineBridge.ReadHandleFn getPointerValue14Proc;

    private NativeEngineBridge.ReadBoolFn getBoolValueProc;

    private NativeEngineBridge.BindBoolFn setBoolValueProc;

    private NativeEngineBridge.ReadDoubleFn getDoubleValueProc;

    private NativeEngineBridge.BindDoubleFn setDoubleValueProc;

    private NativeEngineBridge.ReadBoolFn getBoolValue22Proc;

    private NativeEngineBridge.BindBoolFn setBoolValue22Proc;

    private NativeEngineBridge.ReadDoubleFn getDoubleValue22Proc;

    private NativeEngineBridge.BindDoubleFn setDoubleValue22Proc;

    private NativeEngineBridge.ReadHandleWithLongFn getPointerByKeyProc;

    private NativeEngineBridge.BindHandleFn setObjectReferenceProc;

    private NativeEngineBridge.ReadHandleIndexFn getPointerValue15Proc;

    private NativeEngineBridge.QueryHandleFn getPointerValue16Proc;

    private NativeEngineBridge.ReadHandleFn getPointerValue17Proc;

    private NativeEngineBridge.BindHandleFn setObjectReference2Proc;

    private NativeEngineBridge.ReadHandleFn getPointerValue18Proc;

    private NativeEngineBridge.ReadHandleFn getPointerValue19Proc;

    private NativeEngineBridge.ReadBoolFn getBoolValue32Proc;

    private NativeEngineBridge.BindBoolFn setBoolValue32Proc;

    private NativeEngineBridge.ReadHandleFn getPointerValue20Proc;

    private NativeEngineBridge.ReadIntFn getIntValue42Proc;

    private NativeEngineBridge.ExecuteFn resetObject2Proc;

    private NativeEngineBridge.BindHandleFn setStringValue5Proc;

    private NativeEngineBridge.ReadHandleFn getStringValue5Proc;

    private NativeEngineBridge.BindHandleFn setStringValue6Proc;

    private NativeEngineBridge.ReadHandleFn getStringValue6Proc;

    private NativeEngineBridge.BindHandleFn setStringValue7Proc;

    private NativeEngineBridge.ReadHandleFn getStringValue7Proc;

    private NativeEngineBridge.ReadHandleFn getPointerValue21Proc;

    private NativeEngineBridge.BindHandleFn setStringValue8Proc;

    private NativeEngineBridge.ReadHandleFn getStringValue8Proc;

    private NativeEngineBridge.ReadHandleFn getPointerValue22Proc;

    /// <summary>
    /// getLongValueProc and getLongValue2Proc are ReadLongFn, and setLongValueProc and
    /// setLongValue2Proc are BindLongFn.
    /// </summary>
    private NativeEngineBridge.ReadLongFn getLongValueProc;

    private NativeEngineBridge.BindLongFn setLongValueProc;

    private NativeEngineBridge.ReadLongFn getLongValue2Proc;

    private NativeEngineBridge.BindHandleFn setStringArrayValueProc;

    private NativeEngineBridge.ReadHandleFn getStringArrayValueProc;

    private NativeEngineBridge.ReadHandleFn getQueryFieldsProc;

    private NativeEngineBridge.BindHandleFn setQueryFieldsProc;

    private NativeEngineBridge.BindLongFn setLongValue2Proc;

    private NativeEngineBridge.ReadHandleFn getPointerValue23Proc;

    private NativeEngineBridge.ReadBoolFn getBoolValue42Proc;

    private NativeEngineBridge.BindBoolFn setBoolValue42Proc;

    private NativeEngineBridge.ReadBoolFn getBoolValue52Proc;

    private NativeEngineBridge.ReadHandleWithHandleFn getObjectByNameProc;

    private NativeEngineBridge.ReadHandleIndexFn getObjectByIndexProc;

    private NativeEngineBridge.ReadHandleFn getObjectArrayValueProc;

    /// <summary>
    /// getIntByNameProc has the type ReadIntWithHandleFn.
    /// </summary>
    private NativeEngineBridge.ReadIntWithHandleFn getIntByNameProc;

    private NativeEngineBridge.ExecuteFn resetObject22Proc;

    private NativeEngineBridge.ReadIntFn getIntValue52Proc;

    private NativeEngineBridge.ReadHandleIndexFn getPointerValue24Proc;

    private NativeEngineBridge.ReadHandleWithHandleFn getPointerByNameProc;

    private NativeEngineBridge.ReadHandleFn getStringValue9Proc;

    /// <summary>
    /// invokeLongWithArgsProc and invokeLongWithNamesProc share ReadLongWithTwoHandlesFn.
    /// invokeLongWithNamesAndArgsProc uses the separate ReadLongWithThreeHandlesFn.
    /// </summary>
    private NativeEngineBridge.ReadLongWithTwoHandlesFn invokeLongWithArgsProc;

    private NativeEngineBridge.ReadLongWithTwoHandlesFn invokeLongWithNamesProc;

    private NativeEngineBridge.ReadLongWithThreeHandlesFn invokeLongWithNamesAndArgsProc;

    /// <summary>
    /// invokeVoidWithKeyAndArgsProc is a BindLongTwoHandlesFn. The two invokeVoid fields after it
    /// are BindThreeHandlesFn instead.
    /// </summary>
    private NativeEngineBridge.BindLongTwoHandlesFn invokeVoidWithKeyAndArgsProc;

    private NativeEngineBridge.BindThreeHandlesFn invokeVoidWithNameAndArgsProc;

    private NativeEngineBridge.BindThreeHandlesFn invokeVoidWithObjectAndNamesProc;

    private NativeEngineBridge.ReadBoolWithHandleFn hasNamedValueProc;

    private NativeEngineBridge.ReadHandleWithTwoHandlesFn getPointerWithArrayProc;

    private NativeEngineBridge.ReadBoolFn getBoolValue6Proc;

    private NativeEngineBridge.ReadIntFn getIntValue62Proc;

    private NativeEngineBridge.ReadIntWithIntFn getIntByIndexProc;

    private NativeEngineBridge.ReadHandleFn getStringValue10Proc;

    /// <summary>
    /// getPointerByIndexAndNameProc uses ReadHandleWithIntHandleFn, the same type as ntp.
    /// </summary>
    private NativeEngineBridge.ReadHandleWithIntHandleFn getPointerByIndexAndNameProc;

    private NativeEngineBridge.BindHandleFn resetNamedValueProc;

    private NativeEngineBridge.BindIntHandleFn setIndexedNamedValueProc;

    private NativeEngineBridge.ReadHandleIndexFn getStringByIndexProc;

    private NativeEngineBridge.ReadIntFn getIntValue72Proc;

    /// <summary>
    /// Entries called by NativeEngineBridge.7.cs.
    /// </summary>
    private NativeEngineBridge.BindIntFn nto;

    private NativeEngineBridge.ReadHandleWithIntHandleFn ntp;

    /// <summary>
    /// ntq is typed BindIntTwoHandlesFn.
    /// </summary>
    private NativeEngineBridge.BindIntTwoHandlesFn ntq;

    private NativeEngineBridge.BindHandleFn ntr;

    private NativeEngineBridge.ExecuteFn ntt;

    private NativeEngineBridge.ReadHandleWithHandleFn ntu;

    /// <summary>
    /// ntv has the type BindHandleIntHandleFn.
    /// </summary>
    private NativeEngineBridge.BindHandleIntHandleFn ntv;

    private NativeEngineBridge.ReadHandleFn ntw;

    private NativeEngineBridge.ReadHandleFn ntx;

    private NativeEngineBridge.ReadHandleFn nty;

    private NativeEngineBridge.ReadHandleFn ntz;

    private NativeEngineBridge.ReadIntFn nua;

    private NativeEngineBridge.ReadBoolWithBoolFn nub;

    private NativeEngineBridge.QueryHandleFn nud;

    private NativeEngineBridge.ExecuteFn nue;

    private NativeEngineBridge.ReadHandleFn nuf;

    private NativeEngineBridge.ReadHandleWithHandleFn nug;

    private NativeEngineBridge.ReadBoolWithHandleFn nuh;

    private NativeEngineBridge.ReadIntFn nui;

    private NativeEngineBridge.ReadHandleFn nuj;

    private NativeEngineBridge.ReadBoolFn nuk;

    private NativeEngineBridge.ExecuteFn nul;

    private NativeEngineBridge.ExecuteFn num;

    /// <summary>
    /// nuo is a ReadHandleWithTwoHandlesBoolFn.
    /// </summary>
    private NativeEngineBridge.ReadHandleWithTwoHandlesBoolFn nuo;

    private NativeEngineBridge.ReadBoolWithIntFn nuq;

    private NativeEngineBridge.ReadHandleWithHandleBoolFn nus;

    /// <summary>
    /// nut uses ReadHandleWithThreeBoolsFn.
    /// </summary>
    private NativeEngineBridge.ReadHandleWithThreeBoolsFn nut;

    private NativeEngineBridge.ReadHandleWithHandleFn nuu;

    private NativeEngineBridge.ReadHandleWithBoolFn nuv;

    private NativeEngineBridge.ReadHandleFn nuw;

    private NativeEngineBridge.ReadHandleWithBoolFn nux;

    /// <summary>
    /// nuy is a ReadHandleWithThreeHandlesBoolFn.
    /// </summary>
    private NativeEngineBridge.ReadHandleWithThreeHandlesBoolFn nuy;

    private NativeEngineBridge.ReadHandleWithBoolFn nuz;

    private NativeEngineBridge.ReadHandleWithBoolFn nva;

    /// <summary>
    /// nvb is a ReadHandleWithHandleTwoBoolsFn.
    /// </summary>
    private NativeEngineBridge.ReadHandleWithHandleTwoBoolsFn nvb;

    private NativeEngineBridge.QueryBoolFn nvc;

    private NativeEngineBridge.ReadHandleWithBoolFn nvd;

    /// <summary>
    /// nve is typed QueryHandleWithBoolFn, which is distinct from ReadHandleWithBoolFn.
    /// </summary>
    private NativeEngineBridge.QueryHandleWithBoolFn nve;

    private NativeEngineBridge.ReadHandleWithLongFn nvf;

    /// <summary>
    /// nvg has the type ReadHandleWithIntHandleFourDoublesLongFn. Its target must match that whole
    /// parameter list.
    /// </summary>
    private NativeEngineBridge.ReadHandleWithIntHandleFourDoublesLongFn nvg;

    private NativeEngineBridge.ReadHandleFn nvh;

    private NativeEngineBridge.ReadHandleFn nvi;

    private NativeEngineBridge.ReadBoolWithHandleFn nvj;

    private NativeEngineBridge.ReadHandleWithHandleFn nvk;

    private NativeEngineBridge.SubmitBoolFn nvl;

    private NativeEngineBridge.ReadHandleFn nvm;

    private NativeEngineBridge.ReadHandleWithHandleFn nvn;

    /// <summary>
    /// nvp, nvt and nyl use QueryBoolFn, and nvl, nvq, nvu and nyk use SubmitBoolFn, the same pair
    /// of types as getBool4Proc and setBool4Proc.
    /// </summary>
    private NativeEngineBridge.QueryBoolFn nvp;

    private NativeEngineBridge.SubmitBoolFn nvq;

    private NativeEngineBridge.QueryHandleFn nvr;

    private NativeEngineBridge.ExecuteFn nvs;

    private NativeEngineBridge.QueryBoolFn nvt;

    private NativeEngineBridge.SubmitBoolFn nvu;

    private NativeEngineBridge.QueryHandleFn nvv;

    private NativeEngineBridge.ExecuteFn nvw;

    private NativeEngineBridge.ReadHandleWithBoolFn nvx;

    private NativeEngineBridge.ExecuteFn nvy;

    private NativeEngineBridge.QueryHandleFn nvz;

    private NativeEngineBridge.ReadBoolFn nwa;

    private NativeEngineBridge.QueryHandleFn nwb;

    private NativeEngineBridge.ReadHandleFn nwc;

    private NativeEngineBridge.BindHandleFn nwd;

    private NativeEngineBridge.ReadBoolFn nwe;

    private NativeEngineBridge.BindBoolFn nwf;

    private NativeEngineBridge.ReadIntFn nwg;

    private NativeEngineBridge.ReadIntWithIntFn nwh;

    private NativeEngineBridge.ReadIntWithIntFn nwi;

    /// <summary>
    /// nwj is a BindTwoIntsFn, like setIntPairFn later in the class.
    /// </summary>
    private NativeEngineBridge.BindTwoIntsFn nwj;

    private NativeEngineBridge.ReadIntFn nwk;

    private NativeEngineBridge.ReadHandleFn nwl;

    private NativeEngineBridge.BindHandleFn nwm;

    private NativeEngineBridge.ReadHandleFn nwn;

    private NativeEngineBridge.BindTwoDoublesFn nwo;

    /// <summary>
    /// nwp, nwq and nwr share ReadBoolWithTwoDoublesIntFn, while nws after them is
    /// ReadBoolWithTwoDoublesTwoIntsFn.
    /// </summary>
    private NativeEngineBridge.ReadBoolWithTwoDoublesIntFn nwp;

    private NativeEngineBridge.ReadBoolWithTwoDoublesIntFn nwq;

    private NativeEngineBridge.ReadBoolWithTwoDoublesIntFn nwr;

    private NativeEngineBridge.ReadBoolWithTwoDoublesTwoIntsFn nws;

    private NativeEngineBridge.ReadBoolWithIntFn nwt;

    /// <summary>
    /// nwu is typed ReadBoolWithTwoIntsFn.
    /// </summary>
    private NativeEngineBridge.ReadBoolWithTwoIntsFn nwu;

    private NativeEngineBridge.ReadHandleFn nwv;

    private NativeEngineBridge.ReadHandleFn nww;

    private NativeEngineBridge.ReadHandleFn nwx;

    private NativeEngineBridge.ReadBoolWithBoolFn nwy;

    private NativeEngineBridge.ReadHandleWithBoolFn nwz;

    private NativeEngineBridge.ReadHandleWithBoolFn nxa;

    private NativeEngineBridge.ExecuteFn nxb;

    private NativeEngineBridge.ExecuteFn nxc;

    /// <summary>
    /// nxd and nyi are ReadHandleWithDoubleFn.
    /// </summary>
    private NativeEngineBridge.ReadHandleWithDoubleFn nxd;

    private NativeEngineBridge.BindHandleBoolFn nxe;

    private NativeEngineBridge.ReadBoolFn nxf;

    private NativeEngineBridge.ReadBoolFn nxg;

    private NativeEngineBridge.BindBoolFn nxh;

    private NativeEngineBridge.ReadHandleFn nxi;

    private NativeEngineBridge.ReadDoubleFn nxj;

    private NativeEngineBridge.ReadBoolFn nxk;

    private NativeEngineBridge.ReadHandleFn nxl;

    private NativeEngineBridge.ReadHandleFn nxm;

    private NativeEngineBridge.ReadHandleFn nxo;

    private NativeEngineBridge.ReadHandleFn nxp;

    /// <summary>
    /// nxr and nxu share QueryHandleWithTwoDoublesHandleFn, and nxt is
    /// QueryBoolWithTwoDoublesHandleFn.
    /// </summary>
    private NativeEngineBridge.QueryHandleWithTwoDoublesHandleFn nxr;

    private NativeEngineBridge.ReadHandleFn nxs;

    private NativeEngineBridge.QueryBoolWithTwoDoublesHandleFn nxt;

    private NativeEngineBridge.QueryHandleWithTwoDoublesHandleFn nxu;

    private NativeEngineBridge.ReadHandleFn nxv;

    private NativeEngineBridge.ReadDoubleFn nxw;

    private NativeEngineBridge.ReadDoubleFn nxy;

    private NativeEngineBridge.ReadHandleFn nya;

    private NativeEngineBridge.ReadHandleWithDoubleFn nyi;

    private NativeEngineBridge.SubmitBoolFn nyk;

    private NativeEngineBridge.QueryBoolFn nyl;

    private NativeEngineBridge.ReadHandleFn nym;

    /// <summary>
    /// nyn and nyo share ReadBoolWithFourDoublesFn.
    /// </summary>
    private NativeEngineBridge.ReadBoolWithFourDoublesFn nyn;

    private NativeEngineBridge.ReadBoolWithFourDoublesFn nyo;

    private NativeEngineBridge.ReadHandleWithBoolFn nyp;

    private NativeEngineBridge.ReadHandleIndexFn nyr;

    private NativeEngineBridge.ReadHandleWithBoolFn nys;

    private NativeEngineBridge.ReadHandleFn nyt;

    private NativeEngineBridge.ReadHandleFn nyu;

    private NativeEngineBridge.QueryHandleFn nyv;

    /// <summary>
    /// Entries called by NativeEngineBridge.8.cs.
    /// </summary>
    private NativeEngineBridge.ReadHandleFn readObjectArrayEntry;

    /// <summary>
    /// invokeDoubleArrayPairEntry is typed ReadHandleWithIntHandleIntDoubleFn.
    /// </summary>
    private NativeEngineBridge.ReadHandleWithIntHandleIntDoubleFn invokeDoubleArrayPairEntry;

    /// <summary>
    /// invokeLargeTransformEntry takes QueryHandleWithIntHandleFourDoublesTwoIntsHandleIntDoubleFn,
    /// the longest parameter shape in this group. A target has to match it exactly.
    /// </summary>
    private NativeEngineBridge.QueryHandleWithIntHandleFourDoublesTwoIntsHandleIntDoubleFn invokeLargeTransformEntry;

    private NativeEngineBridge.QueryHandleFn getNativeStatusEntry;

    private NativeEngineBridge.ReadHandleFn getObjectNameEntry;

    private NativeEngineBridge.BindHandleFn setObjectNameEntry;

    private NativeEngineBridge.ReadHandleFn getObjectTagEntry;

    private NativeEngineBridge.BindHandleFn setObjectTagEntry;

    private NativeEngineBridge.ReadIntFn getObjectIndexEntry;

    private NativeEngineBridge.BindIntFn setObjectIndexEntry;

    private NativeEngineBridge.ReadIntFn getObjectCountEntry;

    private NativeEngineBridge.BindIntFn setObjectCountEntry;

    private NativeEngineBridge.ReadHandleFn getObjectHandleEntry;

    private NativeEngineBridge.ReadHandleFn getObjectPointerEntry;

    private NativeEngineBridge.ReadBoolFn isObjectEnabledEntry;

    private NativeEngineBridge.BindBoolFn setObjectEnabledEntry;

    private NativeEngineBridge.ReadHandleFn getObjectLabelEntry;

    private NativeEngineBridge.BindHandleFn setObjectLabelEntry;

    private NativeEngineBridge.ReadHandleFn getObjectTitleEntry;

    private NativeEngineBridge.ReadHandleFn getObjectSizeEntry;

    private NativeEngineBridge.ReadBoolWithHandleFn hasObjectKeyEntry;

    private NativeEngineBridge.ReadHandleFn getObjectOffsetEntry;

    private NativeEngineBridge.QueryHandleFn getDefaultHandle2Entry;

    private NativeEngineBridge.ReadHandleFn getObjectVersionEntry;

    private NativeEngineBridge.BindHandleFn setObjectOwnerEntry;

    private NativeEngineBridge.ReadHandleFn getObjectNamesEntry;

    private NativeEngineBridge.ExecuteFn clearObjectEntry;

    private NativeEngineBridge.BindLongFn setObjectTimestampEntry;

    private NativeEngineBridge.BindHandleFn setObjectIdsEntry;

    private NativeEngineBridge.ReadHandleFn getObjectIdsEntry;

    private NativeEngineBridge.QueryHandleFn getRootHandle3Entry;

    private NativeEngineBridge.ReadBoolWithHandleFn containsObjectNameEntry;

    private NativeEngineBridge.ReadHandleWithHandleFn getObjectValueEntry;

    private NativeEngineBridge.BindTwoHandlesFn setObjectValueEntry;

    private NativeEngineBridge.ReadHandleFn getObjectKeysEntry;

    private NativeEngineBridge.BindHandleFn removeObjectKeyEntry;

    private NativeEngineBridge.ExecuteFn commitObjectEntry;

    private NativeEngineBridge.QueryHandleFn getActiveHandleEntry;

    private NativeEngineBridge.ExecuteFn disposeObjectEntry;

    private NativeEngineBridge.ReadBoolFn isObjectValidEntry;

    /// <summary>
    /// setGlobalNameEntry is an ExecuteFn, not a setter-style delegate type. Go by the type when
    /// choosing a target.
    /// </summary>
    private NativeEngineBridge.ExecuteFn setGlobalNameEntry;

    /// <summary>
    /// getGlobalTimestampEntry is QueryLongFn and setGlobalTimestampEntry is SubmitLongFn.
    /// </summary>
    private NativeEngineBridge.QueryLongFn getGlobalTimestampEntry;

    private NativeEngineBridge.SubmitLongFn setGlobalTimestampEntry;

    /// <summary>
    /// getGlobalCounterEntry is a QueryLongFn, while setGlobalCounterEntry beside it is a
    /// SubmitIntFn, so the counter's two fields use types built around different value kinds.
    /// </summary>
    private NativeEngineBridge.QueryLongFn getGlobalCounterEntry;

    private NativeEngineBridge.SubmitIntFn setGlobalCounterEntry;

    private NativeEngineBridge.SubmitIntFn setGlobalModeEntry;

    private NativeEngineBridge.BindHandleFn setGlobalRangeEntry;

    private NativeEngineBridge.BindHandleFn setGlobalBoundsEntry;

    private NativeEngineBridge.ReadHandleFn getObjectBaseEntry;

    /// <summary>
    /// getGlobalModeEntry is a QueryIntFn, and setGlobalModeEntry and setGlobalFlagsEntry are
    /// SubmitIntFn.
    /// </summary>
    private NativeEngineBridge.QueryIntFn getGlobalModeEntry;

    private NativeEngineBridge.SubmitIntFn setGlobalFlagsEntry;

    private NativeEngineBridge.ReadHandleWithHandleFn formatObjectValueEntry;

    /// <summary>
    /// setObjectSlotEntry is a BindLongIntFn and getObjectSlotEntry is a ReadLongFn.
    /// </summary>
    private NativeEngineBridge.BindLongIntFn setObjectSlotEntry;

    private NativeEngineBridge.ReadLongFn getObjectSlotEntry;

    private NativeEngineBridge.ExecuteFn resetObject3Entry;

    private NativeEngineBridge.BindLongFn setObjectLimitEntry;

    /// <summary>
    /// writeObjectBytesEntry uses BindHandleTwoIntsFn, while readObjectBytesEntry is a
    /// ReadHandleIndexFn.
    /// </summary>
    private NativeEngineBridge.BindHandleTwoIntsFn writeObjectBytesEntry;

    private NativeEngineBridge.ReadHandleIndexFn readObjectBytesEntry;

    private NativeEngineBridge.BindHandleFn setObjectAddressEntry;

    private NativeEngineBridge.BindHandleFn setObjectStrideEntry;

    private NativeEngineBridge.BindHandleFn setObjectLengthEntry;

    private NativeEngineBridge.ReadHandleFn getHandleInfoEntry;

    private NativeEngineBridge.BindHandleFn setObjectCapacityEntry;

    private NativeEngineBridge.BindHandleFn setObjectAlignmentEntry;

    private NativeEngineBridge.BindHandleFn setObjectBaseEntry;

    private NativeEngineBridge.ReadHandleFn getHandleMappingEntry;

    /// <summary>
    /// setGlobalLabelEntry is an ExecuteFn, like setGlobalNameEntry, while getGlobalLabelEntry is a
    /// QueryHandleFn.
    /// </summary>
    private NativeEngineBridge.ExecuteFn setGlobalLabelEntry;

    private NativeEngineBridge.QueryHandleFn getGlobalLabelEntry;

    private NativeEngineBridge.QueryHandleFn getGlobalHandleEntry;

    private NativeEngineBridge.ReadBoolFn isObjectLockedEntry;

    private NativeEngineBridge.BindBoolFn setObjectLockedEntry;

    private NativeEngineBridge.ReadBoolFn isObjectVisibleEntry;

    private NativeEngineBridge.BindBoolFn setObjectVisibleEntry;

    private NativeEngineBridge.QueryHandleFn getSessionHandle2Entry;

    private NativeEngineBridge.QueryHandleFn getSessionStateEntry;

    private NativeEngineBridge.ReadIntFn getObjectPriorityEntry;

    private NativeEngineBridge.BindIntFn setObjectPriorityEntry;

    private NativeEngineBridge.ReadIntFn getObjectLevelEntry;

    private NativeEngineBridge.BindIntFn setObjectLevelEntry;

    private NativeEngineBridge.QueryHandleFn getSessionCountEntry;

    private NativeEngineBridge.ReadIntFn getObjectWeightEntry;

    private NativeEngineBridge.BindIntFn setObjectWeightEntry;

    private NativeEngineBridge.ReadIntFn getObjectRankEntry;

    private NativeEngineBridge.BindIntFn setObjectRankEntry;

    private NativeEngineBridge.ReadIntFn getObjectGroupEntry;

    private NativeEngineBridge.BindIntFn setObjectGroupEntry;

    private NativeEngineBridge.ReadIntFn getObjectOrderEntry;

    private NativeEngineBridge.BindIntFn setObjectOrderEntry;

    private NativeEngineBridge.ReadBoolFn isObjectActiveEntry;

    private NativeEngineBridge.BindBoolFn setObjectActiveEntry;

    private NativeEngineBridge.ReadBoolFn isObjectDirtyEntry;

    private NativeEngineBridge.BindBoolFn setObjectDirtyEntry;

    private NativeEngineBridge.ReadBoolFn isObjectHiddenEntry;

    private NativeEngineBridge.BindBoolFn setObjectHiddenEntry;

    private NativeEngineBridge.QueryHandleFn getSessionModeEntry;

    private NativeEngineBridge.ReadBoolFn isObjectReadOnlyEntry;

    private NativeEngineBridge.BindBoolFn setObjectReadOnlyEntry;

    private NativeEngineBridge.QueryHandleFn getSessionFlagsEntry;

    private NativeEngineBridge.ReadDoubleFn getObjectScaleEntry;

    private NativeEngineBridge.BindDoubleFn setObjectScaleEntry;

    private NativeEngineBridge.ReadHandleFn getObjectCaptionEntry;

    private NativeEngineBridge.BindHandleFn setObjectCaptionEntry;

    private NativeEngineBridge.QueryHandleFn getSessionLimitEntry;

    private NativeEngineBridge.ReadIntFn getObjectDepthEntry;

    private NativeEngineBridge.BindIntFn setObjectDepthEntry;

    private NativeEngineBridge.QueryHandleFn getSessionTimeoutEntry;

    private NativeEngineBridge.ReadHandleFn getObjectAliasEntry;

    private NativeEngineBridge.BindHandleFn setObjectAliasEntry;

    private NativeEngineBridge.ReadHandleFn getObjectDescriptionEntry;

    private NativeEngineBridge.BindHandleFn setObjectDescriptionEntry;

    private NativeEngineBridge.ReadBoolFn isObjectMarkedEntry;

    private NativeEngineBridge.BindBoolFn setObjectMarkedEntry;

    private NativeEngineBridge.ReadHandleWithHandleBoolFn openNamedHandleEntry;

    private NativeEngineBridge.ReadHandleWithHandleFn attachObjectHandleEntry;

    private NativeEngineBridge.BindHandleFn detachObjectHandleEntry;

    /// <summary>
    /// scaleValueEntry and convertValueEntry share QueryDoubleWithDoubleTwoIntsFn.
    /// </summary>
    private NativeEngineBridge.QueryDoubleWithDoubleTwoIntsFn scaleValueEntry;

    private NativeEngineBridge.QueryDoubleWithDoubleTwoIntsFn convertValueEntry;

    /// <summary>
    /// normalizeIndexEntry is typed QueryIntWithIntFn.
    /// </summary>
    private NativeEngineBridge.QueryIntWithIntFn normalizeIndexEntry;

    /// <summary>
    /// blendValuesEntry and interpolateValuesEntry share QueryDoubleWithFourDoublesFn.
    /// </summary>
    private NativeEngineBridge.QueryDoubleWithFourDoublesFn blendValuesEntry;

    private NativeEngineBridge.QueryDoubleWithFourDoublesFn interpolateValuesEntry;

    /// <summary>
    /// wrapScalarArrayEntry is a QueryHandleWithDoubleFn.
    /// </summary>
    private NativeEngineBridge.QueryHandleWithDoubleFn wrapScalarArrayEntry;

    private NativeEngineBridge.QueryHandleFn getDefaultStateEntry;

    private NativeEngineBridge.ReadHandleFn getHandleByNameEntry;

    /// <summary>
    /// getHandleByIndexEntry has the type QueryHandleWithIntFn, the same type as queryPointerFn.
    /// </summary>
    private NativeEngineBridge.QueryHandleWithIntFn getHandleByIndexEntry;

    private NativeEngineBridge.ReadHandleFn getHandleByKeyEntry;

    private NativeEngineBridge.ReadHandleIndexFn getHandleByNameAndIndexEntry;

    private NativeEngineBridge.ReadHandleFn getHandleByAddressEntry;

    private NativeEngineBridge.ReadHandleFn getObjectTypeNameEntry;

    private NativeEngineBridge.ReadIntFn getObjectTypeCodeEntry;

    private NativeEngineBridge.ReadHandleFn getObjectSourceEntry;

    private NativeEngineBridge.ReadHandleFn getObjectTargetEntry;

    private NativeEngineBridge.ReadBoolFn isObjectEmptyEntry;

    private NativeEngineBridge.ReadIntFn getObjectElementCountEntry;

    private NativeEngineBridge.ReadHandleFn getObjectElementHandleEntry;

    /// <summary>
    /// computeObjectMatrixEntry is ReadHandleWithSevenDoublesFn.
    /// </summary>
    private NativeEngineBridge.ReadHandleWithSevenDoublesFn computeObjectMatrixEntry;

    private NativeEngineBridge.QueryHandleFn getSessionIdsEntry;

    private NativeEngineBridge.ReadHandleFn readObjectListEntry;

    private NativeEngineBridge.BindHandleBoolFn linkObjectsEntry;

    private NativeEngineBridge.ReadHandleFn getObjectUriEntry;

    /// <summary>
    /// createObjectHandleEntry is typed QueryHandleWithIntTwoBoolsFn.
    /// </summary>
    private NativeEngineBridge.QueryHandleWithIntTwoBoolsFn createObjectHandleEntry;

    private NativeEngineBridge.ExecuteFn releaseHandle2Entry;

    private NativeEngineBridge.ReadIntFn getObjectHashEntry;

    private NativeEngineBridge.QueryHandleFn getSessionRootEntry;

    /// <summary>
    /// Entries called by NativeEngineBridge.9.cs.
    /// </summary>
    private NativeEngineBridge.ReadIntFn readIntFromObjectPtr;

    /// <summary>
    /// Fields in this group end in Ptr, but their types are ordinary delegate types such as
    /// BindIntFn. Each field holds a delegate reference like those in the other groups, not a raw
    /// pointer.
    /// </summary>
    private NativeEngineBridge.BindIntFn writeIntToObjectPtr;

    private NativeEngineBridge.ReadDoubleFn readDoubleFromObjectPtr;

    private NativeEngineBridge.BindDoubleFn writeDoubleToObjectPtr;

    private NativeEngineBridge.ReadIntFn readIndexFromObjectPtr;

    private NativeEngineBridge.BindIntFn writeIndexToObjectPtr;

    private NativeEngineBridge.ReadBoolFn readBoolFromObjectPtr;

    private NativeEngineBridge.BindBoolFn writeBoolToObjectPtr;

    private NativeEngineBridge.ReadHandleFn readHandleFromObjectPtr;

    /// <summary>
    /// createHandleFromDoubleIntPtr is QueryHandleWithDoubleIntFn.
    /// </summary>
    private NativeEngineBridge.QueryHandleWithDoubleIntFn createHandleFromDoubleIntPtr;

    /// <summary>
    /// writeVector3ToObjectPtr is BindThreeDoublesFn and writeVector4ToObjectPtr is
    /// BindFourDoublesFn. Each takes its own signature.
    /// </summary>
    private NativeEngineBridge.BindThreeDoublesFn writeVector3ToObjectPtr;

    private NativeEngineBridge.ReadHandleFn readDoubleArrayFromObjectPtr;

    private NativeEngineBridge.BindFourDoublesFn writeVector4ToObjectPtr;

    private NativeEngineBridge.ReadHandleFn readDoubleArray4FromObjectPtr;

    /// <summary>
    /// writeIntVector4ToObjectPtr has the type BindFourIntsFn.
    /// </summary>
    private NativeEngineBridge.BindFourIntsFn writeIntVector4ToObjectPtr;

    private NativeEngineBridge.ReadHandleFn readIntArrayFromObjectPtr;

    private NativeEngineBridge.BindDoubleFn writeScalarToObjectPtr;

    private NativeEngineBridge.ReadDoubleFn readScalarFromObjectPtr;

    private NativeEngineBridge.ReadBoolFn readFlagFromObjectPtr;

    private NativeEngineBridge.ReadDoubleFn readMeasureFromObjectPtr;

    private NativeEngineBridge.ReadDoubleFn readLengthFromObjectPtr;

    private NativeEngineBridge.BindDoubleFn writeLengthToObjectPtr;

    private NativeEngineBridge.ReadDoubleFn readAngleFromObjectPtr;

    private NativeEngineBridge.BindDoubleFn writeAngleToObjectPtr;

    private NativeEngineBridge.ReadDoubleFn readWeightFromObjectPtr;

    private NativeEngineBridge.BindIntFn writeCountToObjectPtr;

    private NativeEngineBridge.ReadIntFn readCountFromObjectPtr;

    private NativeEngineBridge.ReadHandleFn readPointerFromObjectPtr;

    private NativeEngineBridge.ReadHandleWithHandleFn transformArrayOnObjectPtr;

    private NativeEngineBridge.ReadHandleWithHandleFn applyMatrixToObjectPtr;

    /// <summary>
    /// readRectFromObjectPtr and readBoundsFromObjectPtr share ReadHandleWithFourDoublesFn, like
    /// createHandleFromBoxPtr.
    /// </summary>
    private NativeEngineBridge.ReadHandleWithFourDoublesFn readRectFromObjectPtr;

    private NativeEngineBridge.ReadHandleWithFourDoublesFn readBoundsFromObjectPtr;

    /// <summary>
    /// readRatioFromObjectPtr and readOffsetFromObjectPtr are ReadDoubleWithDoubleFn.
    /// </summary>
    private NativeEngineBridge.ReadDoubleWithDoubleFn readRatioFromObjectPtr;

    private NativeEngineBridge.ReadDoubleWithDoubleFn readOffsetFromObjectPtr;

    private NativeEngineBridge.ReadHandleWithHandleFn readHandleWithKeyPtr;

    private NativeEngineBridge.BindHandleFn setPairOfHandlesPtr;

    private NativeEngineBridge.ReadDoubleFn readSizeFromObjectPtr;

    private NativeEngineBridge.ReadBoolFn readEnabledFromObjectPtr;

    private NativeEngineBridge.BindBoolFn writeEnabledToObjectPtr;

    /// <summary>
    /// createHandleFromIntsPtr is a QueryHandleWithThreeIntsFn, and
    /// createHandleFromIntsAndHandlePtr is a ReadHandleWithThreeIntsFn.
    /// </summary>
    private NativeEngineBridge.QueryHandleWithThreeIntsFn createHandleFromIntsPtr;

    private NativeEngineBridge.ReadHandleWithThreeIntsFn createHandleFromIntsAndHandlePtr;

    private NativeEngineBridge.ReadIntFn readCodeFromObjectPtr;

    private NativeEngineBridge.ReadIntFn readStateFromObjectPtr;

    private NativeEngineBridge.ReadIntFn readModeFromObjectPtr;

    private NativeEngineBridge.ReadHandleFn readSlotFromObjectPtr;

    private NativeEngineBridge.ReadHandleIndexFn readSlotAtIndexPtr;

    private NativeEngineBridge.ExecuteFn resetObject4Ptr;

    /// <summary>
    /// writeBufferToObjectPtr, writeBufferAtObjectPtr and writeNamedValueToObjectPtr all share
    /// BindIntHandleIntFn, so the same method group converts to any of the three.
    /// </summary>
    private NativeEngineBridge.BindIntHandleIntFn writeBufferToObjectPtr;

    private NativeEngineBridge.BindIntHandleIntFn writeBufferAtObjectPtr;

    private NativeEngineBridge.BindIntHandleIntFn writeNamedValueToObjectPtr;

    /// <summary>
    /// readBytesFromObjectPtr, readHandlesFromObjectPtr and readHandleFromIndexPtr share
    /// ReadHandleWithTwoIntsFn.
    /// </summary>
    private NativeEngineBridge.ReadHandleWithTwoIntsFn readBytesFromObjectPtr;

    private NativeEngineBridge.ReadHandleFn createHandleFromBytesPtr;

    private NativeEngineBridge.ReadHandleWithTwoIntsFn readHandlesFromObjectPtr;

    /// <summary>
    /// createHandleFromRectPtr and readMixedValuesFromObjectPtr share ReadHandleWithThreeDoublesFn.
    /// </summary>
    private NativeEngineBridge.ReadHandleWithThreeDoublesFn createHandleFromRectPtr;

    private NativeEngineBridge.ReadBoolFn isObjectActive2Ptr;

    private NativeEngineBridge.BindBoolFn setObjectActive2Ptr;

    private NativeEngineBridge.ReadHandleIndexFn readEntryFromObjectPtr;

    private NativeEngineBridge.BindIntFn writeEntryToObjectPtr;

    private NativeEngineBridge.ReadHandleWithFourDoublesFn createHandleFromBoxPtr;

    private NativeEngineBridge.QueryHandleFn createDefaultHandlePtr;

    private NativeEngineBridge.ReadHandleWithHandleFn createHandleFromNamePtr;

    private NativeEngineBridge.BindHandleFn writeNameToObjectPtr;

    private NativeEngineBridge.ReadHandleFn readNameFromObjectPtr;

    private NativeEngineBridge.ReadHandleFn readCoordinatesFromObjectPtr;

    private NativeEngineBridge.ReadHandleWithTwoIntsFn readHandleFromIndexPtr;

    /// <summary>
    /// createHandleFromParamsPtr is typed ReadHandleWithFourIntsDoubleFn.
    /// </summary>
    private NativeEngineBridge.ReadHandleWithFourIntsDoubleFn createHandleFromParamsPtr;

    /// <summary>
    /// readIntFromScalarPtr has the type ReadIntWithDoubleFn.
    /// </summary>
    private NativeEngineBridge.ReadIntWithDoubleFn readIntFromScalarPtr;

    private NativeEngineBridge.QueryHandleFn createEmptyHandlePtr;

    private NativeEngineBridge.ReadHandleFn readIndicesFromObjectPtr;

    private NativeEngineBridge.BindHandleFn writeIntArrayToObjectPtr;

    private NativeEngineBridge.ReadBoolFn isObjectFlagSetPtr;

    private NativeEngineBridge.BindBoolFn setObjectFlagPtr;

    private NativeEngineBridge.ExecuteFn loadByNamePtr;

    private NativeEngineBridge.ReadHandleFn readSamplesFromObjectPtr;

    private NativeEngineBridge.ReadHandleFn readValuesFromObjectPtr;

    private NativeEngineBridge.ReadHandleFn readReferenceFromObjectPtr;

    private NativeEngineBridge.ReadIntFn readVersionFromObjectPtr;

    private NativeEngineBridge.ReadHandleFn readLabelFromObjectPtr;

    private NativeEngineBridge.ReadHandleFn readTargetFromObjectPtr;

    private NativeEngineBridge.ReadHandleIndexFn readHandleAtIndexPtr;

    private NativeEngineBridge.ReadHandleFn readTextFromObjectPtr;

    private NativeEngineBridge.ReadBoolFn isObjectVisible2Ptr;

    private NativeEngineBridge.ReadHandleFn readExtentsFromObjectPtr;

    private NativeEngineBridge.ReadIntFn readKindFromObjectPtr;

    private NativeEngineBridge.ReadIntFn readPriorityFromObjectPtr;

    private NativeEngineBridge.ReadIntFn readLevelFromObjectPtr;

    private NativeEngineBridge.ReadIntWithIntFn readLevelAtIndexPtr;

    private NativeEngineBridge.ReadDoubleWithIntFn readScaleAtIndexPtr;

    private NativeEngineBridge.ReadDoubleWithIntFn readOffsetAtIndexPtr;

    private NativeEngineBridge.ReadIntFn readTotalFromObjectPtr;

    private NativeEngineBridge.ReadHandleWithIntBoolFn createHandleFromObjectFlagPtr;

    private NativeEngineBridge.ReadHandleWithDoubleFn createHandleFromObjectScalarPtr;

    private NativeEngineBridge.ReadBoolFn isObjectReadyPtr;

    private NativeEngineBridge.ReadHandleWithThreeDoublesFn readMixedValuesFromObjectPtr;

    private NativeEngineBridge.ReadHandleWithHandleFn createHandleFromBytesAndNamePtr;

    private NativeEngineBridge.ReadHandleWithHandleFn readHandleFromObjectKeyPtr;

    private NativeEngineBridge.BindHandleFn linkHandlesPtr;

    /// <summary>
    /// createHandleFromDetailsPtr is ReadHandleWithTwoIntsHandleBoolFn, and createHandleFromPairPtr
    /// adds a leading handle in its ReadHandleWithHandleTwoIntsHandleBoolFn type.
    /// </summary>
    private NativeEngineBridge.ReadHandleWithTwoIntsHandleBoolFn createHandleFromDetailsPtr;

    private NativeEngineBridge.ReadHandleWithHandleTwoIntsHandleBoolFn createHandleFromPairPtr;

    /// <summary>
    /// The three createHandleFrom fields on this line and the next two lines have different types,
    /// which grow by handle parameters. Each needs a target matching its own list.
    /// </summary>
    private NativeEngineBridge.ReadHandleWithHandleTwoDoublesTwoIntsHandleBoolFn createHandleFromPairWithRangePtr;

    private NativeEngineBridge.ReadHandleWithHandleTwoDoublesTwoIntsThreeHandlesBoolFn createHandleFromDictionaryPtr;

    private NativeEngineBridge.ReadHandleWithHandleTwoDoublesTwoIntsFourHandlesBoolFn createHandleFromDictionaryWithArraysPtr;

    private NativeEngineBridge.ReadHandleFn readAnchorFromObjectPtr;

    private NativeEngineBridge.ReadHandleFn readParentFromObjectPtr;

    /// <summary>
    /// createHandleFromObjectOptionsPtr is a ReadHandleWithTwoIntsBoolFn.
    /// </summary>
    private NativeEngineBridge.ReadHandleWithTwoIntsBoolFn createHandleFromObjectOptionsPtr;

    /// <summary>
    /// clearAllPtr and resetAllPtr are NotifyFn, a type separate from ExecuteFn. flushFn and
    /// initializeProc also use NotifyFn.
    /// </summary>
    private NativeEngineBridge.NotifyFn clearAllPtr;

    private NativeEngineBridge.NotifyFn resetAllPtr;

    private NativeEngineBridge.ReadIntFn readIdFromObjectPtr;

    /// <summary>
    /// createHandleFromNamedObjectPtr and createHandleFromNamedArrayPtr share
    /// ReadHandleWithHandleIntFn.
    /// </summary>
    private NativeEngineBridge.ReadHandleWithHandleIntFn createHandleFromNamedObjectPtr;

    private NativeEngineBridge.ReadHandleWithHandleIntFn createHandleFromNamedArrayPtr;

    /// <summary>
    /// applyBoundsToObjectPtr is typed BindFourDoublesIntFn.
    /// </summary>
    private NativeEngineBridge.BindFourDoublesIntFn applyBoundsToObjectPtr;

    /// <summary>
    /// Entries called by NativeEngineBridge.10.cs.
    /// </summary>
    private NativeEngineBridge.BindTwoLongsDoubleHandleFn setHandleWithDoubleArgsFn;

    /// <summary>
    /// getLongValue3Fn here and getLongValue3Proc in the next group are two separate fields of type
    /// ReadLongFn. Assigning one leaves the other null.
    /// </summary>
    private NativeEngineBridge.ReadLongFn getLongValue3Fn;

    private NativeEngineBridge.BindLongFn setLongValue3Fn;

    private NativeEngineBridge.ReadIntFn getIntValue19Fn;

    private NativeEngineBridge.QueryHandleFn getHandleValueFn;

    private NativeEngineBridge.ExecuteFn releaseObjectHandleFn;

    private NativeEngineBridge.QueryHandleFn getGlobalHandle2Fn;

    private NativeEngineBridge.ReadIntFn getIntFromObjectFn;

    private NativeEngineBridge.BindIntFn setIntOnObjectFn;

    private NativeEngineBridge.QueryHandleFn getNativeHandle2Fn;

    private NativeEngineBridge.ReadIntFn getIntByHandleFn;

    private NativeEngineBridge.BindIntFn setIntByHandleFn;

    private NativeEngineBridge.ReadHandleFn getHandleFromObjectFn;

    private NativeEngineBridge.ReadHandleFn getHandleAltFn;

    private NativeEngineBridge.ReadHandleFn getPropertyDictionaryFn;

    private NativeEngineBridge.ReadHandleFn getHandleOneFn;

    private NativeEngineBridge.ReadHandleFn getHandleTwoFn;

    private NativeEngineBridge.ReadHandleFn getNullableLongFn;

    private NativeEngineBridge.ReadHandleFn getHandleThreeFn;

    private NativeEngineBridge.ReadHandleFn getHandleFourFn;

    private NativeEngineBridge.ReadIntFn getIntFourFn;

    private NativeEngineBridge.ReadHandleFn getStringOneFn;

    private NativeEngineBridge.ReadHandleFn getStringTwoFn;

    private NativeEngineBridge.ReadHandleFn getStringThreeFn;

    private NativeEngineBridge.ReadIntFn getIntFiveFn;

    private NativeEngineBridge.ReadHandleIndexFn getHandleByIndexFn;

    private NativeEngineBridge.ReadIntFn getIntSixFn;

    private NativeEngineBridge.ReadHandleFn getStringFourFn;

    private NativeEngineBridge.ReadBoolFn getBoolOneFn;

    private NativeEngineBridge.ReadDoubleFn getDoubleOneFn;

    private NativeEngineBridge.ReadDoubleFn getDoubleTwoFn;

    private NativeEngineBridge.ReadHandleFn getObjectArray3Fn;

    private NativeEngineBridge.ReadHandleFn getStringFiveFn;

    private NativeEngineBridge.ReadHandleFn getByteArrayFn;

    private NativeEngineBridge.ReadHandleFn getHandleFiveFn;

    private NativeEngineBridge.ReadIntFn getIntSevenFn;

    private NativeEngineBridge.ReadHandleIndexFn getHandleSixFn;

    /// <summary>
    /// getHandleFromDoublesFn has the type ReadHandleWithTwoIntsHandleFn.
    /// </summary>
    private NativeEngineBridge.ReadHandleWithTwoIntsHandleFn getHandleFromDoublesFn;

    /// <summary>
    /// createHandleFromRectFn is a QueryHandleWithFourDoublesTwoHandlesFn.
    /// </summary>
    private NativeEngineBridge.QueryHandleWithFourDoublesTwoHandlesFn createHandleFromRectFn;

    private NativeEngineBridge.QueryHandleFn getHandleSevenFn;

    private NativeEngineBridge.ReadBoolWithHandleFn hasNamedPropertyFn;

    private NativeEngineBridge.ReadHandleFn getStringSixFn;

    private NativeEngineBridge.BindHandleFn setNamedStringFn;

    private NativeEngineBridge.ReadHandleFn createFromArrayFn;

    private NativeEngineBridge.BindTwoHandlesFn setStringPairFn;

    private NativeEngineBridge.BindHandleFn setByteArrayFn;

    private NativeEngineBridge.BindTwoHandlesFn setStringPairAltFn;

    private NativeEngineBridge.BindTwoHandlesFn setStringArrayFn;

    private NativeEngineBridge.QueryHandleFn getHandleEightFn;

    private NativeEngineBridge.ReadHandleFn getObjectArrayAltFn;

    private NativeEngineBridge.ReadHandleFn getHandleNineFn;

    private NativeEngineBridge.ReadHandleWithHandleFn getHandleByNameFn;

    private NativeEngineBridge.ReadHandleFn getStringSevenFn;

    private NativeEngineBridge.ReadHandleFn getHandleFromStringFn;

    private NativeEngineBridge.QueryHandleFn getHandleTenFn;

    private NativeEngineBridge.ReadBoolWithHandleFn hasStringKeyFn;

    private NativeEngineBridge.ReadHandleWithHandleFn getHandleWithPointerFn;

    private NativeEngineBridge.BindHandleFn releasePointerPairFn;

    private NativeEngineBridge.BindTwoHandlesFn setDateValueFn;

    private NativeEngineBridge.ReadHandleFn getStringEightFn;

    private NativeEngineBridge.BindHandleFn setStringValue9Fn;

    private NativeEngineBridge.QueryHandleFn getHandleElevenFn;

    private NativeEngineBridge.ReadBoolWithHandleFn hasStringValueFn;

    private NativeEngineBridge.ReadHandleWithHandleFn getHandleWithOffsetFn;

    private NativeEngineBridge.BindHandleFn setPointerPairFn;

    private NativeEngineBridge.BindTwoHandlesFn setDateAltFn;

    private NativeEngineBridge.ReadBoolFn getBoolTwoFn;

    private NativeEngineBridge.BindBoolFn setBoolOneFn;

    private NativeEngineBridge.ReadIntFn getIntEightFn;

    private NativeEngineBridge.BindIntFn setIntTwoFn;

    private NativeEngineBridge.ReadBoolWithHandleFn testObjectFlagFn;

    /// <summary>
    /// setIntPairFn is a BindTwoIntsFn, the same type as nwj.
    /// </summary>
    private NativeEngineBridge.BindTwoIntsFn setIntPairFn;

    private NativeEngineBridge.ExecuteFn clearObjectOneFn;

    private NativeEngineBridge.ExecuteFn clearObjectTwoFn;

    private NativeEngineBridge.ReadHandleWithHandleFn getHandleWithHandleFn;

    private NativeEngineBridge.BindHandleFn setHandleValueFn;

    private NativeEngineBridge.ReadHandleFn getHandleFromPointerFn;

    private NativeEngineBridge.ReadHandleWithTwoIntsFn getHandleFromPointerPairFn;

    private NativeEngineBridge.ReadHandleWithTwoIntsFn getHandleFromObjectPairFn;

    /// <summary>
    /// getHandleFromIntPairFn is QueryHandleWithTwoIntsFn, while the two fields before it are
    /// ReadHandleWithTwoIntsFn.
    /// </summary>
    private NativeEngineBridge.QueryHandleWithTwoIntsFn getHandleFromIntPairFn;

    private NativeEngineBridge.ReadHandleFn getHandleTwelveFn;

    private NativeEngineBridge.ReadHandleWithBoolFn getHandleWithFlagFn;

    /// <summary>
    /// setRectWithFlagsFn, setTripleDoubleFlagsFn and setQuadDoubleFlagsFn each have their own
    /// type. These are BindFourDoublesBoolIntFn, BindThreeDoublesTwoBoolsIntFn and
    /// BindFourDoublesTwoBoolsIntFn.
    /// </summary>
    private NativeEngineBridge.BindFourDoublesBoolIntFn setRectWithFlagsFn;

    private NativeEngineBridge.BindThreeDoublesTwoBoolsIntFn setTripleDoubleFlagsFn;

    private NativeEngineBridge.BindFourDoublesTwoBoolsIntFn setQuadDoubleFlagsFn;

    /// <summary>
    /// setDoubleIntFn, setDoubleIntAltFn, setDoubleIntBetaFn and setDoubleIntGammaFn share
    /// BindDoubleIntFn, while setIntIntDoubleFn next is BindTwoIntsDoubleFn.
    /// </summary>
    private NativeEngineBridge.BindDoubleIntFn setDoubleIntFn;

    private NativeEngineBridge.BindTwoIntsDoubleFn setIntIntDoubleFn;

    private NativeEngineBridge.ReadHandleFn getHandleThirteenFn;

    private NativeEngineBridge.ExecuteFn clearObjectThreeFn;

    private NativeEngineBridge.ReadHandleFn getHandleFourteenFn;

    private NativeEngineBridge.ReadHandleFn getHandleFifteenFn;

    private NativeEngineBridge.ReadBoolFn getBoolThreeFn;

    private NativeEngineBridge.BindBoolFn setBoolTwoFn;

    private NativeEngineBridge.ReadHandleWithHandleFn getHandleWithPointerAltFn;

    private NativeEngineBridge.BindHandleFn releasePointerAltFn;

    private NativeEngineBridge.ReadDoubleFn getDoubleThreeFn;

    private NativeEngineBridge.BindDoubleFn setDoubleOneFn;

    private NativeEngineBridge.ReadDoubleFn getDoubleFourFn;

    private NativeEngineBridge.BindDoubleFn setDoubleTwoFn;

    private NativeEngineBridge.ReadBoolFn getBoolFourFn;

    private NativeEngineBridge.BindBoolFn setBoolThreeFn;

    private NativeEngineBridge.BindDoubleFn setDoubleThreeFn;

    private NativeEngineBridge.ExecuteFn clearObjectFourFn;

    /// <summary>
    /// setIntIntBoolFn is a BindTwoIntsBoolFn.
    /// </summary>
    private NativeEngineBridge.BindTwoIntsBoolFn setIntIntBoolFn;

    private NativeEngineBridge.BindDoubleIntFn setDoubleIntAltFn;

    private NativeEngineBridge.BindDoubleIntFn setDoubleIntBetaFn;

    /// <summary>
    /// setDoubleBoolIntFn uses BindDoubleBoolIntFn, and setDoubleBoolFn uses BindDoubleBoolFn, the
    /// same type as setWeightFn.
    /// </summary>
    private NativeEngineBridge.BindDoubleBoolIntFn setDoubleBoolIntFn;

    private NativeEngineBridge.BindDoubleIntFn setDoubleIntGammaFn;

    private NativeEngineBridge.BindDoubleBoolFn setDoubleBoolFn;

    /// <summary>
    /// setLongDoubleDoubleFn has the type BindLongTwoDoublesFn.
    /// </summary>
    private NativeEngineBridge.BindLongTwoDoublesFn setLongDoubleDoubleFn;

    private NativeEngineBridge.BindLongFn setLongAltFn;

    private NativeEngineBridge.BindIntFn setIntThreeFn;

    private NativeEngineBridge.ReadHandleWithHandleFn getHandleWithPointerBetaFn;

    private NativeEngineBridge.BindHandleFn setHandlePointerFn;

    private NativeEngineBridge.ReadHandleFn getHandleSixteenFn;

    private NativeEngineBridge.ExecuteFn clearObjectFiveFn;

    private NativeEngineBridge.QueryHandleFn getHandleSeventeenFn;

    private NativeEngineBridge.BindIntFn setIntFourFn;

    private NativeEngineBridge.ExecuteFn clearObjectSixFn;

    private NativeEngineBridge.ExecuteFn clearObjectSevenFn;

    /// <summary>
    /// Entries called by NativeEngineBridge.11.cs.
    /// </summary>
    private NativeEngineBridge.ExecuteFn disposeNativeProc;

    private NativeEngineBridge.BindHandleFn setIntArray2Proc;

    private NativeEngineBridge.ReadHandleFn getIntArray2Proc;

    /// <summary>
    /// setFloat3Proc and getFloat3Proc use the float delegate types BindFloatFn and ReadFloatFn.
    /// </summary>
    private NativeEngineBridge.BindFloatFn setFloat3Proc;

    private NativeEngineBridge.ReadFloatFn getFloat3Proc;

    private NativeEngineBridge.BindIntHandleFn setChildProc;

    private NativeEngineBridge.ReadHandleIndexFn getItemHandle2Proc;

    private NativeEngineBridge.ExecuteFn resetNativeProc;

    private NativeEngineBridge.ExecuteFn finishNativeProc;

    private NativeEngineBridge.ReadBoolFn queryFlagProc;

    private NativeEngineBridge.BindBoolFn setFlag2Proc;

    private NativeEngineBridge.ReadIntFn getCount4Proc;

    private NativeEngineBridge.BindIntFn setCount2Proc;

    private NativeEngineBridge.ReadHandleFn getHandle3Proc;

    private NativeEngineBridge.BindIntFn setMode2Proc;

    private NativeEngineBridge.ExecuteFn activateProc;

    private NativeEngineBridge.ReadHandleWithHandleFn getHandleForProc;

    private NativeEngineBridge.BindHandleFn setHandleProc;

    private NativeEngineBridge.ReadHandleFn getBaseHandleProc;

    private NativeEngineBridge.BindFourDoublesFn setBoundsProc;

    private NativeEngineBridge.BindIntFn setKindProc;

    private NativeEngineBridge.ReadIntFn getKindProc;

    private NativeEngineBridge.BindIntFn setLevel2Proc;

    private NativeEngineBridge.ReadIntFn getLevel2Proc;

    private NativeEngineBridge.ReadHandleFn getTarget2Proc;

    private NativeEngineBridge.ReadHandleFn getSource4Proc;

    private NativeEngineBridge.ReadHandleFn getParent2Proc;

    private NativeEngineBridge.ExecuteFn detach2Proc;

    private NativeEngineBridge.ReadHandleFn getFirstChildProc;

    private NativeEngineBridge.ReadHandleFn getNextSiblingProc;

    private NativeEngineBridge.ExecuteFn commitProc;

    private NativeEngineBridge.ReadHandleWithHandleFn findByHandleProc;

    private NativeEngineBridge.BindHandleFn connectProc;

    private NativeEngineBridge.ReadHandleFn getOwner2Proc;

    private NativeEngineBridge.ExecuteFn beginProc;

    private NativeEngineBridge.BindIntFn setPriority4Proc;

    private NativeEngineBridge.ReadIntFn getPriority4Proc;

    private NativeEngineBridge.BindIntFn setOrder2Proc;

    private NativeEngineBridge.BindTwoDoublesFn setOffsetProc;

    private NativeEngineBridge.ReadIntFn getStateProc;

    private NativeEngineBridge.ReadHandleFn getMetadataProc;

    private NativeEngineBridge.BindIntFn setStyleProc;

    private NativeEngineBridge.BindHandleFn attach2Proc;

    private NativeEngineBridge.ReadHandleFn getSizeProc;

    private NativeEngineBridge.ExecuteFn flushProc;

    private NativeEngineBridge.ReadHandleFn getVersion2Proc;

    /// <summary>
    /// setScaleProc and setWeightProc share BindIntDoubleFn, like setDoubleAtProc.
    /// </summary>
    private NativeEngineBridge.BindIntDoubleFn setScaleProc;

    private NativeEngineBridge.ReadHandleFn getExtent2Proc;

    private NativeEngineBridge.BindIntDoubleFn setWeightProc;

    private NativeEngineBridge.ReadHandleFn getAnchorProc;

    /// <summary>
    /// applyOptionsProc is typed BindIntDoubleBoolIntFn.
    /// </summary>
    private NativeEngineBridge.BindIntDoubleBoolIntFn applyOptionsProc;

    private NativeEngineBridge.ReadHandleFn getLayer2Proc;

    /// <summary>
    /// configureLayerProc has the type BindIntDoubleIntFn.
    /// </summary>
    private NativeEngineBridge.BindIntDoubleIntFn configureLayerProc;

    private NativeEngineBridge.ReadBoolFn isVisible4Proc;

    private NativeEngineBridge.BindBoolFn setVisible4Proc;

    private NativeEngineBridge.ReadHandleFn getStatusProc;

    private NativeEngineBridge.ReadHandleFn getCapacity2Proc;

    private NativeEngineBridge.BindHandleFn mergeProc;

    private NativeEngineBridge.ReadHandleFn getIndex4Proc;

    private NativeEngineBridge.ExecuteFn validateProc;

    private NativeEngineBridge.ExecuteFn refreshNativeProc;

    private NativeEngineBridge.ReadHandleFn readDoublesProc;

    private NativeEngineBridge.BindTwoDoublesFn writeRangeProc;

    private NativeEngineBridge.QueryHandleFn createNativeProc;

    private NativeEngineBridge.ReadHandleFn getName3Proc;

    private NativeEngineBridge.BindHandleFn setName3Proc;

    private NativeEngineBridge.ReadHandleFn getTitle3Proc;

    private NativeEngineBridge.BindHandleFn setTitle3Proc;

    private NativeEngineBridge.ReadHandleFn getTagsProc;

    private NativeEngineBridge.BindTwoHandlesFn setNamedValueProc;

    private NativeEngineBridge.QueryHandleFn createDefault2Proc;

    private NativeEngineBridge.ReadHandleFn getDescription3Proc;

    private NativeEngineBridge.BindHandleFn setDescription3Proc;

    private NativeEngineBridge.ReadIntFn getRankProc;

    private NativeEngineBridge.BindIntFn setRankProc;

    private NativeEngineBridge.ReadHandleFn getKeysProc;

    private NativeEngineBridge.BindTwoHandlesFn setAliasedNameProc;

    private NativeEngineBridge.BindHandleFn setHandleRefProc;

    private NativeEngineBridge.BindHandleFn setParentHandleProc;

    private NativeEngineBridge.ReadHandleFn openStreamProc;

    private NativeEngineBridge.QueryHandleFn createSession2Proc;

    /// <summary>
    /// setSlot2Proc is a BindIntBoolFn, the same type as mub, mud and setBoolAtProc.
    /// </summary>
    private NativeEngineBridge.BindIntBoolFn setSlot2Proc;

    private NativeEngineBridge.ExecuteFn closeNativeProc;

    private NativeEngineBridge.ReadIntFn getSlotCountProc;

    private NativeEngineBridge.BindThreeHandlesFn addEntryProc;

    private NativeEngineBridge.ReadHandleWithIntBoolFn openNamedProc;

    private NativeEngineBridge.BindTwoHandlesFn setSignedDataProc;

    private NativeEngineBridge.ReadHandleWithHandleFn computeHashProc;

    private NativeEngineBridge.ReadHandleFn loadByName2Proc;

    private NativeEngineBridge.ReadIntWithIntFn getValueAt2Proc;

    private NativeEngineBridge.ReadHandleFn getTimestampProc;

    private NativeEngineBridge.ReadDoubleFn getDurationProc;

    private NativeEngineBridge.ReadDoubleFn getElapsedProc;

    private NativeEngineBridge.ReadDoubleFn getIntervalProc;

    private NativeEngineBridge.ReadHandleFn getCaption3Proc;

    private NativeEngineBridge.ExecuteFn rewindProc;

    private NativeEngineBridge.QueryHandleFn createRootProc;

    private NativeEngineBridge.ReadHandleFn resolveHandle2Proc;

    private NativeEngineBridge.ReadIntFn getHandleIndexProc;

    private NativeEngineBridge.ExecuteFn releaseHandle3Proc;

    private NativeEngineBridge.ReadBoolFn hasNameProc;

    private NativeEngineBridge.ReadHandleFn wrapObjectProc;

    private NativeEngineBridge.ReadHandleFn createFromNameProc;

    /// <summary>
    /// createEnvelopeViewProc is ReadHandleWithIntFourDoublesFn.
    /// </summary>
    private NativeEngineBridge.ReadHandleWithIntFourDoublesFn createEnvelopeViewProc;

    private NativeEngineBridge.ReadHandleFn wrapUnknownProc;

    private NativeEngineBridge.ReadHandleFn wrapPointerProc;

    /// <summary>
    /// initializeProc is a NotifyFn, not an ExecuteFn.
    /// </summary>
    private NativeEngineBridge.NotifyFn initializeProc;

    private NativeEngineBridge.ReadHandleFn getHostProc;

    private NativeEngineBridge.ExecuteFn unbindProc;

    private NativeEngineBridge.ReadLongFn getLongValue3Proc;

    private NativeEngineBridge.ReadHandleFn getStringAProc;

    private NativeEngineBridge.ReadHandleFn getStringBProc;

    private NativeEngineBridge.ReadHandleFn getStringCProc;

    private NativeEngineBridge.ReadHandleFn getDoublesProc;

    private NativeEngineBridge.ReadHandleFn getLabel4Proc;

    private NativeEngineBridge.ReadIntFn getFlags2Proc;

    private NativeEngineBridge.ReadHandleIndexFn getChildByIndexProc;

    private NativeEngineBridge.ReadHandleFn getRootProc;

    private NativeEngineBridge.ReadHandleFn getContainerProc;

    /// <summary>
    /// executeQueryProc takes ReadBoolWithSevenHandlesFn. Its target must match all of those
    /// parameters.
    /// </summary>
    private NativeEngineBridge.ReadBoolWithSevenHandlesFn executeQueryProc;

    /// <summary>
    /// createWithOptionsProc is typed ReadHandleWithHandleBoolHandleFn.
    /// </summary>
    private NativeEngineBridge.ReadHandleWithHandleBoolHandleFn createWithOptionsProc;

    private NativeEngineBridge.ReadHandleWithTwoHandlesFn createWithDataProc;

    /// <summary>
    /// setNamedFloatProc is a BindHandleFloatFn.
    /// </summary>
    private NativeEngineBridge.BindHandleFloatFn setNamedFloatProc;

    private NativeEngineBridge.ExecuteFn deleteNativeProc;

    private NativeEngineBridge.ReadHandleFn getNextProc;

    private NativeEngineBridge.ExecuteFn destroyNativeProc;

    /// <summary>
    /// Entries called by NativeEngineBridge.cs.
    /// </summary>
    private NativeEngineBridge.BindTwoHandlesFn bindRenderCallbackFn;

    /// <summary>
    /// queryPointerFn is a QueryHandleWithIntFn, the same type as getHandleByIndexEntry.
    /// </summary>
    private NativeEngineBridge.QueryHandleWithIntFn queryPointerFn;

    private NativeEngineBridge.ExecuteFn releasePointerFn;

    /// <summary>
    /// flushFn is a NotifyFn, like clearAllPtr, resetAllPtr and initializeProc.
    /// </summary>
    private NativeEngineBridge.NotifyFn flushFn;

    /// <summary>
    /// setPointerParamFn is a SubmitIntHandleFn, the same type as nno.
    /// </summary>
    private NativeEngineBridge.SubmitIntHandleFn setPointerParamFn;

    /// <summary>
    /// setFlagsFn is a SubmitUIntFn, while getFlagsFn further down is a ReadUIntFn. The two need
    /// separate targets.
    /// </summary>
    private NativeEngineBridge.SubmitUIntFn setFlagsFn;

    private NativeEngineBridge.QueryHandleFn queryLongArrayFn;

    private NativeEngineBridge.QueryHandleFn queryNameFn;

    private NativeEngineBridge.ReadHandleFn queryBytesFn;

    /// <summary>
    /// submitBytesFn is typed ReadUIntFn, the same type as getMaskFn, getFlagsFn, getMinimumFn and
    /// getMaximumFn, even though its name reads like a submit. Go by the type when choosing what to
    /// assign.
    /// </summary>
    private NativeEngineBridge.ReadUIntFn submitBytesFn;

    private NativeEngineBridge.QueryHandleFn queryDescriptionFn;

    private NativeEngineBridge.ExecuteFn releaseHandleFn;

    private NativeEngineBridge.ReadIntFn queryIntFn;

    private NativeEngineBridge.ReadHandleIndexFn queryOffsetFn;

    private NativeEngineBridge.ReadHandleFn queryAddressFn;

    /// <summary>
    /// createHandleFn shares ReadHandleWithIntBoolFn with mrd and openNamedProc.
    /// </summary>
    private NativeEngineBridge.ReadHandleWithIntBoolFn createHandleFn;

    private NativeEngineBridge.ReadHandleFn getNativeHandleFn;

    private NativeEngineBridge.BindHandleFn setArgumentsFn;

    private NativeEngineBridge.ReadHandleFn getNativeNameFn;

    private NativeEngineBridge.BindHandleFn setNativeNameFn;

    private NativeEngineBridge.ReadHandleFn getNativeRefFn;

    private NativeEngineBridge.ReadIntFn getStatusFn;

    private NativeEngineBridge.ReadIntFn getCountFn;

    private NativeEngineBridge.ReadHandleIndexFn getItemAtFn;

    private NativeEngineBridge.ReadHandleFn getParentFn;

    private NativeEngineBridge.BindIntHandleFn setNamesFn;

    /// <summary>
    /// setNamesWithFlagsFn is BindHandleIntFn, while setNamesFn before it is BindIntHandleFn. These
    /// are separate types.
    /// </summary>
    private NativeEngineBridge.BindHandleIntFn setNamesWithFlagsFn;

    private NativeEngineBridge.ReadHandleFn getVectorFn;

    /// <summary>
    /// setRectFn is typed BindFiveDoublesFn, the only five-double bind type among these fields.
    /// </summary>
    private NativeEngineBridge.BindFiveDoublesFn setRectFn;

    private NativeEngineBridge.ReadIntFn getIndexFn;

    private NativeEngineBridge.BindIntFn setIndexFn;

    private NativeEngineBridge.ReadUIntFn getMaskFn;

    private NativeEngineBridge.ReadUIntFn getFlagsFn;

    /// <summary>
    /// setRangeFn and setLimitsFn share BindTwoUIntsFn.
    /// </summary>
    private NativeEngineBridge.BindTwoUIntsFn setRangeFn;

    private NativeEngineBridge.ReadUIntFn getMinimumFn;

    private NativeEngineBridge.ReadUIntFn getMaximumFn;

    private NativeEngineBridge.BindTwoUIntsFn setLimitsFn;

    private NativeEngineBridge.ReadIntFn getLevelFn;

    private NativeEngineBridge.BindIntFn setLevelFn;

    private NativeEngineBridge.ReadIntFn getPriorityFn;

    private NativeEngineBridge.BindIntFn setPriorityFn;

    private NativeEngineBridge.BindHandleFn attachFn;

    /// <summary>
    /// queryTripleFn is a ReadHandleWithTwoHandlesFn, like nkl and createWithDataProc.
    /// </summary>
    private NativeEngineBridge.ReadHandleWithTwoHandlesFn queryTripleFn;

    private NativeEngineBridge.QueryHandleFn getDefaultPointerFn;

    private NativeEngineBridge.ReadBoolFn isEnabledFn;

    private NativeEngineBridge.BindBoolFn setEnabledFn;

    private NativeEngineBridge.ReadHandleFn getTargetFn;

    private NativeEngineBridge.QueryHandleFn getRootFn;

    private NativeEngineBridge.ReadHandleFn getChildFn;

    private NativeEngineBridge.ReadHandleFn getLabelFn;

    private NativeEngineBridge.BindHandleFn setLabelFn;

    private NativeEngineBridge.BindDoubleFn setOpacityFn;

    private NativeEngineBridge.ReadDoubleFn getOpacityFn;

    private NativeEngineBridge.BindDoubleFn setScaleFn;

    private NativeEngineBridge.ReadDoubleFn getScaleFn;

    private NativeEngineBridge.QueryHandleFn getCursorFn;

    private NativeEngineBridge.ReadHandleFn getBoundsFn;

    private NativeEngineBridge.BindDoubleFn setRotationFn;

    private NativeEngineBridge.ReadDoubleFn getRotationFn;

    private NativeEngineBridge.BindDoubleFn setDepthFn;

    private NativeEngineBridge.ReadDoubleFn getDepthFn;

    private NativeEngineBridge.QueryHandleFn getDefaultTextureFn;

    private NativeEngineBridge.ReadHandleFn getTextureFn;

    private NativeEngineBridge.ReadDoubleFn getAlphaFn;

    private NativeEngineBridge.BindDoubleFn setAlphaFn;

    private NativeEngineBridge.ReadDoubleFn getSpeedFn;

    private NativeEngineBridge.BindDoubleFn setSpeedFn;

    private NativeEngineBridge.ReadHandleFn getMaterialFn;

    private NativeEngineBridge.BindIntFn setLayerFn;

    private NativeEngineBridge.ReadIntFn getLayerFn;

    /// <summary>
    /// setSizeFn is a BindTwoDoublesFn, like nwo, setOffsetProc and writeRangeProc.
    /// </summary>
    private NativeEngineBridge.BindTwoDoublesFn setSizeFn;

    private NativeEngineBridge.ReadHandleFn getSizeVectorFn;

    private NativeEngineBridge.BindHandleFn setTagFn;

    private NativeEngineBridge.ReadHandleFn getTagFn;

    /// <summary>
    /// setWeightFn is a BindDoubleBoolFn and getWeightFn is a ReadDoubleWithBoolFn.
    /// </summary>
    private NativeEngineBridge.BindDoubleBoolFn setWeightFn;

    private NativeEngineBridge.ReadDoubleWithBoolFn getWeightFn;

    private NativeEngineBridge.ReadBoolFn isVisibleFn;

    private NativeEngineBridge.BindBoolFn setVisibleFn;

    /// <summary>
    /// resetFn is an ExecuteFn. If two targets were combined into it with +=, invoking it would run
    /// both in order.
    /// </summary>
    private NativeEngineBridge.ExecuteFn resetFn;

    private NativeEngineBridge.ReadIntFn getCapacityFn;

    private NativeEngineBridge.ReadHandleIndexFn getSlotFn;

    private NativeEngineBridge.ReadBoolFn isLockedFn;

    private NativeEngineBridge.BindBoolFn setLockedFn;

    private NativeEngineBridge.ReadDoubleFn getTimeFn;

    private NativeEngineBridge.BindDoubleFn setTimeFn;

    private NativeEngineBridge.ReadHandleFn getSourceFn;

    private NativeEngineBridge.BindDoubleFn setOffsetFn;

    private NativeEngineBridge.ReadDoubleFn getOffsetFn;

    private NativeEngineBridge.QueryHandleFn getEmptyFn;

    private NativeEngineBridge.BindBoolFn setFocusFn;

    private NativeEngineBridge.ReadBoolFn hasFocusFn;

    private NativeEngineBridge.ReadDoubleFn getStepFn;

    private NativeEngineBridge.BindDoubleFn setStepFn;

    private NativeEngineBridge.ReadDoubleFn getLimitFn;

    private NativeEngineBridge.BindDoubleFn setLimitFn;

    private NativeEngineBridge.QueryHandleFn getIdentityFn;

    private NativeEngineBridge.ReadBoolFn isActiveFn;

    private NativeEngineBridge.BindBoolFn setActiveFn;

    private NativeEngineBridge.ReadDoubleFn getRatioFn;

    private NativeEngineBridge.BindDoubleFn setRatioFn;

    private NativeEngineBridge.ReadDoubleFn getGainFn;

    private NativeEngineBridge.BindDoubleFn setGainFn;

    private NativeEngineBridge.ReadBoolFn isReadyFn;

    private NativeEngineBridge.BindBoolFn setReadyFn;

    private NativeEngineBridge.ReadHandleFn getOwnerFn;

    private NativeEngineBridge.QueryHandleFn getRegistryFn;

    private NativeEngineBridge.ReadBoolFn isOpenFn;

    private NativeEngineBridge.BindBoolFn setOpenFn;

    private NativeEngineBridge.ReadDoubleFn getVolumeFn;

    private NativeEngineBridge.BindDoubleFn setVolumeFn;

    private NativeEngineBridge.ReadBoolFn isMutedFn;

    private NativeEngineBridge.BindBoolFn setMutedFn;

    private NativeEngineBridge.ReadBoolFn isPausedFn;

    private NativeEngineBridge.BindBoolFn setPausedFn;

    private NativeEngineBridge.QueryHandleFn getSnapshotFn;

    private NativeEngineBridge.ReadIntFn getRevisionFn;

    /// <summary>
    /// setRevisionFn, the last field, follows the same rule as every entry above: it is null until
    /// assigned, and it can be replaced later because it is not readonly.
    /// </summary>
    private NativeEngineBridge.BindIntFn setRevisionFn;
}
