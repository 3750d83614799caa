/*
 * Runs each sample program's own entry point in the test process through Run, then checks the text
 * it wrote. Run swaps standard output, error and input for in-memory readers and writers and puts
 * the real ones back afterward, even when Main throws. Some tests first build a temporary folder
 * of files and pass its path or make it the current directory, then delete it in a finally block.
 * The last theory calls the e-mail check directly on inputs beyond the program's own samples.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Strings;
using Xunit;

// The console and the current folder are one for the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Runs each program's own Main as built, with an empty standard input and the console captured.
    /// </summary>
    public class ProgramTests
    {
        private static (string Out, string Error) Run(string assemblyName, params string[] args)
        {
            // The real console streams are kept so the finally block can restore them; otherwise
            // later tests and the runner would keep writing into this test's writers.
            TextWriter stdout = Console.Out, stderr = Console.Error;
            TextReader stdin = Console.In;
            StringWriter output = new StringWriter(), error = new StringWriter();
            Console.SetOut(output);
            Console.SetError(error);
            // An empty reader makes any console read return end-of-input at once instead of
            // waiting on the real keyboard.
            Console.SetIn(new StringReader(""));
            try
            {
                // The entry point is static, so the target is null; wrapping args in an object
                // array passes the whole string array as Main's one argument. An exception from
                // Main reaches the caller wrapped in a TargetInvocationException.
                Assembly.Load(assemblyName).EntryPoint.Invoke(null, new object[] { args });
            }
            finally
            {
                Console.SetOut(stdout);
                Console.SetError(stderr);
                Console.SetIn(stdin);
            }
            // Line endings are normalized to "\n" so the expected strings match on every platform.
            return (output.ToString().Replace("\r\n", "\n"), error.ToString().Replace("\r\n", "\n"));
        }

        [Fact]
        public void OutParametersChangeTheCallersVariablesOnlyThroughOut()
        {
            Assert.Equal("zero ONE TWO\nzero one two\n", Run("OutParameters").Out);
        }

        [Fact]
        public void HelloWorld1PrintsHelloWorld()
        {
            Assert.Equal("Hello World!\n", Run("HelloWorld1").Out);
        }

        [Fact]
        public void OverloadingPicksTheOverloadByArgumentCount()
        {
            Assert.Equal("Looking up by first and last name.\nLooking up by social security number.\n", Run("Overloading").Out);
        }

        [Fact]
        public void ParameterPassingChangesTheValueOnlyByReference()
        {
            Assert.Equal("Original value of s: Original Value\nAfter pass by value: Original Value\nAfter pass by reference: Changed Value\n",
                Run("ParameterPassing").Out);
        }

        [Fact]
        public void HelloWorldReadsEachStaticStatusThroughItsClass()
        {
            Assert.Equal("Dogs: Fido, Rexx\nDog Status: OK\nMastodon Status: Extinct\n", Run("HelloWorld").Out);
        }

        [Fact]
        public async Task ControlStructuresEndsQuietlyInAFolderOfFiles()
        {
            // The demo runs with a fresh current folder holding exactly two small text files.
            DirectoryInfo folder = Directory.CreateTempSubdirectory();
            string current = Directory.GetCurrentDirectory();
            try
            {
                File.WriteAllText(Path.Combine(folder.FullName, "a.txt"), "a");
                File.WriteAllText(Path.Combine(folder.FullName, "b.txt"), "b");
                Directory.SetCurrentDirectory(folder.FullName);
                // A loop that never ends fails with a TimeoutException instead of hanging the run.
                (string output, _) = await Task.Run(() => Run("ControlStructures")).WaitAsync(TimeSpan.FromSeconds(5));
                // Passing means the demo finished within five seconds and printed nothing.
                Assert.Equal("", output);
            }
            finally
            {
                // The working folder is restored before the temporary one is deleted, so later
                // tests start from the usual directory.
                Directory.SetCurrentDirectory(current);
                folder.Delete(true);
            }
        }

        [Fact]
        public void ExceptionsCatchesTheSpecializedExceptionThenRunsFinally()
        {
            Assert.Equal("Specialized exception thrown.\nMessage: Specialized message here\nSpecial value: 21\nFinally block executing.\n",
                Run("Exceptions").Out);
        }

        [Fact]
        public void HelloWorld2CountsTheReadInsideTheWriteLine()
        {
            // Four lines that each end in "\n" split into five pieces, the last empty, so a length
            // of 5 means exactly four lines.
            string[] lines = Run("HelloWorld2").Out.Split('\n');
            Assert.Equal(5, lines.Length);
            Assert.Equal("Hello World", lines[0]);
            Assert.StartsWith("The time now is: ", lines[1]);
            // The third line depends on the day the test runs, so either text is accepted.
            Assert.Contains(lines[2], new[] { "TGIF!", "It is a non-Friday :(" });
            Assert.Equal("i: 0 Thing: 10 Access Counter: 1 UpdateCounter: 1", lines[3]);
        }

        [Fact]
        public void PlayListPrintsTheMp3PathsOfAFolderTreeSortedWithoutCase()
        {
            DirectoryInfo folder = Directory.CreateTempSubdirectory();
            try
            {
                string sub = folder.CreateSubdirectory("c").FullName;
                // Ordinally 'B' (66) sorts before 'a' (97), so expecting a.mp3 before B.mp3 checks
                // that case is ignored; the file in subfolder "c" comes last, and notes.txt must
                // not appear.
                string[] mp3s = { Path.Combine(folder.FullName, "a.mp3"), Path.Combine(folder.FullName, "B.mp3"), Path.Combine(sub, "x.mp3") };
                foreach (string path in mp3s.Append(Path.Combine(folder.FullName, "notes.txt")))
                    File.WriteAllText(path, "");

                (string output, string error) = Run("PlayList", folder.FullName);

                Assert.Equal(string.Concat(mp3s.Select(path => path + "\n")), output);
                Assert.Equal("", error);
            }
            finally
            {
                folder.Delete(true);
            }
        }

        [Fact]
        public void PlayListWithoutAFolderReportsTheExceptionOnStandardError()
        {
            (string output, string error) = Run("PlayList");

            Assert.Equal("", output);
            // With no folder argument the program writes nothing to standard output and reports
            // the failure on standard error.
            Assert.StartsWith("Exception: ", error);
        }

        [Fact]
        public void PolymorphismHidesTheNonVirtualMethodAndOverridesTheVirtualOne()
        {
            Assert.Equal(
                "Bichon Speak Not Virtual:Yip\nBichon Speak Virtual:Yip\nBichon Favorite Food:CheezyPoofs\n\n" +
                "Dog Speak Not Virtual:Bark\nDog Speak Virtual:Yip\nDog Favorite Food:CheezyPoofs\n\n" +
                "Mammal Speak Not Virtual:Indistinct Noise\nMammal Speak Virtual:Yip\nMammal Favorite Food:CheezyPoofs\n\n",
                Run("Polymorphism").Out);
        }

        [Fact]
        public void StringsRunsEachDemoAndChecksTheSampleAddresses()
        {
            string output = Run("Strings").Out;

            Assert.Contains("\nWord: delimited\n", output);
            Assert.Contains("\nIndexed string: T\n", output);
            Assert.Contains("\n10 character substring of string: This is a \n", output);
            Assert.Contains("\nString after replacements: Th1s 1s a sampl3 str1ng. It 1s d3l1m1t3d by th3 usual wh1t3 spac3.\n", output);
            // The 66-character sentence plus 100 copies of the 6-character " yeah " gives 66 + 600
            // = 666 characters, which the next line asserts so the expected text itself is
            // checked.
            string built = "This is a sample string. It is delimited by the usual white space." + string.Concat(Enumerable.Repeat(" yeah ", 100));
            Assert.Equal(666, built.Length);
            Assert.Contains("\nString Builder result: " + built + "\n", output);
            // The last sample starts with a space, hence the two spaces after "Testing:".
            Assert.EndsWith(
                "Testing: 23@foo.com Is Valid: True\nTesting: a.@foo.com Is Valid: False\nTesting: a-a@foo.com Is Valid: True\n" +
                "Testing: a_a@foo.com Is Valid: True\nTesting:  b@foo.c1m Is Valid: False\n",
                output);
        }

        /// <summary>
        /// Each rejected input breaks one part of the rule: empty, no '@', two '@', a one-letter
        /// last label, an empty piece between dots, and a trailing newline that \z rejects where $
        /// would allow it.
        /// </summary>
        [Theory]
        [InlineData("first.last@mail.foo.org", true)]
        [InlineData("", false)]
        [InlineData("a.foo.com", false)]
        [InlineData("a@b@foo.com", false)]
        [InlineData("a@foo.c", false)]
        [InlineData("a..a@foo.com", false)]
        [InlineData("a@foo.com\n", false)]
        public void CheckEmailAddressKeepsToTheRuleBeyondTheSamples(string emailAddress, bool valid)
        {
            Assert.Equal(valid, RegexSamples.CheckEmailAddress(emailAddress));
        }
    }
}
