/*
 * Fills each new instance's two int fields and one long field with random values from one shared
 * generator.
 */
using System;

namespace After020_Semaphore
{
    class MemoryHolderFoo
    {
        /// <summary>
        /// The thread-safe Random shared by every MemoryHolderFoo.
        /// </summary>
        static readonly Random random = Random.Shared;

        public int Buffer1;
        public int Buffer2;
        public long Buffer3;
        public MemoryHolderFoo()
        {
            // Next and NextInt64 return non-negative values below their type's maximum, so these
            // fields never start negative.
            Buffer1 = random.Next();
            Buffer2 = random.Next();
            Buffer3 = random.NextInt64();
        }
    }
}
