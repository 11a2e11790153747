/*
 * Each class below holds one static Invoke that forwards a call to the delegate fn. Arguments keep
 * their exact order: self first, then, in most shapes, handle, then the typed values. Whatever fn
 * returns comes back without conversion; void shapes return nothing. No class has fields, so calls
 * share no state here and this code imposes no call order. Nothing is caught or checked. A null fn
 * throws NullReferenceException when invoked, and any exception raised by fn reaches the caller
 * unchanged.
 */
using System;

// Call proxies of NativeEngineBridge.4.cs: each invokes the engine entry it is handed with the
// platform handle and the converted arguments, and returns the entry's result.

internal static class Slot243
{
    /// <summary>
    /// The bool from fn is returned as it is. Neither self nor handle is compared with IntPtr.Zero,
    /// so a zero handle reaches fn unchanged and fn alone decides what follows.
    /// </summary>
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot244
{
    /// <summary>
    /// Same (self, handle) pair as Slot243, plus the bool to send. With no return value, any effect
    /// of the call can only be seen through a later read or through an exception thrown by fn.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot245
{
    /// <summary>
    /// Signature and body match Slot243 exactly, so the same fn gives the same result through
    /// either class.
    /// </summary>
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot246
{
    internal static void Invoke(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot247
{
    /// <summary>
    /// The four ints go to fn by position, value1 to value4. Because all four share one type, two
    /// swapped at a call site still compile. For example, Invoke(fn, s, h, 1, 2, 3, 4) calls fn(s,
    /// h, 1, 2, 3, 4), while Invoke(fn, s, h, 2, 1, 3, 4) silently reverses the first two.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithFourIntsFn fn, IntPtr self, IntPtr handle, int value1, int value2, int value3, int value4) => fn(self, handle, value1, value2, value3, value4);
}

internal static class Slot249
{
    /// <summary>
    /// The IntPtr from fn comes back untouched. This method neither tests it against IntPtr.Zero
    /// nor releases or wraps it, so the caller decides how to treat a zero or a newly returned
    /// pointer.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot250
{
    /// <summary>
    /// handle and value are both IntPtr, so the compiler cannot catch them passed in swapped order.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot251
{
    /// <summary>
    /// The result stays a float. A caller may widen it to double implicitly, but nothing here
    /// widens it.
    /// </summary>
    internal static float Invoke(NativeEngineBridge.ReadFloatFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot252
{
    /// <summary>
    /// The parameter is float, so a caller holding a double must cast explicitly, because C# has no
    /// implicit double-to-float conversion. That cast rounds: 0.1 becomes the nearest float, not
    /// exactly 0.1.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindFloatFn fn, IntPtr self, IntPtr handle, float value) => fn(self, handle, value);
}

internal static class Slot253
{
    /// <summary>
    /// The double from fn is returned without conversion or rounding in this method.
    /// </summary>
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot254
{
    /// <summary>
    /// An int or float argument converts to double implicitly. A caller passing 3 sends 3.0 to fn.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class Slot255
{
    /// <summary>
    /// The int from fn is returned with no range check, so negative values or any other int reach
    /// the caller unchanged.
    /// </summary>
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot256
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot258
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot259
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot260
{
    /// <summary>
    /// Same shape and body as Slot253, so one fn yields the same double through either class.
    /// </summary>
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot261
{
    internal static void Invoke(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class Slot262
{
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot263
{
    internal static void Invoke(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class Slot264
{
    internal static float Invoke(NativeEngineBridge.ReadFloatFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot265
{
    /// <summary>
    /// Like Slot252, this takes float, so double values need an explicit, rounding cast at the call
    /// site.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindFloatFn fn, IntPtr self, IntPtr handle, float value) => fn(self, handle, value);
}

internal static class Slot266
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot267
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot268
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot270
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot271
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot272
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot273
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot274
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot275
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot277
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot279
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot280
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot281
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot282
{
    /// <summary>
    /// Only self is passed, with no handle. This shape cannot hand fn anything beyond that one
    /// pointer.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot283
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot284
{
    internal static void Invoke(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot285
{
    /// <summary>
    /// The int follows handle and is not bounds-checked here, so a negative or out-of-range value
    /// reaches fn exactly as given.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot286
{
    /// <summary>
    /// The int comes before the IntPtr. Since C# has no implicit conversion between int and IntPtr,
    /// swapping these two fails to compile instead of passing silently.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindIntHandleFn fn, IntPtr self, IntPtr handle, int value1, IntPtr value2) => fn(self, handle, value1, value2);
}

internal static class Slot287
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot288
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot289
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot290
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot291
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot292
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot295
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot296
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot297
{
    internal static void Invoke(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot298
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot299
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot300
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot301
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot302
{
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot303
{
    internal static void Invoke(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class Slot304
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot305
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot306
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot308
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot309
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot310
{
    /// <summary>
    /// Same single-pointer shape as Slot282 and Slot287. Each call goes to fn again, and nothing is
    /// cached between calls.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot311
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot312
{
    /// <summary>
    /// value1 is an IntPtr and value2 a bool. C# has no implicit int-to-bool conversion, so a 0 or
    /// 1 held as an int must be turned into true or false by the caller before calling.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindHandleBoolFn fn, IntPtr self, IntPtr handle, IntPtr value1, bool value2) => fn(self, handle, value1, value2);
}

internal static class Slot313
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot314
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot315
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot317
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot320
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot321
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot323
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot324
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot325
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot326
{
    /// <summary>
    /// Slot326, Slot327 and Slot328 share one signature and one body. They differ only in the fn
    /// each caller passes in; the int is forwarded unchecked in all three.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot327
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot328
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot330
{
    /// <summary>
    /// Three ints with the same ordering hazard as Slot247. Invoke(fn, s, h, 10, 20, 30) calls
    /// fn(s, h, 10, 20, 30).
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithThreeIntsFn fn, IntPtr self, IntPtr handle, int value1, int value2, int value3) => fn(self, handle, value1, value2, value3);
}

internal static class Slot331
{
    /// <summary>
    /// The two ints can be swapped silently, but the trailing IntPtr cannot trade places with
    /// either of them without a compile error.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindTwoIntsHandleFn fn, IntPtr self, IntPtr handle, int value1, int value2, IntPtr value3) => fn(self, handle, value1, value2, value3);
}

internal static class Slot332
{
    /// <summary>
    /// The int result comes from fn for each call with handle and the two ints. Nothing is stored,
    /// so repeating the same inputs calls fn again.
    /// </summary>
    internal static int Invoke(NativeEngineBridge.ReadIntWithTwoIntsFn fn, IntPtr self, IntPtr handle, int value1, int value2) => fn(self, handle, value1, value2);
}

internal static class Slot334
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot335
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot336
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot337
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot338
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot339
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot340
{
    /// <summary>
    /// Same (int, IntPtr) order as Slot286. A caller passing them the other way round gets a
    /// compile error.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindIntHandleFn fn, IntPtr self, IntPtr handle, int value1, IntPtr value2) => fn(self, handle, value1, value2);
}

internal static class Slot342
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot343
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot344
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot345
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot346
{
    internal static void Invoke(NativeEngineBridge.BindHandleBoolFn fn, IntPtr self, IntPtr handle, IntPtr value1, bool value2) => fn(self, handle, value1, value2);
}

internal static class Slot347
{
    /// <summary>
    /// Neither takes nor returns a value beyond self and handle. The only results visible here are
    /// normal return or an exception from fn.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot348
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot349
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot350
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot351
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot352
{
    internal static void Invoke(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot353
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot354
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot355
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot356
{
    /// <summary>
    /// The four ints can be reordered silently. A bool placed among them fails to compile, since
    /// int and bool do not convert to each other.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithFourIntsBoolFn fn, IntPtr self, IntPtr handle, int value1, int value2, int value3, int value4, bool value5) => fn(self, handle, value1, value2, value3, value4, value5);
}

internal static class Slot357
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot358
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot359
{
    /// <summary>
    /// The int argument goes in and a long comes out. The result is not narrowed here, so values
    /// outside int range come back intact.
    /// </summary>
    internal static long Invoke(NativeEngineBridge.ReadLongWithIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot360
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot362
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot363
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot364
{
    /// <summary>
    /// Same bool-read shape as Slot243, Slot283 and Slot296. No default value is used; the caller
    /// always gets fn's bool.
    /// </summary>
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot365
{
    internal static void Invoke(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot366
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot367
{
    internal static void Invoke(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot368
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot369
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot370
{
    /// <summary>
    /// Like every ReadHandleFn class in this file, this returns fn's IntPtr with no zero check and
    /// no ownership handling.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}
