/*
 * Declares the delegate types through which native engine entries are called. Each type fixes one
 * exact parameter list, return type and calling convention for the marshaller. Every signature
 * opens with an IntPtr named self, and most follow it with an IntPtr handle and then scalars or
 * further pointers in a fixed order. No type here does any work or converts any value: the
 * marshaller passes arguments by position, exactly as declared. All of them read the same
 * NativeLoader.CallConvention, so changing that one constant changes how every entry is called.
 */
using System;
using System.Runtime.InteropServices;

internal partial class NativeEngineBridge
{
    /// <summary>
    /// Signatures of the engine entries. Each takes the platform handle first, then the arguments as
    /// the wrappers convert them: objects, strings, arrays and dates travel as pointers. The types
    /// below are the ones NativeEngineBridge2.cs names; the rest follow, one per signature.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate int ErrorCodeGetter(IntPtr self);

    /// <summary>
    /// Returns the message as a bare IntPtr, so the marshaller neither builds a string nor frees
    /// anything. Reading the text and deciding who owns that native memory fall to the code that
    /// calls it. The shared calling-convention argument has to be a compile-time constant, because
    /// C# allows nothing else in an attribute.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ErrorMessageGetter(IntPtr self);

    /// <summary>
    /// The int passes by value as four bytes and is not checked. A negative code such as -1 arrives
    /// as the 32-bit pattern 0xFFFFFFFF. This is the same shape as SubmitIntFn near the end, but
    /// the two delegate types still cannot be exchanged for each other.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void ExceptionCodeMapper(IntPtr self, int value);

    /// <summary>
    /// The handle is pointer-sized: 4 bytes in a 32-bit process and 8 in a 64-bit one. It has to
    /// stay IntPtr, not int or long, for one build to match the native side in both.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void ExceptionReporter(IntPtr self, IntPtr handle);

    /// <summary>
    /// The parameter list matches BindHandleFn, BindTextFn, BindDateTimeFn and several others
    /// below. C# never converts one delegate type to another, even when signatures match, so an
    /// instance made for one cannot be passed where another is expected.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindBlobFn(IntPtr self, IntPtr handle, IntPtr value);

    /// <summary>
    /// Pointer in, pointer out. Nothing in the delegate checks the handle, so IntPtr.Zero goes
    /// straight through to the native entry.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr FindHandleFn(IntPtr self, IntPtr handle);

    /// <summary>
    /// An IntPtr return gets no conversion, so the text's encoding and the lifetime of its buffer
    /// are decided wholly by the native side and the code reading the pointer.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadTextFn(IntPtr self, IntPtr handle);

    /// <summary>
    /// Unlike the void binders, this returns a 32-bit int. The two value pointers go in declared
    /// order, value1 first and value2 second, and swapping them swaps what the native side
    /// receives.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate int BindTextPairFn(IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2);

    /// <summary>
    /// ReadCountFn, ReadFlagFn, ReadSizeFn and ReadIntFn share this exact (self, handle) to int
    /// shape. Picking one of them only picks the delegate type; the marshalling is the same.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate int ReadCountFn(IntPtr self, IntPtr handle);

    /// <summary>
    /// The result is a plain int, not bool, so the raw 32-bit value comes back. A native 2 arrives
    /// as 2 instead of being folded to true the way ReadBoolFn would fold it.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate int ReadFlagFn(IntPtr self, IntPtr handle);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadLabelFn(IntPtr self, IntPtr handle);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleFn(IntPtr self, IntPtr handle);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate int ReadSizeFn(IntPtr self, IntPtr handle);

    /// <summary>
    /// This has the same arguments as BindTextFn below but returns an int. The delegate's return
    /// type has to match the entry it wraps, because the marshaller reads a result only when one is
    /// declared.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate int BindNamedTextFn(IntPtr self, IntPtr handle, IntPtr value);

    /// <summary>
    /// An int comes between two pointers. ReadHandleByIndexFn, ReadHandleWithIndexFn,
    /// ReadHandleWithTextIndexFn and ReadHandleWithIntHandleFn have this identical shape.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadIndexedHandleFn(IntPtr self, IntPtr handle, int value1, IntPtr value2);

    /// <summary>
    /// After the handle come one int and two pointers, in that order. Position alone decides which
    /// native parameter gets which value.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleWithTextFn(IntPtr self, IntPtr handle, int value1, IntPtr value2, IntPtr value3);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleByIndexFn(IntPtr self, IntPtr handle, int value1, IntPtr value2);

    /// <summary>
    /// Two ints come before the trailing pointer. Each int stays 32 bits even in a 64-bit process,
    /// so values above 2147483647 cannot be passed here without wrapping.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleWithIntFn(IntPtr self, IntPtr handle, int value1, int value2, IntPtr value3);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleWithIndexFn(IntPtr self, IntPtr handle, int value1, IntPtr value2);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleWithTextIndexFn(IntPtr self, IntPtr handle, int value1, IntPtr value2);

    /// <summary>
    /// The date comes back as a pointer. No DateTime is ever marshalled directly by these types, so
    /// the native date layout is read by code outside them.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadDateTimeFn(IntPtr self, IntPtr handle);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadDateTimeAltFn(IntPtr self, IntPtr handle);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadNamedHandleFn(IntPtr self, IntPtr handle, IntPtr value);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindIndexedTextFn(IntPtr self, IntPtr handle, int value1, IntPtr value2);

    /// <summary>
    /// Five values after the handle alternate int, pointer, int, pointer, pointer. value1 through
    /// value5 must keep this order and these types, because the native side reads each by position
    /// and width.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindBlobWithTypeFn(IntPtr self, IntPtr handle, int value1, IntPtr value2, int value3, IntPtr value4, IntPtr value5);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindBlobWithTextFn(IntPtr self, IntPtr handle, int value1, IntPtr value2, IntPtr value3, IntPtr value4);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindTextFn(IntPtr self, IntPtr handle, IntPtr value);

    /// <summary>
    /// The date travels inward as a pointer too. This matches BindDateTimeAltFn exactly, yet the
    /// two remain separate, non-interchangeable types.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindDateTimeFn(IntPtr self, IntPtr handle, IntPtr value);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindDateTimeAltFn(IntPtr self, IntPtr handle, IntPtr value);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleAltFn(IntPtr self, IntPtr handle);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr FindHandleByTextFn(IntPtr self, IntPtr handle);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleByTextFn(IntPtr self, IntPtr handle);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleByTextAltFn(IntPtr self, IntPtr handle);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleByNameFn(IntPtr self, IntPtr handle);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleByKeyFn(IntPtr self, IntPtr handle);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadObjectArrayFn(IntPtr self, IntPtr handle);

    /// <summary>
    /// Only self is passed, and the result is pointer-sized. In a 64-bit process that is 8 bytes,
    /// so reading it as int would drop the upper 32 bits.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadFlagAltFn(IntPtr self);

    /// <summary>
    /// Three doubles travel as 64-bit IEEE values between the handle and a trailing pointer. A C#
    /// float is widened implicitly before the call, so 0.1f arrives as about 0.100000001490116.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadStatusFn(IntPtr self, IntPtr handle, double value1, double value2, double value3, IntPtr value4);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleCountFn(IntPtr self, IntPtr handle);

    /// <summary>
    /// Self alone goes in and a pointer-sized value comes out, the same shape as QueryHandleFn in
    /// the engine group.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleSizeFn(IntPtr self);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadObjectArrayAltFn(IntPtr self, IntPtr handle);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleNoArgFn(IntPtr self, IntPtr handle);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadTextValueFn(IntPtr self, IntPtr handle);

    /// <summary>
    /// With a void return, the only outputs this shape allows are through memory that the pointers
    /// refer to.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void ReadTextAltFn(IntPtr self, IntPtr handle, IntPtr value);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void ReadDateTimeNullableFn(IntPtr self, IntPtr handle, IntPtr value);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindTextValueFn(IntPtr self, IntPtr handle, IntPtr value);

    /// <summary>
    /// Six types share this (self, handle) void shape: ExceptionReporter, BindTextAltFn,
    /// BindDateTimeNullableFn, ExecuteNoArgFn, ExecuteVoidFn and ExecuteFn.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindTextAltFn(IntPtr self, IntPtr handle);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindDateTimeNullableFn(IntPtr self, IntPtr handle);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void ExecuteNoArgFn(IntPtr self, IntPtr handle);

    /// <summary>
    /// The parameters match ReadStatusFn, but the return is void, so nothing the native entry
    /// leaves in the return register is read.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void ExecuteAltFn(IntPtr self, IntPtr handle, double value1, double value2, double value3, IntPtr value4);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void ExecuteVoidFn(IntPtr self, IntPtr handle);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr BindGeometryFn(IntPtr self, IntPtr handle, IntPtr value);

    /// <summary>
    /// No handle follows self here. The int comes second and five doubles follow, which is closer
    /// to the engine-level group below than to the handle-first shape around it.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ExecuteGeometryFn(IntPtr self, int value1, double value2, double value3, double value4, double value5, double value6);

    /// <summary>
    /// A long is always 64 bits, unlike IntPtr. A value such as 5000000000 passes intact in 32-bit
    /// and 64-bit processes alike.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void ExecuteHandleFn(IntPtr self, IntPtr handle, long value1, double value2, double value3, double value4);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate int ReadIntFn(IntPtr self, IntPtr handle);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleIndexFn(IntPtr self, IntPtr handle, int value);

    /// <summary>
    /// The array comes back as a pointer with no length beside it. The marshaller cannot build a
    /// double[] from an IntPtr return, so the element count has to come from some other call.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadDoubleArrayFn(IntPtr self, IntPtr handle);

    /// <summary>
    /// The double is returned directly, through the floating-point return register rather than the
    /// integer one. For that reason the type must stay double and not long, even though both are 8
    /// bytes.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate double ReadDoubleFn(IntPtr self, IntPtr handle);

    /// <summary>
    /// The parameters and the void return are identical to BindTwoHandlesFn further down.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindHandlesFn(IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2);

    /// <summary>
    /// Entries whose first argument is a handle or pointer, mostly the object they read.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleWithBoolFn(IntPtr self, IntPtr handle, bool value);

    /// <summary>
    /// The double after the handle is passed by value as 8 bytes, and no range check happens on the
    /// way.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleWithDoubleFn(IntPtr self, IntPtr handle, double value);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleWithHandleFn(IntPtr self, IntPtr handle, IntPtr value);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleWithLongFn(IntPtr self, IntPtr handle, long value);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleWithDoubleHandleFn(IntPtr self, IntPtr handle, double value1, IntPtr value2);

    /// <summary>
    /// No bool here carries a MarshalAs attribute, so each one travels as the default 4-byte Win32
    /// BOOL, with false as 0 and true as 1. The matching native parameter has to be a 32-bit
    /// integer, not a 1-byte C bool.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleWithHandleBoolFn(IntPtr self, IntPtr handle, IntPtr value1, bool value2);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleWithHandleIntFn(IntPtr self, IntPtr handle, IntPtr value1, int value2);

    /// <summary>
    /// The int goes before the bool. Reversing them in C# would send the flag where the native
    /// entry expects the number.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleWithIntBoolFn(IntPtr self, IntPtr handle, int value1, bool value2);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleWithIntHandleFn(IntPtr self, IntPtr handle, int value1, IntPtr value2);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleWithLongBoolFn(IntPtr self, IntPtr handle, long value1, bool value2);

    /// <summary>
    /// The arguments match BindHandlesFn, but here the native entry's pointer-sized result is
    /// returned.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleWithTwoHandlesFn(IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleWithTwoIntsFn(IntPtr self, IntPtr handle, int value1, int value2);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleWithHandleBoolHandleFn(IntPtr self, IntPtr handle, IntPtr value1, bool value2, IntPtr value3);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleWithHandleIntBoolFn(IntPtr self, IntPtr handle, IntPtr value1, int value2, bool value3);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleWithHandleTwoBoolsFn(IntPtr self, IntPtr handle, IntPtr value1, bool value2, bool value3);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleWithThreeBoolsFn(IntPtr self, IntPtr handle, bool value1, bool value2, bool value3);

    /// <summary>
    /// The three doubles keep their declared order; the marshaller does not reorder or check them.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleWithThreeDoublesFn(IntPtr self, IntPtr handle, double value1, double value2, double value3);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleWithThreeIntsFn(IntPtr self, IntPtr handle, int value1, int value2, int value3);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleWithTwoHandlesBoolFn(IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2, bool value3);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleWithTwoIntsBoolFn(IntPtr self, IntPtr handle, int value1, int value2, bool value3);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleWithTwoIntsHandleFn(IntPtr self, IntPtr handle, int value1, int value2, IntPtr value3);

    /// <summary>
    /// Four doubles follow the handle, the same count as QueryDoubleWithFourDoublesFn but with a
    /// handle first and a pointer returned.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleWithFourDoublesFn(IntPtr self, IntPtr handle, double value1, double value2, double value3, double value4);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleWithFourIntsFn(IntPtr self, IntPtr handle, int value1, int value2, int value3, int value4);

    /// <summary>
    /// Four mixed types follow the handle: int, pointer, int, double. Each has to line up with the
    /// native parameter in the same position.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleWithIntHandleIntDoubleFn(IntPtr self, IntPtr handle, int value1, IntPtr value2, int value3, double value4);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleWithThreeHandlesBoolFn(IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2, IntPtr value3, bool value4);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleWithTwoIntsHandleBoolFn(IntPtr self, IntPtr handle, int value1, int value2, IntPtr value3, bool value4);

    /// <summary>
    /// Four ints are followed by a BOOL-marshalled flag, which arrives as 0 or 1 in a 32-bit slot.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleWithFourIntsBoolFn(IntPtr self, IntPtr handle, int value1, int value2, int value3, int value4, bool value5);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleWithFourIntsDoubleFn(IntPtr self, IntPtr handle, int value1, int value2, int value3, int value4, double value5);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleWithHandleTwoIntsHandleBoolFn(IntPtr self, IntPtr handle, IntPtr value1, int value2, int value3, IntPtr value4, bool value5);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleWithIntFourDoublesFn(IntPtr self, IntPtr handle, int value1, double value2, double value3, double value4, double value5);

    /// <summary>
    /// A pointer, four doubles and a second pointer follow the handle, so the native entry must
    /// declare them in exactly that order.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleWithHandleFourDoublesHandleFn(IntPtr self, IntPtr handle, IntPtr value1, double value2, double value3, double value4, double value5, IntPtr value6);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleWithHandleTwoDoublesTwoIntsHandleBoolFn(IntPtr self, IntPtr handle, IntPtr value1, double value2, double value3, int value4, int value5, IntPtr value6, bool value7);

    /// <summary>
    /// The long is last. It is 8 bytes in every process, while value2 changes width with bitness.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleWithIntHandleFourDoublesLongFn(IntPtr self, IntPtr handle, int value1, IntPtr value2, double value3, double value4, double value5, double value6, long value7);

    /// <summary>
    /// Counting self and handle there are nine arguments. On Windows x64 only the first four go in
    /// registers and the other five go on the stack, and the marshaller lays them out from this
    /// declaration alone.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleWithSevenDoublesFn(IntPtr self, IntPtr handle, double value1, double value2, double value3, double value4, double value5, double value6, double value7);

    /// <summary>
    /// This shape carries eleven parameters, and the one after it adds a fourth pointer before the
    /// trailing bool. Calling a twelve-argument entry through this type would send the bool where
    /// the native side reads a pointer.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleWithHandleTwoDoublesTwoIntsThreeHandlesBoolFn(IntPtr self, IntPtr handle, IntPtr value1, double value2, double value3, int value4, int value5, IntPtr value6, IntPtr value7, IntPtr value8, bool value9);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ReadHandleWithHandleTwoDoublesTwoIntsFourHandlesBoolFn(IntPtr self, IntPtr handle, IntPtr value1, double value2, double value3, int value4, int value5, IntPtr value6, IntPtr value7, IntPtr value8, IntPtr value9, bool value10);

    /// <summary>
    /// The bool result is read as a 4-byte BOOL: any nonzero value, such as 2 or -1, becomes true,
    /// and only 0 becomes false. The native entry must therefore fill all 32 bits of its return.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate bool ReadBoolFn(IntPtr self, IntPtr handle);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate bool ReadBoolWithBoolFn(IntPtr self, IntPtr handle, bool value);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate bool ReadBoolWithDoubleFn(IntPtr self, IntPtr handle, double value);

    /// <summary>
    /// The input is a pointer and the result is a BOOL-marshalled bool, so the same 0 and nonzero
    /// rule applies to the answer.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate bool ReadBoolWithHandleFn(IntPtr self, IntPtr handle, IntPtr value);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate bool ReadBoolWithIntFn(IntPtr self, IntPtr handle, int value);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate bool ReadBoolWithTwoIntsFn(IntPtr self, IntPtr handle, int value1, int value2);

    /// <summary>
    /// Two doubles and an int follow the handle. The int goes last, after both doubles.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate bool ReadBoolWithTwoDoublesIntFn(IntPtr self, IntPtr handle, double value1, double value2, int value3);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate bool ReadBoolWithFourDoublesFn(IntPtr self, IntPtr handle, double value1, double value2, double value3, double value4);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate bool ReadBoolWithTwoDoublesTwoIntsFn(IntPtr self, IntPtr handle, double value1, double value2, int value3, int value4);

    /// <summary>
    /// Four pointers and three BOOL flags follow the handle. Each flag becomes its own 32-bit 0 or
    /// 1.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate bool ReadBoolWithFourHandlesThreeBoolsFn(IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2, IntPtr value3, IntPtr value4, bool value5, bool value6, bool value7);

    /// <summary>
    /// Seven pointers follow the handle. In a 64-bit process each is 8 bytes, and IntPtr.Zero in
    /// any slot passes through unchecked.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate bool ReadBoolWithSevenHandlesFn(IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2, IntPtr value3, IntPtr value4, IntPtr value5, IntPtr value6, IntPtr value7);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate double ReadDoubleWithBoolFn(IntPtr self, IntPtr handle, bool value);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate double ReadDoubleWithDoubleFn(IntPtr self, IntPtr handle, double value);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate double ReadDoubleWithIntFn(IntPtr self, IntPtr handle, int value);

    /// <summary>
    /// The result is 32-bit single precision. Widening it to double in C# does not bring back
    /// digits, so a native 0.1f reads as about 0.100000001490116.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate float ReadFloatFn(IntPtr self, IntPtr handle);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate int ReadIntWithDoubleFn(IntPtr self, IntPtr handle, double value);

    /// <summary>
    /// An int comes back where the input is a pointer. The pointer's width follows bitness, while
    /// the result is always 32 bits.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate int ReadIntWithHandleFn(IntPtr self, IntPtr handle, IntPtr value);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate int ReadIntWithIntFn(IntPtr self, IntPtr handle, int value);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate int ReadIntWithTwoIntsFn(IntPtr self, IntPtr handle, int value1, int value2);

    /// <summary>
    /// The result is a 64-bit integer whatever the process bitness.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate long ReadLongFn(IntPtr self, IntPtr handle);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate long ReadLongWithIntFn(IntPtr self, IntPtr handle, int value);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate long ReadLongWithTwoHandlesFn(IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate long ReadLongWithThreeHandlesFn(IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2, IntPtr value3);

    /// <summary>
    /// The longs and pointers alternate: long, pointer, pointer, long, pointer, pointer. The two
    /// longs are always 8 bytes, while the four pointers are 4 or 8.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate long ReadLongWithLongTwoHandlesLongTwoHandlesFn(IntPtr self, IntPtr handle, long value1, IntPtr value2, IntPtr value3, long value4, IntPtr value5, IntPtr value6);

    /// <summary>
    /// A uint keeps the full unsigned 32-bit range, so 3000000000 arrives as 3000000000. A cast to
    /// int would give -1294967296.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate uint ReadUIntFn(IntPtr self, IntPtr handle);

    /// <summary>
    /// Entries whose first argument is a handle or pointer, mostly the object they change.
    /// They return nothing.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void ExecuteFn(IntPtr self, IntPtr handle);

    /// <summary>
    /// The single flag becomes a 4-byte BOOL, 0 or 1.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindBoolFn(IntPtr self, IntPtr handle, bool value);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindDoubleFn(IntPtr self, IntPtr handle, double value);

    /// <summary>
    /// A double passed here has to be narrowed to float explicitly in C#. Narrowing 1e40 gives
    /// float.PositiveInfinity before the call is made.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindFloatFn(IntPtr self, IntPtr handle, float value);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindHandleFn(IntPtr self, IntPtr handle, IntPtr value);

    /// <summary>
    /// The int stays 32 bits in every process. A value above 2147483647 needs a cast that wraps it,
    /// so 2147483648 becomes -2147483648.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindIntFn(IntPtr self, IntPtr handle, int value);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindLongFn(IntPtr self, IntPtr handle, long value);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindDoubleBoolFn(IntPtr self, IntPtr handle, double value1, bool value2);

    /// <summary>
    /// This takes the same two types as BindIntDoubleFn, but in the opposite order. Each has to be
    /// matched to an entry with that exact order.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindDoubleIntFn(IntPtr self, IntPtr handle, double value1, int value2);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindHandleBoolFn(IntPtr self, IntPtr handle, IntPtr value1, bool value2);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindHandleFloatFn(IntPtr self, IntPtr handle, IntPtr value1, float value2);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindHandleIntFn(IntPtr self, IntPtr handle, IntPtr value1, int value2);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindIntBoolFn(IntPtr self, IntPtr handle, int value1, bool value2);

    /// <summary>
    /// The int comes first and the double second, the reverse of BindDoubleIntFn.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindIntDoubleFn(IntPtr self, IntPtr handle, int value1, double value2);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindIntHandleFn(IntPtr self, IntPtr handle, int value1, IntPtr value2);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindLongIntFn(IntPtr self, IntPtr handle, long value1, int value2);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindTwoBoolsFn(IntPtr self, IntPtr handle, bool value1, bool value2);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindTwoDoublesFn(IntPtr self, IntPtr handle, double value1, double value2);

    /// <summary>
    /// The parameters and the void return are identical to BindHandlesFn above.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindTwoHandlesFn(IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindTwoIntsFn(IntPtr self, IntPtr handle, int value1, int value2);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindTwoLongsFn(IntPtr self, IntPtr handle, long value1, long value2);

    /// <summary>
    /// Both values are unsigned 32-bit, so values from 2147483648 up to 4294967295 pass without
    /// wrapping.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindTwoUIntsFn(IntPtr self, IntPtr handle, uint value1, uint value2);

    /// <summary>
    /// The bool sits between a double and an int and still takes its own 32-bit BOOL slot.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindDoubleBoolIntFn(IntPtr self, IntPtr handle, double value1, bool value2, int value3);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindHandleIntHandleFn(IntPtr self, IntPtr handle, IntPtr value1, int value2, IntPtr value3);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindHandleTwoBoolsFn(IntPtr self, IntPtr handle, IntPtr value1, bool value2, bool value3);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindHandleTwoIntsFn(IntPtr self, IntPtr handle, IntPtr value1, int value2, int value3);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindIntDoubleIntFn(IntPtr self, IntPtr handle, int value1, double value2, int value3);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindIntHandleIntFn(IntPtr self, IntPtr handle, int value1, IntPtr value2, int value3);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindIntTwoHandlesFn(IntPtr self, IntPtr handle, int value1, IntPtr value2, IntPtr value3);

    /// <summary>
    /// The long comes first and two doubles follow. The long keeps 64 bits in every process.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindLongTwoDoublesFn(IntPtr self, IntPtr handle, long value1, double value2, double value3);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindLongTwoHandlesFn(IntPtr self, IntPtr handle, long value1, IntPtr value2, IntPtr value3);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindThreeDoublesFn(IntPtr self, IntPtr handle, double value1, double value2, double value3);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindThreeHandlesFn(IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2, IntPtr value3);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindTwoDoublesIntFn(IntPtr self, IntPtr handle, double value1, double value2, int value3);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindTwoIntsBoolFn(IntPtr self, IntPtr handle, int value1, int value2, bool value3);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindTwoIntsDoubleFn(IntPtr self, IntPtr handle, int value1, int value2, double value3);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindTwoIntsHandleFn(IntPtr self, IntPtr handle, int value1, int value2, IntPtr value3);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindFourDoublesFn(IntPtr self, IntPtr handle, double value1, double value2, double value3, double value4);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindFourIntsFn(IntPtr self, IntPtr handle, int value1, int value2, int value3, int value4);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindIntDoubleBoolIntFn(IntPtr self, IntPtr handle, int value1, double value2, bool value3, int value4);

    /// <summary>
    /// Two longs, a double and a pointer follow the handle, in that order.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindTwoLongsDoubleHandleFn(IntPtr self, IntPtr handle, long value1, long value2, double value3, IntPtr value4);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindFiveDoublesFn(IntPtr self, IntPtr handle, double value1, double value2, double value3, double value4, double value5);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindFourDoublesIntFn(IntPtr self, IntPtr handle, double value1, double value2, double value3, double value4, int value5);

    /// <summary>
    /// After four doubles come a BOOL flag and then an int. Swapping the last two would send the
    /// flag where the native side expects the number.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindFourDoublesBoolIntFn(IntPtr self, IntPtr handle, double value1, double value2, double value3, double value4, bool value5, int value6);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindThreeDoublesTwoBoolsIntFn(IntPtr self, IntPtr handle, double value1, double value2, double value3, bool value4, bool value5, int value6);

    /// <summary>
    /// This differs from BindFourDoublesBoolIntFn by a second BOOL flag before the final int.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void BindFourDoublesTwoBoolsIntFn(IntPtr self, IntPtr handle, double value1, double value2, double value3, double value4, bool value5, bool value6, int value7);

    /// <summary>
    /// Entries of the engine itself: no handle or pointer comes first. They return a result.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr QueryHandleFn(IntPtr self);

    /// <summary>
    /// Self is the only pointer here. The bool after it travels as a 4-byte BOOL.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr QueryHandleWithBoolFn(IntPtr self, bool value);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr QueryHandleWithDoubleFn(IntPtr self, double value);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr QueryHandleWithIntFn(IntPtr self, int value);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr QueryHandleWithDoubleIntFn(IntPtr self, double value1, int value2);

    /// <summary>
    /// The two ints keep their declared order. Neither has a range check on the way in.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr QueryHandleWithTwoIntsFn(IntPtr self, int value1, int value2);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr QueryHandleWithIntTwoBoolsFn(IntPtr self, int value1, bool value2, bool value3);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr QueryHandleWithThreeIntsFn(IntPtr self, int value1, int value2, int value3);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr QueryHandleWithTwoDoublesHandleFn(IntPtr self, double value1, double value2, IntPtr value3);

    /// <summary>
    /// Four doubles come before two pointers, with no handle ahead of them.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr QueryHandleWithFourDoublesTwoHandlesFn(IntPtr self, double value1, double value2, double value3, double value4, IntPtr value5, IntPtr value6);

    /// <summary>
    /// Eleven values follow self, in the order int, pointer, four doubles, two ints, pointer, int,
    /// double. This is the longest engine-level list, and each position has to match the native
    /// declaration.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr QueryHandleWithIntHandleFourDoublesTwoIntsHandleIntDoubleFn(IntPtr self, int value1, IntPtr value2, double value3, double value4, double value5, double value6, int value7, int value8, IntPtr value9, int value10, double value11);

    /// <summary>
    /// The BOOL return rule applies here as well: only 0 reads as false.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate bool QueryBoolFn(IntPtr self);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate bool QueryBoolWithTwoDoublesHandleFn(IntPtr self, double value1, double value2, IntPtr value3);

    /// <summary>
    /// A double is returned directly, with no handle involved.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate double QueryDoubleFn(IntPtr self);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate double QueryDoubleWithDoubleTwoIntsFn(IntPtr self, double value1, int value2, int value3);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate double QueryDoubleWithFourDoublesFn(IntPtr self, double value1, double value2, double value3, double value4);

    /// <summary>
    /// Self goes in and an int comes out, the same shape as ErrorCodeGetter at the top.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate int QueryIntFn(IntPtr self);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate int QueryIntWithIntFn(IntPtr self, int value);

    /// <summary>
    /// The 64-bit result is read whole in both 32-bit and 64-bit processes.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate long QueryLongFn(IntPtr self);

    /// <summary>
    /// Entries of the engine itself that return nothing.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void NotifyFn(IntPtr self);

    /// <summary>
    /// The flag goes in as a 4-byte BOOL, and the void return means nothing is read back.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void SubmitBoolFn(IntPtr self, bool value);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void SubmitDoubleFn(IntPtr self, double value);

    /// <summary>
    /// Its parameters and void return match ExceptionCodeMapper, yet it is a separate delegate
    /// type.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void SubmitIntFn(IntPtr self, int value);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void SubmitLongFn(IntPtr self, long value);

    /// <summary>
    /// A uint value such as 4000000000 passes unchanged, with no sign wrap.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void SubmitUIntFn(IntPtr self, uint value);

    /// <summary>
    /// This is the only void engine-level entry that takes two values: an int and then a pointer.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate void SubmitIntHandleFn(IntPtr self, int value1, IntPtr value2);
}
