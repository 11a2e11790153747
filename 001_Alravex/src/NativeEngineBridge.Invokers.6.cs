/*
 * Forwards engine calls through typed delegates. Each static class has one Invoke method that
 * takes a delegate type declared on NativeEngineBridge, the self pointer and, for most classes, a
 * handle plus up to three further values, and calls the delegate with them in the same order.
 * Read-shaped delegates return an int, long, double, bool or IntPtr, and Invoke hands that result
 * back unchanged; Bind- and Execute-shaped delegates return nothing. The classes hold no fields,
 * so they share no state and need no call order among themselves. Nothing is checked or caught
 * here, so a null delegate raises NullReferenceException and any exception from the delegate
 * reaches the caller as is.
 */
using System;

// Call proxies of NativeEngineBridge.6.cs: each invokes the engine entry it is handed with the
// platform handle and the converted arguments, and returns the entry's result.

internal static class Slot508
{
    /// <summary>
    /// Returns the int the delegate yields for self and handle. There is no range check, so zero or
    /// negative results reach the caller exactly as the delegate produced them.
    /// </summary>
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot509
{
    /// <summary>
    /// Passes value straight through with no clamping, so Invoke(fn, s, h, -1) calls fn(s, h, -1).
    /// The method returns nothing, so this call gives the caller no result to inspect.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot511
{
    /// <summary>
    /// Has the same ReadIntFn shape and the same body as Slot508. Which engine entry runs is
    /// decided only by the fn passed in, not by which of the two classes is called.
    /// </summary>
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot512
{
    /// <summary>
    /// The int goes in as the third argument, after handle: Invoke(fn, s, h, 2) becomes fn(s, h,
    /// 2). The IntPtr result comes back raw, including IntPtr.Zero if the delegate gives it, and
    /// this method neither wraps nor releases it.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot514
{
    /// <summary>
    /// Passes only self and handle and returns nothing. The delegate runs exactly once per Invoke,
    /// with no retry or follow-up call here.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot516
{
    /// <summary>
    /// Takes no handle, so self is the only input supplied from here. Slot520, Slot546 and Slot566
    /// have the same QueryHandleFn shape.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot517
{
    /// <summary>
    /// Slot517 and Slot518 have identical ReadHandleFn bodies. Any difference between them lies
    /// only in the delegate each caller hands in.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot518
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot520
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot521
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot522
{
    /// <summary>
    /// value is a second IntPtr placed after handle. Both arguments are IntPtr, so a call that
    /// swaps them still compiles, and only the argument order keeps the target handle and the bound
    /// value apart.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot523
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot525
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot527
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot528
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot530
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot532
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot534
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot535
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot536
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot538
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot539
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot540
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot541
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot542
{
    /// <summary>
    /// Takes the same two-IntPtr argument list as the BindHandleFn slots but returns the delegate's
    /// IntPtr. Callers must therefore pick the class whose delegate type matches the entry they
    /// hold.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot543
{
    /// <summary>
    /// value1 and value2 become the third and fourth arguments, in that order; nothing comes back.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindTwoHandlesFn fn, IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2) => fn(self, handle, value1, value2);
}

internal static class Slot544
{
    /// <summary>
    /// The long keeps its full 64-bit range: Invoke(fn, s, h, 5000000000) passes 5000000000
    /// unchanged, a value an int parameter could not hold.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithLongFn fn, IntPtr self, IntPtr handle, long value) => fn(self, handle, value);
}

internal static class Slot546
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot547
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot548
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot550
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot553
{
    /// <summary>
    /// Returns the bool as the delegate produced it. Any conversion between a native and a managed
    /// bool is set by the delegate type, not by this method.
    /// </summary>
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot554
{
    internal static void Invoke(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot555
{
    /// <summary>
    /// Doubles pass through with no rounding or validation, so NaN or an infinity from the delegate
    /// reaches the caller unchanged.
    /// </summary>
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot556
{
    /// <summary>
    /// Invoke(fn, s, h, 0.5) delivers exactly 0.5 to the delegate, because the parameter and
    /// argument types match and no conversion happens in between.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class Slot557
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot558
{
    internal static void Invoke(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot559
{
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot560
{
    internal static void Invoke(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class Slot561
{
    /// <summary>
    /// Has the same ReadHandleWithLongFn shape as Slot544, so the long argument again keeps its
    /// full 64-bit range.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithLongFn fn, IntPtr self, IntPtr handle, long value) => fn(self, handle, value);
}

internal static class Slot562
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot563
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot566
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot567
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot568
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot569
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot571
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot573
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot574
{
    internal static void Invoke(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot575
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot576
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot577
{
    /// <summary>
    /// Is one of three ExecuteFn classes, with Slot514 and Slot606, all forwarding just self and
    /// handle.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot578
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot579
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot580
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot581
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot582
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot583
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot585
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot586
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot587
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot588
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot589
{
    /// <summary>
    /// Returns a full 64-bit result, so values beyond the int range, such as 5000000000, are not
    /// truncated here.
    /// </summary>
    internal static long Invoke(NativeEngineBridge.ReadLongFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot590
{
    /// <summary>
    /// Slot590 and Slot596 both forward a BindLongFn. The value travels as a long, so -1 arrives as
    /// -1 and large values keep all their bits.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindLongFn fn, IntPtr self, IntPtr handle, long value) => fn(self, handle, value);
}

internal static class Slot591
{
    internal static long Invoke(NativeEngineBridge.ReadLongFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot592
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot593
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot594
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot595
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot596
{
    internal static void Invoke(NativeEngineBridge.BindLongFn fn, IntPtr self, IntPtr handle, long value) => fn(self, handle, value);
}

internal static class Slot597
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot599
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot600
{
    internal static void Invoke(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot601
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot602
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot603
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot604
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot605
{
    /// <summary>
    /// Returns an int the delegate computes from handle and a second IntPtr. IntPtr.Zero for value
    /// is passed on as is, since nothing here tests it.
    /// </summary>
    internal static int Invoke(NativeEngineBridge.ReadIntWithHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot606
{
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot608
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot609
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot610
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot611
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot613
{
    /// <summary>
    /// Slot613 and Slot614 share this shape. Every argument after self is an IntPtr, so position
    /// alone tells handle, value1 and value2 apart.
    /// </summary>
    internal static long Invoke(NativeEngineBridge.ReadLongWithTwoHandlesFn fn, IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2) => fn(self, handle, value1, value2);
}

internal static class Slot614
{
    internal static long Invoke(NativeEngineBridge.ReadLongWithTwoHandlesFn fn, IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2) => fn(self, handle, value1, value2);
}

internal static class Slot615
{
    /// <summary>
    /// Sends four IntPtr arguments after self: handle, then value1, value2 and value3. Keeping this
    /// order is the only thing that routes each pointer to its intended parameter.
    /// </summary>
    internal static long Invoke(NativeEngineBridge.ReadLongWithThreeHandlesFn fn, IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2, IntPtr value3) => fn(self, handle, value1, value2, value3);
}

internal static class Slot616
{
    /// <summary>
    /// The types are mixed: the long comes first and then two IntPtrs, so Invoke(fn, s, h, 7, a, b)
    /// calls fn(s, h, 7, a, b).
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindLongTwoHandlesFn fn, IntPtr self, IntPtr handle, long value1, IntPtr value2, IntPtr value3) => fn(self, handle, value1, value2, value3);
}

internal static class Slot617
{
    /// <summary>
    /// Slot617 and Slot618 both forward a BindThreeHandlesFn with the three values in order and
    /// return nothing.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindThreeHandlesFn fn, IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2, IntPtr value3) => fn(self, handle, value1, value2, value3);
}

internal static class Slot618
{
    internal static void Invoke(NativeEngineBridge.BindThreeHandlesFn fn, IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2, IntPtr value3) => fn(self, handle, value1, value2, value3);
}

internal static class Slot620
{
    /// <summary>
    /// Returns the delegate's bool for handle and one further IntPtr; there is no default or
    /// fallback when value is IntPtr.Zero.
    /// </summary>
    internal static bool Invoke(NativeEngineBridge.ReadBoolWithHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot622
{
    /// <summary>
    /// Takes two extra IntPtrs after handle and returns an IntPtr, which makes it the
    /// pointer-returning counterpart of BindTwoHandlesFn.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithTwoHandlesFn fn, IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2) => fn(self, handle, value1, value2);
}

internal static class Slot624
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot625
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot626
{
    /// <summary>
    /// Takes an int in and gives an int out: Invoke(fn, s, h, 3) returns whatever fn(s, h, 3)
    /// yields, for example 12 if the delegate returns 12.
    /// </summary>
    internal static int Invoke(NativeEngineBridge.ReadIntWithIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot627
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot628
{
    /// <summary>
    /// The int comes before the IntPtr. Because their types differ, passing them in swapped order
    /// fails to compile instead of quietly sending the wrong values.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithIntHandleFn fn, IntPtr self, IntPtr handle, int value1, IntPtr value2) => fn(self, handle, value1, value2);
}

internal static class Slot629
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot630
{
    /// <summary>
    /// Uses the same int-then-IntPtr order as Slot628 but with a void delegate, so no result comes
    /// back.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindIntHandleFn fn, IntPtr self, IntPtr handle, int value1, IntPtr value2) => fn(self, handle, value1, value2);
}

internal static class Slot631
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot633
{
    /// <summary>
    /// Is one of seven ReadIntFn classes, with Slot508, Slot511, Slot540, Slot576, Slot608 and
    /// Slot625, all sharing this one-line forwarding body.
    /// </summary>
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}
