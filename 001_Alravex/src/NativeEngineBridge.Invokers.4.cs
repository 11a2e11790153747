using System;

// Call proxies of NativeEngineBridge.4.cs: each invokes the engine entry it is handed with the
// platform handle and the converted arguments, and returns the entry's result.

internal static class Slot243
{
    internal static bool admc(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot244
{
    internal static void adme(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot245
{
    internal static bool admg(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot246
{
    internal static void admi(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot247
{
    internal static IntPtr admk(NativeEngineBridge.ReadHandleWithFourIntsFn fn, IntPtr self, IntPtr handle, int value1, int value2, int value3, int value4) => fn(self, handle, value1, value2, value3, value4);
}

internal static class Slot249
{
    internal static IntPtr admo(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot250
{
    internal static void admq(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot251
{
    internal static float adms(NativeEngineBridge.ReadFloatFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot252
{
    internal static void admu(NativeEngineBridge.BindFloatFn fn, IntPtr self, IntPtr handle, float value) => fn(self, handle, value);
}

internal static class Slot253
{
    internal static double admw(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot254
{
    internal static void admy(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class Slot255
{
    internal static int adna(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);

    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot256
{
    internal static void adnc(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);

    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot258
{
    internal static int adng(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot259
{
    internal static void adni(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot260
{
    internal static double adnk(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot261
{
    internal static void adnm(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class Slot262
{
    internal static double adno(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot263
{
    internal static void adnq(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class Slot264
{
    internal static float adns(NativeEngineBridge.ReadFloatFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot265
{
    internal static void adnu(NativeEngineBridge.BindFloatFn fn, IntPtr self, IntPtr handle, float value) => fn(self, handle, value);
}

internal static class Slot266
{
    internal static int adnw(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot267
{
    internal static void adny(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot268
{
    internal static IntPtr adoa(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot270
{
    internal static IntPtr adoe(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot271
{
    internal static void adog(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot272
{
    internal static IntPtr adoi(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot273
{
    internal static void adok(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot274
{
    internal static IntPtr adom(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot275
{
    internal static void adoo(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot277
{
    internal static IntPtr ados(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot279
{
    internal static void adow(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot280
{
    internal static IntPtr adoy(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot281
{
    internal static void adpa(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot282
{
    internal static IntPtr adpc(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot283
{
    internal static bool adpe(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot284
{
    internal static void adpg(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot285
{
    internal static IntPtr adpi(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot286
{
    internal static void adpk(NativeEngineBridge.BindIntHandleFn fn, IntPtr self, IntPtr handle, int value1, IntPtr value2) => fn(self, handle, value1, value2);
}

internal static class Slot287
{
    internal static IntPtr adpm(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot288
{
    internal static int adpo(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot289
{
    internal static void adpq(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot290
{
    internal static int adps(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot291
{
    internal static void adpu(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot292
{
    internal static IntPtr adpw(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot295
{
    internal static void adqc(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot296
{
    internal static bool adqe(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot297
{
    internal static void adqg(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot298
{
    internal static int adqi(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot299
{
    internal static void adqk(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot300
{
    internal static int adqm(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot301
{
    internal static void adqo(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot302
{
    internal static double adqq(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot303
{
    internal static void adqs(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class Slot304
{
    internal static int adqu(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot305
{
    internal static void adqw(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot306
{
    internal static IntPtr adqy(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot308
{
    internal static int adrc(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot309
{
    internal static void adre(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot310
{
    internal static IntPtr adrg(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot311
{
    internal static IntPtr adri(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot312
{
    internal static void adrk(NativeEngineBridge.BindHandleBoolFn fn, IntPtr self, IntPtr handle, IntPtr value1, bool value2) => fn(self, handle, value1, value2);
}

internal static class Slot313
{
    internal static IntPtr adrm(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot314
{
    internal static void adro(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot315
{
    internal static IntPtr adrq(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot317
{
    internal static int adru(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot320
{
    internal static IntPtr adsa(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot321
{
    internal static IntPtr adsc(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot323
{
    internal static IntPtr adsg(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot324
{
    internal static void adsi(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot325
{
    internal static int adsk(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot326
{
    internal static IntPtr adsm(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot327
{
    internal static IntPtr adso(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot328
{
    internal static IntPtr adsq(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot330
{
    internal static IntPtr adsu(NativeEngineBridge.ReadHandleWithThreeIntsFn fn, IntPtr self, IntPtr handle, int value1, int value2, int value3) => fn(self, handle, value1, value2, value3);
}

internal static class Slot331
{
    internal static void adsw(NativeEngineBridge.BindTwoIntsHandleFn fn, IntPtr self, IntPtr handle, int value1, int value2, IntPtr value3) => fn(self, handle, value1, value2, value3);
}

internal static class Slot332
{
    internal static int adsy(NativeEngineBridge.ReadIntWithTwoIntsFn fn, IntPtr self, IntPtr handle, int value1, int value2) => fn(self, handle, value1, value2);
}

internal static class Slot334
{
    internal static IntPtr adtc(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot335
{
    internal static void adte(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot336
{
    internal static void adtg(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot337
{
    internal static void adti(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot338
{
    internal static int adtk(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot339
{
    internal static void adtm(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot340
{
    internal static void adto(NativeEngineBridge.BindIntHandleFn fn, IntPtr self, IntPtr handle, int value1, IntPtr value2) => fn(self, handle, value1, value2);
}

internal static class Slot342
{
    internal static void adts(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot343
{
    internal static IntPtr adtu(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot344
{
    internal static int adtw(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot345
{
    internal static IntPtr adty(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot346
{
    internal static void adua(NativeEngineBridge.BindHandleBoolFn fn, IntPtr self, IntPtr handle, IntPtr value1, bool value2) => fn(self, handle, value1, value2);
}

internal static class Slot347
{
    internal static void aduc(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot348
{
    internal static IntPtr adue(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot349
{
    internal static IntPtr adug(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot350
{
    internal static void adui(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot351
{
    internal static bool aduk(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot352
{
    internal static void adum(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot353
{
    internal static int aduo(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot354
{
    internal static IntPtr aduq(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot355
{
    internal static IntPtr adus(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot356
{
    internal static IntPtr aduu(NativeEngineBridge.ReadHandleWithFourIntsBoolFn fn, IntPtr self, IntPtr handle, int value1, int value2, int value3, int value4, bool value5) => fn(self, handle, value1, value2, value3, value4, value5);
}

internal static class Slot357
{
    internal static IntPtr aduw(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot358
{
    internal static int aduy(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot359
{
    internal static long adva(NativeEngineBridge.ReadLongWithIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot360
{
    internal static IntPtr advc(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot362
{
    internal static int advg(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot363
{
    internal static void advi(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot364
{
    internal static bool advk(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot365
{
    internal static void advm(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot366
{
    internal static bool advo(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot367
{
    internal static void advq(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot368
{
    internal static IntPtr advs(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot369
{
    internal static IntPtr advu(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot370
{
    internal static IntPtr advw(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}
