internal partial class RandomSource
{
    // Other names under which the generator reaches its own samplers.

    private static class RandomSampler
    {
        public static int spz(RandomSource source) => source.InternalSample();
    }

    private static class RandomSourceDouble
    {
        public static double sqb(RandomSource source) => source.SampleReal();
    }

    private static class RandomSourceLong
    {
        public static double sqd(RandomSource source) => source.GetSampleForLargeRange();
    }
}
