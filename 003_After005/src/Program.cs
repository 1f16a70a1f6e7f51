/*
 * Finds the first file in the working directory whose path ends in "manifest" and prints its
 * length twice, in three ways. One leaves both streams open, so its second open fails with an
 * IOException that Main catches. Two and Three close each stream before reopening.
 */
using System;
using System.IO;
using System.Linq;

namespace After005
{
    class Program
    {
        static void Main(string[] args)
        {
            try
            {
                // Any exception other than IOException, such as no matching file, is not caught
                // and ends the program.
                One();
            }
            catch (IOException e)
            {
                Console.WriteLine(e.Message);
                // Releases the stream that One() left open, so Two() and Three() can open the file.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            Two();
            Three();
            Console.Read();
        }

        static void One()
        {
            var folder = Environment.CurrentDirectory;
            var files = Directory.GetFiles(folder);
            var file = files.First(x => x.EndsWith("manifest"));

            var fileStream = File.Open(file, FileMode.Open);
            Console.WriteLine(fileStream.Length);

            // File.Open with only a mode locks the file exclusively, and the first stream still
            // holds it, so this open throws.
            var fileStream2 = File.Open(file, FileMode.Open);
            Console.WriteLine(fileStream2.Length);
        }

        static void Two()
        {
            var folder = Environment.CurrentDirectory;
            var files = Directory.GetFiles(folder);
            var file = files.First(x => x.EndsWith("manifest"));

            var fileStream = File.Open(file, FileMode.Open);
            Console.WriteLine(fileStream.Length);
            // If the line above throws, this is skipped and the file stays locked.
            fileStream.Dispose();

            var fileStream2 = File.Open(file, FileMode.Open);
            Console.WriteLine(fileStream2.Length);
            fileStream2.Dispose();
        }

        static void Three()
        {
            var folder = Environment.CurrentDirectory;
            var files = Directory.GetFiles(folder);
            var file = files.First(x => x.EndsWith("manifest"));

            // The using block closes the stream even if an exception is thrown inside it.
            using (var fileStream = File.Open(file, FileMode.Open))
            {
                Console.WriteLine(fileStream.Length);
            }

            using (var fileStream2 = File.Open(file, FileMode.Open))
            {
                Console.WriteLine(fileStream2.Length);
            }
        }
    }
}
