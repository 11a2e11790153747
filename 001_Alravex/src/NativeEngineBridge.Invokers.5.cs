/*
 * Each class below holds one static Invoke that passes its parameters to fn by position. The
 * shapes here range wider: besides int, bool, float, double and IntPtr, several take longs, four
 * doubles, or as many as eight arguments after self. Each returns whatever fn returns, or nothing
 * for void shapes. No arguments are validated, no results cached and no exceptions handled. No
 * class has fields, so this code requires no call order and keeps nothing between calls.
 */
using System;

// Call proxies of NativeEngineBridge.5.cs: each invokes the engine entry it is handed with the
// platform handle and the converted arguments, and returns the entry's result.

internal static class Slot371
{
    /// <summary>
    /// The four doubles are forwarded in order. Invoke(fn, s, h, 0, 0, 100, 50) calls fn(s, h, 0.0,
    /// 0.0, 100.0, 50.0), with the int literals widening implicitly. Swapping any two of the
    /// doubles compiles without warning.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindFourDoublesFn fn, IntPtr self, IntPtr handle, double value1, double value2, double value3, double value4) => fn(self, handle, value1, value2, value3, value4);
}

internal static class Slot372
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot374
{
    /// <summary>
    /// The int is forwarded unchecked, so zero and negative values reach fn as given.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot375
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot376
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot377
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot378
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot379
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot380
{
    /// <summary>
    /// Two IntPtr values follow handle, making three pointers of one type after self. The compiler
    /// cannot detect them passed in the wrong order.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithTwoHandlesFn fn, IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2) => fn(self, handle, value1, value2);
}

internal static class Slot381
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot382
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot383
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithTwoHandlesFn fn, IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2) => fn(self, handle, value1, value2);
}

internal static class Slot384
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot385
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot386
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot387
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot388
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot389
{
    /// <summary>
    /// Only self goes to fn. The IntPtr it returns is handed back without a zero check.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot390
{
    /// <summary>
    /// A void shape with the same two-pointer tail as Slot380. Because no value comes back,
    /// whatever the call changes can only be seen through some later read.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindTwoHandlesFn fn, IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2) => fn(self, handle, value1, value2);
}

internal static class Slot391
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot392
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot393
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot394
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot395
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot396
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot398
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot399
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot400
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot401
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot402
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot403
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot404
{
    /// <summary>
    /// Same void (self, handle) shape as Slot347. Completion or an exception from fn is all the
    /// caller observes.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot405
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot406
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot407
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot408
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot409
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot410
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot411
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot412
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot413
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot414
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot415
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot416
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot418
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot419
{
    /// <summary>
    /// Signature and body match Slot371, and Slot448 has the same signature, so the four-double
    /// ordering hazard applies to all three.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindFourDoublesFn fn, IntPtr self, IntPtr handle, double value1, double value2, double value3, double value4) => fn(self, handle, value1, value2, value3, value4);
}

internal static class Slot420
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot421
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot422
{
    internal static void Invoke(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot423
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot424
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot425
{
    /// <summary>
    /// A bool goes in and a bool comes out. This method neither compares nor combines them; the
    /// result is whatever fn returns.
    /// </summary>
    internal static bool Invoke(NativeEngineBridge.ReadBoolWithBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot426
{
    /// <summary>
    /// Two bools in fixed order. Passing (true, false) where (false, true) was meant compiles
    /// silently.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindTwoBoolsFn fn, IntPtr self, IntPtr handle, bool value1, bool value2) => fn(self, handle, value1, value2);
}

internal static class Slot428
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot429
{
    /// <summary>
    /// The bool result comes from fn for handle and a second pointer. Neither pointer is checked
    /// against IntPtr.Zero here.
    /// </summary>
    internal static bool Invoke(NativeEngineBridge.ReadBoolWithHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot430
{
    /// <summary>
    /// A long, then a bool. An int argument widens implicitly, so 42 arrives as 42L, while a long
    /// cannot end up in the bool slot.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithLongBoolFn fn, IntPtr self, IntPtr handle, long value1, bool value2) => fn(self, handle, value1, value2);
}

internal static class Slot431
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithLongBoolFn fn, IntPtr self, IntPtr handle, long value1, bool value2) => fn(self, handle, value1, value2);
}

internal static class Slot433
{
    /// <summary>
    /// Both longs share one type, so their order is unchecked. Invoke(fn, s, h, 0, 4096) sends 0L
    /// and then 4096L.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindTwoLongsFn fn, IntPtr self, IntPtr handle, long value1, long value2) => fn(self, handle, value1, value2);
}

internal static class Slot434
{
    /// <summary>
    /// The arguments after handle follow a long-pointer-pointer pattern twice. Invoke(fn, s, h, 1,
    /// a, b, 2, c, d) calls fn(s, h, 1, a, b, 2, c, d). Swapping value1 with value4, or any two of
    /// the four pointers, compiles silently. Swapping a long with a pointer does not, since long
    /// and IntPtr convert only explicitly.
    /// </summary>
    internal static long Invoke(NativeEngineBridge.ReadLongWithLongTwoHandlesLongTwoHandlesFn fn, IntPtr self, IntPtr handle, long value1, IntPtr value2, IntPtr value3, long value4, IntPtr value5, IntPtr value6) => fn(self, handle, value1, value2, value3, value4, value5, value6);
}

internal static class Slot435
{
    /// <summary>
    /// Same signature and body as Slot434, with the same ordering rules for the two longs and the
    /// four pointers.
    /// </summary>
    internal static long Invoke(NativeEngineBridge.ReadLongWithLongTwoHandlesLongTwoHandlesFn fn, IntPtr self, IntPtr handle, long value1, IntPtr value2, IntPtr value3, long value4, IntPtr value5, IntPtr value6) => fn(self, handle, value1, value2, value3, value4, value5, value6);
}

internal static class Slot436
{
    /// <summary>
    /// The widest shape here: handle, four pointers, then three bools, with a bool result. Mix-ups
    /// within each group compile; moving a pointer into a bool slot does not.
    /// </summary>
    internal static bool Invoke(NativeEngineBridge.ReadBoolWithFourHandlesThreeBoolsFn fn, IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2, IntPtr value3, IntPtr value4, bool value5, bool value6, bool value7) => fn(self, handle, value1, value2, value3, value4, value5, value6, value7);
}

internal static class Slot438
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot439
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot440
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot441
{
    /// <summary>
    /// Double read with the same shape as Slot253. The value from fn is returned without
    /// conversion.
    /// </summary>
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot442
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot444
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot446
{
    /// <summary>
    /// A pointer, four doubles, then a pointer. A double cannot be swapped with either pointer and
    /// still compile, but the four doubles can be reordered among themselves unnoticed.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithHandleFourDoublesHandleFn fn, IntPtr self, IntPtr handle, IntPtr value1, double value2, double value3, double value4, double value5, IntPtr value6) => fn(self, handle, value1, value2, value3, value4, value5, value6);
}

internal static class Slot447
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot448
{
    internal static void Invoke(NativeEngineBridge.BindFourDoublesFn fn, IntPtr self, IntPtr handle, double value1, double value2, double value3, double value4) => fn(self, handle, value1, value2, value3, value4);
}

internal static class Slot449
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot450
{
    internal static void Invoke(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class Slot451
{
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot452
{
    /// <summary>
    /// The third void (self, handle) shape, matching Slot347 and Slot404.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot453
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot455
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot456
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot457
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot458
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot460
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot461
{
    /// <summary>
    /// There is no handle parameter. After self come an int and an IntPtr, unlike BindIntHandleFn
    /// classes such as Slot286, which put handle before the int.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.SubmitIntHandleFn fn, IntPtr self, int value1, IntPtr value2) => fn(self, value1, value2);
}

internal static class Slot462
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot464
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot465
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot466
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot467
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot468
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot469
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot470
{
    /// <summary>
    /// Same signature and body as Slot425. The bool passed in and the bool returned are independent
    /// values.
    /// </summary>
    internal static bool Invoke(NativeEngineBridge.ReadBoolWithBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot471
{
    internal static void Invoke(NativeEngineBridge.BindTwoBoolsFn fn, IntPtr self, IntPtr handle, bool value1, bool value2) => fn(self, handle, value1, value2);
}

internal static class Slot472
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot473
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot474
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot476
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot477
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot478
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot479
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot481
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot483
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot484
{
    /// <summary>
    /// Same signature as Slot380 and Slot383, with three pointers after self in one unchecked
    /// order.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithTwoHandlesFn fn, IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2) => fn(self, handle, value1, value2);
}

internal static class Slot485
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot486
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot487
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot488
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot489
{
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot490
{
    internal static void Invoke(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class Slot491
{
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot492
{
    internal static void Invoke(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class Slot493
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot494
{
    internal static void Invoke(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot495
{
    /// <summary>
    /// A double goes in and a bool comes out. Int and float arguments widen to double implicitly;
    /// decimal needs an explicit cast.
    /// </summary>
    internal static bool Invoke(NativeEngineBridge.ReadBoolWithDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class Slot496
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot497
{
    internal static void Invoke(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot498
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot499
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot500
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot501
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot502
{
    /// <summary>
    /// The result is single precision, like Slot251 and Slot264. The caller widens it if a double
    /// is needed.
    /// </summary>
    internal static float Invoke(NativeEngineBridge.ReadFloatFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot503
{
    /// <summary>
    /// The parameter is float, so a double argument needs an explicit cast that rounds before fn
    /// ever sees the value.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindFloatFn fn, IntPtr self, IntPtr handle, float value) => fn(self, handle, value);
}

internal static class Slot504
{
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot505
{
    internal static void Invoke(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class Slot506
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot507
{
    /// <summary>
    /// Like every BindHandleFn class in this file, this passes handle and value through unchanged,
    /// with no zero check and no ownership handling.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}
