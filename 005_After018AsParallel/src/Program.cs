/*
 * Prints 0 to 9 sequentially, through PLINQ, then from randomly delayed tasks, contrasting the
 * output order.
 */
using System;
using System.Linq;
using System.Threading.Tasks;

namespace After018_AsParallel {
    class Program {
        static void Main(string[] args) {
            int[] data = Enumerable.Range(0, 10).ToArray();

            foreach (var item in data) {
                Console.WriteLine(item);
            }

            Console.WriteLine("NEXT");

            // Without AsOrdered, PLINQ may yield items out of order.
            foreach (var item in data.AsParallel()) {
                Console.WriteLine(item);
            }

            Console.WriteLine("NEXT");

            Random random = Random.Shared;

            foreach (var item in data.AsParallel()) {
                // Each task waits 1 to 99 ms, so printing follows completion order.
                Task.Factory.StartNew(() => {
                    Task.Delay(random.Next(1, 100)).Wait();
                    Console.WriteLine(item);
                });
            }

            // The tasks aren't awaited, so this wait lets them print before exit.
            Console.Read();
        }
    }
}
