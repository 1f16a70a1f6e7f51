using System;

namespace After020_Semaphore
{
    class MemoryHolderFoo
    {
        /// <summary>
        /// One Random instance shared by every MemoryHolderFoo, created once when the type
        /// initializes.
        /// </summary>
        static readonly Random seed = new Random();

        public int Buffer1;
        public int Buffer2;
        public long Buffer3;
        public MemoryHolderFoo()
        {
            Buffer1 = (int)seed.NextDouble();
            Buffer2 = (int)seed.NextDouble();
            Buffer3 = (long)seed.NextDouble();
        }
    }
}
