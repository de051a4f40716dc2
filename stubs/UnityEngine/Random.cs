// Stand-in for the Unity engine: Random, one seeded generator for the whole game.
namespace UnityEngine
{
    public static class Random
    {
        static System.Random _rng = new System.Random();

        // Unity's own member: the host calls it to make a run repeatable.
        public static void InitState(int seed) { _rng = new System.Random(seed); }

        // In [0, 1], both ends included (24-bit steps).
        public static float value { get { return (float)(_rng.Next(0x1000001) / (double)0x1000000); } }

        // Max is included.
        public static float Range(float min, float max) { return min + (max - min) * value; }

        // Max is excluded; with min > max the result lies in (max, min], as in Unity.
        public static int Range(int min, int max)
        {
            if (min < max) return _rng.Next(min, max);
            if (min > max) return _rng.Next(max + 1, min + 1);
            return min;
        }
    }
}
