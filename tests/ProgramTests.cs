/*
 * Runs each console program through ProgramRunner with typed input and checks the captured lines.
 * It also calls the two Logic types directly, telling them apart by an extern alias. Programs with
 * tasks either wait for a line count or have their lines sorted, because task order is not fixed.
 * Entry points are invoked by reflection, so a program's own exception reaches a test wrapped in
 * TargetInvocationException.
 */
extern alias Logic018;

using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;
using static Tests.ProgramRunner;

namespace Tests
{
    /// <summary>
    /// Console.SetIn and SetOut are process-wide, so the tests in this collection run one at a time
    /// rather than in parallel with each other.
    /// </summary>
    [Collection("Console")]
    public class ProgramTests
    {
        /// <summary>
        /// Expected lines "0" to "9" for ten numbered tasks, compared after sorting so run order
        /// does not matter.
        /// </summary>
        static readonly string[] Digits = Enumerable.Range(0, 10).Select(i => i.ToString()).ToArray();

        [Fact]
        public void After001_UpdatesNamesThroughCopiedReferenceAndNamedArguments()
        {
            // One newline of input is supplied; from an empty reader, ReadLine would return null
            // instead of an empty line.
            Assert.Equal(new[] { "John Doe", "Jane Doe", "Bob Smith", "Mark Jones" }, Run("001_After001", "\n"));
        }

        [Fact]
        public void After004_SetsPropertyAndCallsBothConstructorsThroughReflection()
        {
            Assert.Equal(new[] { "3", "4", "5" }, Run("002_After004", "\n"));
        }

        [Fact]
        public void After005_OpensTheManifestWithoutAndWithDispose()
        {
            string folder = Directory.CreateTempSubdirectory().FullName;
            string file = Path.Combine(folder, "test.manifest");
            // Ten characters, matching the "10" expected in five of the six lines.
            File.WriteAllText(file, "0123456789");
            string oldFolder = Environment.CurrentDirectory;
            // The current directory is also process-wide, so it is changed only inside the try and
            // restored in the finally.
            Environment.CurrentDirectory = folder;
            try
            {
                string[] lines = Run("003_After005", "\n");

                Assert.Equal(6, lines.Length);
                Assert.Equal("10", lines[0]);
                // Contains, not Equal, because the line may hold text around the full path.
                Assert.Contains(file, lines[1]);
                Assert.Equal(Enumerable.Repeat("10", 4), lines.Skip(2));
            }
            finally
            {
                Environment.CurrentDirectory = oldFolder;
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void After006_IndexesTheArrayFiveWays()
        {
            var once = new[] { "String 1", "String 2", "String 3" };
            // Five copies of the three strings, flattened in order into 15 expected lines.
            Assert.Equal(Enumerable.Repeat(once, 5).SelectMany(x => x), Run("004_After006", ""));
        }

        [Fact]
        public void After018AsParallel_PrintsInOrderThenParallelThenFromTasks()
        {
            // Tasks can still be writing after Main returns, so Capture polls for up to ten
            // seconds until 32 lines exist: 10 ordered, NEXT, 10 parallel, NEXT, 10 from tasks.
            string[] lines = Run("005_After018AsParallel", "\n", waitForLines: 32);

            Assert.Equal(32, lines.Length);
            Assert.Equal(Digits, lines.Take(10));
            Assert.Equal("NEXT", lines[10]);
            // The parallel block has no fixed order, so it is sorted before comparing.
            Assert.Equal(Digits, lines.Skip(11).Take(10).OrderBy(x => x));
            Assert.Equal("NEXT", lines[21]);
            Assert.Equal(Digits, lines.Skip(22).OrderBy(x => x));
        }

        [Fact]
        public void After020Semaphore_PrintsOneLineForEachTask()
        {
            // No line count is waited for, because Main returns only after Task.WaitAll.
            string[] lines = Run("006_After020Semaphore", "");

            // Splitting "Task 3: a b c" on space and colon yields "Task", "3", "", ..., so index 1
            // is the task number.
            Assert.Equal(Digits, lines.Select(line => line.Split(' ', ':')[1]).OrderBy(x => x));
        }

        [Fact]
        public void After033_RunsToItsEnd()
        {
            Assert.Empty(Run("007_After033", ""));
        }

        [Fact]
        public void After037NewVirtualOverride_CallsHiddenAndOverriddenNames()
        {
            // The last expected line is the assembly's full name, read here instead of written
            // out.
            string fullName = Assembly.Load("008_After037NewVirtualOverride").FullName;

            Assert.Equal(
                new[]
                {
                    "BaseClass", "DerivedOverride", "New", "Overwrite",
                    "BaseClass", "DerivedOverride", "BaseClass", "BaseClass",
                    "BaseClass", fullName
                },
                Run("008_After037NewVirtualOverride", "\n\n"));
        }

        [Fact]
        public void After009_ComparesAndAssigns()
        {
            Assert.Equal(
                new[] { "True", "False", "False", "True", "False", "True", "0", "4", "2", "-2" },
                Run("009_After009", "\n"));
        }

        [Fact]
        public void After013_FindsQuickFourWays()
        {
            Assert.Equal(Enumerable.Repeat("quick", 4), Run("011_After013", "\n"));
        }

        [Fact]
        public void Before006_RunsToItsEndSilently()
        {
            Assert.Empty(Run("012_Before006", ""));
        }

        [Fact]
        public void Before004_PrintsTheLegsOfTheAssignedDog()
        {
            Assert.Equal(new[] { "A dog has 4 legs" }, Run("013_Before004", ""));
        }

        [Fact]
        public void Before022Typed_EchoesNumbersUntilExitInAnyCase()
        {
            const string prompt = "Input a number or 'exit' to close:";

            // EXIT in capitals still ends the loop, so the prompt appears only twice.
            Assert.Equal(new[] { prompt, "You entered 5", "", prompt }, Run("014_Before022Typed", "5\nEXIT\n"));
        }

        [Theory]
        [InlineData("abc", typeof(FormatException))]
        [InlineData("256", typeof(OverflowException))]
        public void Before022Typed_EndsOnInputThatIsNoByte(string input, Type exception)
        {
            // "256" is one past byte.MaxValue, so its parse fails with OverflowException, while
            // "abc" fails with FormatException; either arrives as the inner exception.
            var thrown = Assert.Throws<TargetInvocationException>(() => Run("014_Before022Typed", input + "\n"));
            Assert.IsType(exception, thrown.InnerException);
        }

        [Fact]
        public void Before002_PrintsTheLegsEachConstructorSets()
        {
            Assert.Equal(new[] { "2", "4" }, Run("015_Before002", ""));
        }

        [Fact]
        public void Before018AsParallel_PrintsTheMilliseconds()
        {
            // Only the count is checked, and zero is allowed because a fast run can take under a
            // millisecond.
            Assert.True(long.Parse(Assert.Single(Run("016_Before018AsParallel", ""))) >= 0);
        }

        [Fact]
        public void After002_DisplaysEachAnimalThroughIAnimal()
        {
            Assert.Equal(
                new[]
                {
                    "Animal has 2 legs and makes this sound:", "<monkey sound/>!",
                    "Animal has 4 legs and makes this sound:", "woof!"
                },
                Run("017_After002", "\n"));
        }

        [Theory]
        [InlineData("1", "<monkey sound/>!")]
        [InlineData("2", "woof!")]
        public void Before008_VocalizesTheFavoriteAnimal(string answer, string sound)
        {
            Assert.Equal(
                new[] { "What is your favorite animal? 1=Monkey, 2=Dog", sound },
                Run("019_Before008", answer + "\n"));
        }

        [Fact]
        public void Before008_ThrowsOnAnAnswerThatIsNoNumber()
        {
            var thrown = Assert.Throws<TargetInvocationException>(() => Run("019_Before008", "dog\n"));
            Assert.IsType<FormatException>(thrown.InnerException);
        }

        [Fact]
        public void Before008_LoggerWritesEveryLevelButNoLogging()
        {
            // Capture runs a lambda instead of an entry point, so the logger can be called on its
            // own with empty input.
            string[] lines = Capture(() =>
            {
                Before008.Logger.Log(Before008.LogLevel.NoLogging, "hidden");
                Before008.Logger.Log(Before008.LogLevel.Simple, "shown");
            });

            Assert.Equal(new[] { "shown" }, lines);
        }

        [Fact]
        public void After037WhileDoWhile_RunsTheDoWhileBodyOnce()
        {
            Assert.Equal(new[] { "This will execute once!" }, Run("020_After037WhileDoWhile", ""));
        }
    }

    /// <summary>
    /// These tests never touch the console, so they stay outside the Console collection.
    /// </summary>
    public class LogicTests
    {
        [Fact]
        public void After035WinMD_AddsThroughCalculator()
        {
            // Exact equality holds because 1.5, 2.25 and 3.75 are all exact binary fractions.
            Assert.Equal(3.75, After035_WinMD.Logic.Add(1.5, 2.25));
        }

        [Fact]
        public void After035WinMD_CopyAdds()
        {
            // The extern alias selects the second referenced assembly, whose type has the same
            // full name; without the alias, the name would be ambiguous.
            Assert.Equal(3.75, Logic018::After035_WinMD.Logic.Add(1.5, 2.25));
        }
    }
}
