/*
 * Holds the native engine bridge's state: the engine handle and one private delegate field per
 * engine entry point, which the other parts of this partial class call through. Each field starts
 * at its default (IntPtr.Zero for the handle, null for every delegate), so a delegate must be
 * assigned before it is invoked, or the call throws NullReferenceException. A field's delegate
 * type, not its name, fixes the arguments and result of a call through it.
 */
using System;

internal partial class NativeEngineBridge
{
    /// <summary>
    /// Opaque engine handle passed to the entry points below: the platform object the constructor
    /// receives.
    /// </summary>
    private IntPtr nativeHandle;

    /// <summary>
    /// The first four fields have error and exception delegate types: a code getter, a message
    /// getter, a code mapper and a reporter. They are set apart from the bind, read and execute
    /// entry points that follow.
    /// </summary>
    private NativeEngineBridge.ErrorCodeGetter errorCodeGetter;

    private NativeEngineBridge.ErrorMessageGetter errorMessageGetter;

    private NativeEngineBridge.ExceptionCodeMapper exceptionCodeMapper;

    private NativeEngineBridge.ExceptionReporter exceptionReporter;

    private NativeEngineBridge.BindBlobFn bindBlobFn;

    private NativeEngineBridge.FindHandleFn findHandleFn;

    private NativeEngineBridge.ReadTextFn readTextFn;

    private NativeEngineBridge.BindTextPairFn bindTextPairFn;

    private NativeEngineBridge.ReadCountFn readCountFn;

    private NativeEngineBridge.ReadFlagFn readFlagFn;

    private NativeEngineBridge.ReadLabelFn readLabelFn;

    private NativeEngineBridge.ReadHandleFn readHandleFn;

    private NativeEngineBridge.ReadSizeFn readSizeFn;

    private NativeEngineBridge.BindNamedTextFn bindNamedTextFn;

    private NativeEngineBridge.ReadIndexedHandleFn readIndexedHandleFn;

    private NativeEngineBridge.ReadHandleWithTextFn readHandleWithTextFn;

    private NativeEngineBridge.ReadHandleByIndexFn readHandleByIndexFn;

    private NativeEngineBridge.ReadHandleWithIntFn readHandleWithIntFn;

    private NativeEngineBridge.ReadHandleWithIndexFn readHandleWithIndexFn;

    private NativeEngineBridge.ReadHandleWithTextIndexFn readHandleWithTextIndexFn;

    private NativeEngineBridge.ReadDateTimeFn readDateTimeFn;

    private NativeEngineBridge.ReadDateTimeAltFn readDateTimeAltFn;

    private NativeEngineBridge.ReadNamedHandleFn readNamedHandleFn;

    private NativeEngineBridge.BindIndexedTextFn bindIndexedTextFn;

    private NativeEngineBridge.BindBlobWithTypeFn bindBlobWithTypeFn;

    private NativeEngineBridge.BindBlobWithTextFn bindBlobWithTextFn;

    private NativeEngineBridge.BindTextFn bindTextFn;

    private NativeEngineBridge.BindDateTimeFn bindDateTimeFn;

    private NativeEngineBridge.BindDateTimeAltFn bindDateTimeAltFn;

    private NativeEngineBridge.ReadHandleAltFn readHandleAltFn;

    private NativeEngineBridge.FindHandleByTextFn findHandleByTextFn;

    private NativeEngineBridge.ReadHandleByTextFn readHandleByTextFn;

    private NativeEngineBridge.ReadHandleByTextAltFn readHandleByTextAltFn;

    private NativeEngineBridge.ReadHandleByNameFn readHandleByNameFn;

    private NativeEngineBridge.ReadHandleByKeyFn readHandleByKeyFn;

    private NativeEngineBridge.ReadObjectArrayFn readObjectArrayFn;

    /// <summary>
    /// From this field on, the delegate type names no longer match the field names;
    /// readHandleNoArgFn, for example, is a ReadFlagAltFn. When changing a call, check the type,
    /// since the compiler matches arguments against that type's Invoke signature.
    /// </summary>
    private NativeEngineBridge.ReadFlagAltFn readHandleNoArgFn;

    private NativeEngineBridge.ReadStatusFn executeWithDateTimeFn;

    private NativeEngineBridge.ReadHandleCountFn readObjectArrayAltFn;

    private NativeEngineBridge.ReadHandleSizeFn readHandleNoArgAltFn;

    private NativeEngineBridge.ReadObjectArrayAltFn readTextValueFn;

    private NativeEngineBridge.ReadHandleNoArgFn readTextAltFn;

    private NativeEngineBridge.ReadTextValueFn readDateTimeNullableFn;

    private NativeEngineBridge.ReadTextAltFn bindTextValueFn;

    private NativeEngineBridge.ReadDateTimeNullableFn bindTextAltFn;

    private NativeEngineBridge.BindTextValueFn bindDateTimeNullableFn;

    private NativeEngineBridge.BindTextAltFn executeNoArgFn;

    private NativeEngineBridge.BindDateTimeNullableFn executeAltFn;

    private NativeEngineBridge.ExecuteNoArgFn executeVoidFn;

    private NativeEngineBridge.ExecuteAltFn executeWithDoubleFn;

    private NativeEngineBridge.ExecuteVoidFn executeGeometryFn;

    private NativeEngineBridge.BindGeometryFn bindTextPairAltFn;

    private NativeEngineBridge.ExecuteGeometryFn executeWithSixDoublesFn;

    private NativeEngineBridge.ExecuteHandleFn executeWithLongFn;

    /// <summary>
    /// readIntResultFn and readIntResultAltFn share the type ReadIntFn, so both take the same
    /// argument list and return the same kind of result.
    /// </summary>
    private NativeEngineBridge.ReadIntFn readIntResultFn;

    private NativeEngineBridge.ReadHandleIndexFn readHandleWithIntAltFn;

    private NativeEngineBridge.ReadIntFn readIntResultAltFn;

    /// <summary>
    /// readHandleNoArgCountFn and readDoubleArrayFn share the type ReadDoubleArrayFn, so they are
    /// called with identical arguments despite their different names.
    /// </summary>
    private NativeEngineBridge.ReadDoubleArrayFn readHandleNoArgCountFn;

    private NativeEngineBridge.ReadDoubleArrayFn readDoubleArrayFn;

    private NativeEngineBridge.ReadDoubleFn readDoubleFn;

    /// <summary>
    /// bindHandlesFn closes the list of entry points and, like every other delegate here, remains
    /// null until it is assigned.
    /// </summary>
    private NativeEngineBridge.BindHandlesFn bindHandlesFn;
}
