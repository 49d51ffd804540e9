namespace com.sybase.afx.util {
    using System;

    /// <summary>
    /// This random is used to generating temporary table names (and such)
    /// See http://en.wikipedia.org/wiki/Random_number_generation for algorithm details
    /// </summary>
    public class FastRandom
    {
        /// <summary>
        /// Every parameterless instance takes the next value up, so instances made in the same
        /// millisecond still start from different seeds.
        /// </summary>
        private static int _seedFactory = GetCurrentTimeMillis();
        private int _seed;

        public FastRandom()
        {
            SetSeed(++_seedFactory);
        }
        public FastRandom(int seed)
        {
            SetSeed(seed);
        }
        public void SetSeed(int seed)
        {
            // The seed must not be zero, or the multiply-and-modulo step would return zero
            // forever; Abs(int.MinValue) overflows and throws.
            _seed = System.Math.Max(1, System.Math.Abs(seed));
        }
        public int NextInt()
        {
            // Lehmer step, seed = 16807 * seed mod (2^31 - 1); done in long so the product cannot
            // overflow. Seed 1 gives 16807.
            return _seed = (int)(16807L * _seed % 2147483647L);
        }
        public int NextInt(int min, int max)
        {
            // NextInt is always positive, so the result lies in [min, max]; e.g. min 0, max 9
            // takes the value mod 10.
            return (int)(min + NextInt() % (1 + max - min));
        }
        private static int GetCurrentTimeMillis()
        {

            /// System.currentTimeMillis() and DateTime.Now measures from very different initial
            /// reference points, therefore, the difference for DateTime.Now is
            /// calculated explicitly.

            DateTime start = new DateTime(1970, 1, 1);
            // Milliseconds since 1970 are far above int range; the cast keeps only the low 32
            // bits, which is fine for a seed.
            return (int)(long)((DateTime.Now - start).TotalMilliseconds);
        }
    }
}
