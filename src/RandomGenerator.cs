/*
 * Gives whole numbers with both bounds included: RandomNumber(1, 2) returns 1 or 2.
 */
using System;

namespace Obsalin
{
    public class RandomGenerator
    {
        private static readonly Random random = new Random();

        public int RandomNumber(int min, int max) => random.Next(min, max + 1);
    }
}
