using System;

namespace Obsalin
{
    public class RandomGenerator
    {
        private static readonly Random Rnd = new Random();

        /// <summary>
        /// A whole number from min to max, both included.
        /// </summary>
        public int AbsoluteRand(int min, int max)
        {
            return Rnd.Next(min, max + 1);
        }
    }
}
