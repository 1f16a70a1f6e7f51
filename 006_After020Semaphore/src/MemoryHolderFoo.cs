using System;

namespace After020_Semaphore
{
    class MemoryHolderFoo
    {
        /// <summary>
        /// The thread-safe Random shared by every MemoryHolderFoo.
        /// </summary>
        static readonly Random seed = Random.Shared;

        public int Buffer1;
        public int Buffer2;
        public long Buffer3;
        public MemoryHolderFoo()
        {
            Buffer1 = seed.Next();
            Buffer2 = seed.Next();
            Buffer3 = seed.NextInt64();
        }
    }
}
