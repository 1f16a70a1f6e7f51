/*
 * Ten tasks share a two-slot semaphore: each prints its number and three MemoryHolderFoo buffers,
 * then frees its slot, and Main waits for all ten.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace After020_Semaphore {
    class Program {
        static void Main(string[] args) {
            // Lets two tasks in at a time; the others wait until one releases it.
            SemaphoreSlim semaphore = new SemaphoreSlim(2);
            Task[] tasks = new Task[10];

            for (int i = 0; i < tasks.Length; i++) {
                // Copies i so each lambda prints its own number rather than the shared loop
                // variable.
                int number = i;
                tasks[i] = Task.Factory.StartNew(() => {
                    semaphore.Wait();
                    MemoryHolderFoo holder = new MemoryHolderFoo();
                    Console.WriteLine("Task {0}: {1} {2} {3}", number, holder.Buffer1, holder.Buffer2, holder.Buffer3);
                    semaphore.Release();
                });
            }

            Task.WaitAll(tasks);
        }
    }
}
