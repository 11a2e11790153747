using System;

// Call proxies of Engine.LiteMap.cs: each invokes the engine entry it is handed with the
// platform handle and the converted arguments, and returns the entry's result.

internal static class hdh
{
    internal static double acgo(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hdi
{
    internal static void acgq(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class hdj
{
    internal static IntPtr acgs(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hdk
{
    internal static void acgu(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class hdl
{
    internal static IntPtr acgw(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class hdm
{
    internal static IntPtr acgy(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hdo
{
    internal static bool achc(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hdp
{
    internal static void ache(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class hdq
{
    internal static IntPtr achg(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class hdr
{
    internal static void achi(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class hds
{
    internal static IntPtr achk(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hdt
{
    internal static void achm(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class hdu
{
    internal static bool acho(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hdv
{
    internal static void achq(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class hdw
{
    internal static int achs(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hdx
{
    internal static void achu(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class hdy
{
    internal static double achw(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hdz
{
    internal static IntPtr achy(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class hea
{
    internal static void acia(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class heb
{
    internal static IntPtr acic(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hec
{
    internal static IntPtr acie(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class hed
{
    internal static IntPtr acig(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hee
{
    internal static void acii(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class hef
{
    internal static IntPtr acik(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class heg
{
    internal static void acim(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class heh
{
    internal static IntPtr acio(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hei
{
    internal static int aciq(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hej
{
    internal static void acis(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class hek
{
    internal static int aciu(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hel
{
    internal static void aciw(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class hem
{
    internal static double aciy(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hen
{
    internal static void acja(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class heo
{
    internal static int acjc(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hep
{
    internal static void acje(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class heq
{
    internal static int acjg(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class her
{
    internal static void acji(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class hes
{
    internal static int acjk(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class het
{
    internal static void acjm(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class heu
{
    internal static double acjo(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hev
{
    internal static void acjq(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class hew
{
    internal static IntPtr acjs(NativeEngineBridge.ReadHandleWithDoubleHandleFn fn, IntPtr self, IntPtr handle, double value1, IntPtr value2) => fn(self, handle, value1, value2);
}

internal static class hex
{
    internal static IntPtr acju(NativeEngineBridge.ReadHandleWithIntBoolFn fn, IntPtr self, IntPtr handle, int value1, bool value2) => fn(self, handle, value1, value2);
}

internal static class hey
{
    internal static IntPtr acjw(NativeEngineBridge.ReadHandleWithHandleIntBoolFn fn, IntPtr self, IntPtr handle, IntPtr value1, int value2, bool value3) => fn(self, handle, value1, value2, value3);
}

internal static class hez
{
    internal static void acjy(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class hfa
{
    internal static IntPtr acka(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hfb
{
    internal static IntPtr ackc(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hfc
{
    internal static void acke(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class hfd
{
    internal static void ackg(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class hfe
{
    internal static IntPtr acki(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hff
{
    internal static double ackk(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hfg
{
    internal static double ackm(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hfh
{
    internal static double acko(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hfi
{
    internal static IntPtr ackq(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class hfj
{
    internal static IntPtr acks(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hfl
{
    internal static bool ackw(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hfm
{
    internal static void acky(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class hfn
{
    internal static IntPtr acla(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class hfo
{
    internal static int aclc(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hfp
{
    internal static IntPtr acle(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class hfr
{
    internal static IntPtr acli(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class hfs
{
    internal static IntPtr aclk(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hfu
{
    internal static int aclo(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hfv
{
    internal static void aclq(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class hfw
{
    internal static double acls(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hfx
{
    internal static void aclu(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class hfy
{
    internal static void aclw(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class hfz
{
    internal static double acly(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hga
{
    internal static void acma(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class hgb
{
    internal static double acmc(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hgc
{
    internal static IntPtr acme(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class hgd
{
    internal static IntPtr acmg(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hgf
{
    internal static IntPtr acmk(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class hgg
{
    internal static IntPtr acmm(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hgi
{
    internal static IntPtr acmq(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class hgj
{
    internal static int acms(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hgk
{
    internal static void acmu(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class hgl
{
    internal static int acmw(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hgm
{
    internal static void acmy(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class hgn
{
    internal static IntPtr acna(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class hgo
{
    internal static int acnc(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hgp
{
    internal static void acne(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class hgq
{
    internal static IntPtr acng(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hgs
{
    internal static IntPtr acnk(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hgu
{
    internal static void acno(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class hgv
{
    internal static double acnq(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hgw
{
    internal static void acns(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class hgx
{
    internal static double acnu(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hgy
{
    internal static void acnw(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class hgz
{
    internal static int acny(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hha
{
    internal static IntPtr acoa(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class hhc
{
    internal static void acoe(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hhd
{
    internal static IntPtr acog(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hhf
{
    internal static int acok(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hhg
{
    internal static void acom(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class hhh
{
    internal static IntPtr acoo(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class hhi
{
    internal static IntPtr acoq(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hhk
{
    internal static double acou(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hhl
{
    internal static void acow(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class hhm
{
    internal static int acoy(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hhn
{
    internal static void acpa(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class hho
{
    internal static double acpc(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hhp
{
    internal static void acpe(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class hhq
{
    internal static double acpg(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hhr
{
    internal static void acpi(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class hhs
{
    internal static IntPtr acpk(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class hht
{
    internal static IntPtr acpm(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class hhu
{
    internal static void acpo(NativeEngineBridge.BindIntHandleFn fn, IntPtr self, IntPtr handle, int value1, IntPtr value2) => fn(self, handle, value1, value2);
}

internal static class hhv
{
    internal static bool acpq(NativeEngineBridge.ReadBoolWithIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class hhw
{
    internal static void acps(NativeEngineBridge.BindIntBoolFn fn, IntPtr self, IntPtr handle, int value1, bool value2) => fn(self, handle, value1, value2);
}

internal static class hhx
{
    internal static bool acpu(NativeEngineBridge.ReadBoolWithIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class hhy
{
    internal static void acpw(NativeEngineBridge.BindIntBoolFn fn, IntPtr self, IntPtr handle, int value1, bool value2) => fn(self, handle, value1, value2);
}

internal static class hhz
{
    internal static bool acpy(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hia
{
    internal static void acqa(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class hib
{
    internal static IntPtr acqc(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class hid
{
    internal static void acqg(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class hie
{
    internal static double acqi(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hif
{
    internal static void acqk(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class hig
{
    internal static IntPtr acqm(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hih
{
    internal static void acqo(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class hii
{
    internal static int acqq(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hij
{
    internal static void acqs(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class hik
{
    internal static int acqu(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hil
{
    internal static IntPtr acqw(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class him
{
    internal static void acqy(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class hin
{
    internal static int acra(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hio
{
    internal static double acrc(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hip
{
    internal static void acre(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class hiq
{
    internal static int acrg(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class hir
{
    internal static void acri(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}
