/*
 * Exposes static entry points to the engine: a challenge–response activation that sets licensing
 * flags, the engine profile, Android initialization, and native memory trimming and statistics.
 * Activate hashes the calling assembly and combines that hash with a fresh challenge. It hands the
 * encoded request to a caller-supplied delegate and checks the reply against the transformed
 * challenge. The remaining members forward to the NativeRuntime singleton.
 */
using System;
using System.Reflection;

using eLiteMap.Shared.Engine;

namespace Alravex.eLiteMap
{
    public static class SDK
    {
        public static void Activate(Delegate validationHandler)
        {
            // GetCallingAssembly returns the assembly whose method called Activate, so the digest
            // ties activation to that caller.
            var assembly = Assembly.GetCallingAssembly();
            Digest256 assemblyDigest = AssemblyHasher.Compute(assembly);

            Digest256 challenge = ChallengeGenerator.Create();
            Digest256 request = DigestMixer.Combine(challenge, assemblyDigest);
            object sign = SignEncoder.Encode(ref request);
            int resultSize = 0;

            // The delegate gets two arguments, and slot 1 starts at zero. DynamicInvoke copies
            // by-ref results back into the array, so a handler whose second parameter is ref or
            // out can report a size through it.
            object[] args = new object[2];
            args[0] = sign;
            args[1] = resultSize;

            byte[] result = (byte[])validationHandler.DynamicInvoke(args);
            resultSize = (int)args[1];

            Digest256 response = DigestMixer.Combine(ByteConverter.ToDigest256(result), assemblyDigest);
            // Both flags get the same result. Access is granted only when the reply, mixed with
            // the assembly hash, equals the transformed challenge.
            Licensing.HasAccess = Licensing.AuthorizationPending = Digest256Comparer.AreEqual(ChallengeTransform.Apply(challenge), response);
            Licensing._platformLicense = (uint)resultSize;
        }


        /// <summary>
        /// 現在のエンジンの動作モードを取得、設定する
        /// </summary>
        public static EngineProfile Profile
        {
            get
            { return (EngineProfile)NativeRuntime.Instance.Profile; }
            set
            { NativeRuntime.Instance.Profile = (int)value; }
        }

        /// <summary>
        /// JNIVMの初期化を行う
        /// </summary>
        /// <param name="javaEnv">(Java) Javaの環境ポインタ</param>
        /// <param name="assetManager">(Java) AndroidのAssetManagerをJNI形式で取得したオブジェクト</param>
        public static void InitAndroid(IntPtr javaEnv, IntPtr assetManager, string tempFileDirectry)
        {
            NativeRuntime.Instance.InitAndroid(javaEnv, assetManager, tempFileDirectry);
        }

        /// <summary>
        /// ネイティブ領域の未使用メモリ解放
        /// </summary>
        public static void TrimNativeMemory()
        {
            NativeRuntime.Instance.TrimNativeMemory();
        }

        /// <summary>
        /// malloc_info
        /// </summary>
        public static MallocInfo GetMallocInfo()
        {
            long[] sourcePtr = NativeRuntime.Instance.GetMallocInfo();
            // A null native array yields null rather than an empty MallocInfo.
            if (sourcePtr == null) return null;

            MallocInfo mi = new MallocInfo();
            mi.arena = sourcePtr[0];
            mi.ordblks = sourcePtr[1];
            mi.smblks = sourcePtr[2];
            mi.hblks = sourcePtr[3];
            mi.hblkhd = sourcePtr[4];
            mi.usmblks = sourcePtr[5];
            mi.fsmblks = sourcePtr[6];
            mi.uordblks = sourcePtr[7];
            mi.fordblks = sourcePtr[8];
            mi.keepcost = sourcePtr[9];
            return mi;
        }

        /// <summary>
        /// malloc_info
        /// </summary>
        public static string GetFullMallocInfo()
        {
            return NativeRuntime.Instance.GetFullMallocInfo();
        }
    }
}
