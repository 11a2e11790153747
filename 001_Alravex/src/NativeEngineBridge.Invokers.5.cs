using System;

// Call proxies of NativeEngineBridge.5.cs: each invokes the engine entry it is handed with the
// platform handle and the converted arguments, and returns the entry's result.

internal static class Slot371
{
    internal static void advy(NativeEngineBridge.BindFourDoublesFn fn, IntPtr self, IntPtr handle, double value1, double value2, double value3, double value4) => fn(self, handle, value1, value2, value3, value4);
}

internal static class Slot372
{
    internal static IntPtr adwa(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot374
{
    internal static void adwe(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot375
{
    internal static int adwg(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot376
{
    internal static IntPtr adwi(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot377
{
    internal static void adwk(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot378
{
    internal static IntPtr adwm(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot379
{
    internal static void adwo(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot380
{
    internal static IntPtr adwq(NativeEngineBridge.ReadHandleWithTwoHandlesFn fn, IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2) => fn(self, handle, value1, value2);
}

internal static class Slot381
{
    internal static IntPtr adws(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot382
{
    internal static void adwu(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot383
{
    internal static IntPtr adww(NativeEngineBridge.ReadHandleWithTwoHandlesFn fn, IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2) => fn(self, handle, value1, value2);
}

internal static class Slot384
{
    internal static IntPtr adwy(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot385
{
    internal static void adxa(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot386
{
    internal static IntPtr adxc(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot387
{
    internal static void adxe(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot388
{
    internal static IntPtr adxg(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot389
{
    internal static IntPtr adxi(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot390
{
    internal static void adxk(NativeEngineBridge.BindTwoHandlesFn fn, IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2) => fn(self, handle, value1, value2);
}

internal static class Slot391
{
    internal static void adxm(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot392
{
    internal static int adxo(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot393
{
    internal static IntPtr adxq(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot394
{
    internal static IntPtr adxs(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot395
{
    internal static IntPtr adxu(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot396
{
    internal static IntPtr adxw(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot398
{
    internal static IntPtr adya(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot399
{
    internal static void adyc(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot400
{
    internal static IntPtr adye(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot401
{
    internal static void adyg(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot402
{
    internal static IntPtr adyi(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot403
{
    internal static void adyk(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot404
{
    internal static void adym(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot405
{
    internal static IntPtr adyo(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot406
{
    internal static IntPtr adyq(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot407
{
    internal static void adys(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot408
{
    internal static IntPtr adyu(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot409
{
    internal static void adyw(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot410
{
    internal static IntPtr adyy(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot411
{
    internal static void adza(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot412
{
    internal static IntPtr adzc(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot413
{
    internal static void adze(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot414
{
    internal static int adzg(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot415
{
    internal static void adzi(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot416
{
    internal static IntPtr adzk(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot418
{
    internal static IntPtr adzo(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot419
{
    internal static void adzq(NativeEngineBridge.BindFourDoublesFn fn, IntPtr self, IntPtr handle, double value1, double value2, double value3, double value4) => fn(self, handle, value1, value2, value3, value4);
}

internal static class Slot420
{
    internal static IntPtr adzs(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot421
{
    internal static bool adzu(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot422
{
    internal static void adzw(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot423
{
    internal static int adzy(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot424
{
    internal static void aeaa(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot425
{
    internal static bool aeac(NativeEngineBridge.ReadBoolWithBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot426
{
    internal static void aeae(NativeEngineBridge.BindTwoBoolsFn fn, IntPtr self, IntPtr handle, bool value1, bool value2) => fn(self, handle, value1, value2);
}

internal static class Slot428
{
    internal static IntPtr aeai(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot429
{
    internal static bool aeak(NativeEngineBridge.ReadBoolWithHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot430
{
    internal static IntPtr aeam(NativeEngineBridge.ReadHandleWithLongBoolFn fn, IntPtr self, IntPtr handle, long value1, bool value2) => fn(self, handle, value1, value2);
}

internal static class Slot431
{
    internal static IntPtr aeao(NativeEngineBridge.ReadHandleWithLongBoolFn fn, IntPtr self, IntPtr handle, long value1, bool value2) => fn(self, handle, value1, value2);
}

internal static class Slot433
{
    internal static void aeas(NativeEngineBridge.BindTwoLongsFn fn, IntPtr self, IntPtr handle, long value1, long value2) => fn(self, handle, value1, value2);
}

internal static class Slot434
{
    internal static long aeau(NativeEngineBridge.ReadLongWithLongTwoHandlesLongTwoHandlesFn fn, IntPtr self, IntPtr handle, long value1, IntPtr value2, IntPtr value3, long value4, IntPtr value5, IntPtr value6) => fn(self, handle, value1, value2, value3, value4, value5, value6);
}

internal static class Slot435
{
    internal static long aeaw(NativeEngineBridge.ReadLongWithLongTwoHandlesLongTwoHandlesFn fn, IntPtr self, IntPtr handle, long value1, IntPtr value2, IntPtr value3, long value4, IntPtr value5, IntPtr value6) => fn(self, handle, value1, value2, value3, value4, value5, value6);
}

internal static class Slot436
{
    internal static bool aeay(NativeEngineBridge.ReadBoolWithFourHandlesThreeBoolsFn fn, IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2, IntPtr value3, IntPtr value4, bool value5, bool value6, bool value7) => fn(self, handle, value1, value2, value3, value4, value5, value6, value7);
}

internal static class Slot438
{
    internal static IntPtr aebc(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot439
{
    internal static IntPtr aebe(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot440
{
    internal static IntPtr aebg(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot441
{
    internal static double aebi(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot442
{
    internal static IntPtr aebk(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot444
{
    internal static bool aebo(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot446
{
    internal static IntPtr aebs(NativeEngineBridge.ReadHandleWithHandleFourDoublesHandleFn fn, IntPtr self, IntPtr handle, IntPtr value1, double value2, double value3, double value4, double value5, IntPtr value6) => fn(self, handle, value1, value2, value3, value4, value5, value6);
}

internal static class Slot447
{
    internal static IntPtr aebu(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot448
{
    internal static void aebw(NativeEngineBridge.BindFourDoublesFn fn, IntPtr self, IntPtr handle, double value1, double value2, double value3, double value4) => fn(self, handle, value1, value2, value3, value4);
}

internal static class Slot449
{
    internal static IntPtr aeby(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot450
{
    internal static void aeca(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class Slot451
{
    internal static double aecc(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot452
{
    internal static void aece(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot453
{
    internal static IntPtr aecg(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot455
{
    internal static IntPtr aeck(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot456
{
    internal static int aecm(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot457
{
    internal static void aeco(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot458
{
    internal static IntPtr aecq(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot460
{
    internal static IntPtr aecu(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot461
{
    internal static void aecw(NativeEngineBridge.SubmitIntHandleFn fn, IntPtr self, int value1, IntPtr value2) => fn(self, value1, value2);
}

internal static class Slot462
{
    internal static IntPtr aecy(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot464
{
    internal static IntPtr aedc(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot465
{
    internal static void aede(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot466
{
    internal static IntPtr aedg(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot467
{
    internal static IntPtr aedi(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot468
{
    internal static int aedk(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot469
{
    internal static void aedm(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot470
{
    internal static bool aedo(NativeEngineBridge.ReadBoolWithBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot471
{
    internal static void aedq(NativeEngineBridge.BindTwoBoolsFn fn, IntPtr self, IntPtr handle, bool value1, bool value2) => fn(self, handle, value1, value2);
}

internal static class Slot472
{
    internal static IntPtr aeds(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot473
{
    internal static IntPtr aedu(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot474
{
    internal static IntPtr aedw(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot476
{
    internal static IntPtr aeea(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot477
{
    internal static IntPtr aeec(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot478
{
    internal static void aeee(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot479
{
    internal static IntPtr aeeg(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot481
{
    internal static IntPtr aeek(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot483
{
    internal static IntPtr aeeo(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot484
{
    internal static IntPtr aeeq(NativeEngineBridge.ReadHandleWithTwoHandlesFn fn, IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2) => fn(self, handle, value1, value2);
}

internal static class Slot485
{
    internal static IntPtr aees(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot486
{
    internal static int aeeu(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot487
{
    internal static IntPtr aeew(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot488
{
    internal static void aeey(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot489
{
    internal static double aefa(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot490
{
    internal static void aefc(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class Slot491
{
    internal static double aefe(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot492
{
    internal static void aefg(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class Slot493
{
    internal static bool aefi(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot494
{
    internal static void aefk(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot495
{
    internal static bool aefm(NativeEngineBridge.ReadBoolWithDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class Slot496
{
    internal static bool aefo(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot497
{
    internal static void aefq(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot498
{
    internal static IntPtr aefs(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot499
{
    internal static bool aefu(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot500
{
    internal static int aefw(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot501
{
    internal static void aefy(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot502
{
    internal static float aega(NativeEngineBridge.ReadFloatFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot503
{
    internal static void aegc(NativeEngineBridge.BindFloatFn fn, IntPtr self, IntPtr handle, float value) => fn(self, handle, value);
}

internal static class Slot504
{
    internal static double aege(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot505
{
    internal static void aegg(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class Slot506
{
    internal static IntPtr aegi(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot507
{
    internal static void aegk(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}
