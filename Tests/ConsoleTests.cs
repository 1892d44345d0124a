/*
 * Runs the PassGenC console program in-process through reflection, captures what it writes, and
 * checks the printed passwords, the use of a dictionary file and the errors for missing input.
 * Each test passes option strings such as "-f:12" to Run and inspects the non-empty lines that
 * come back.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Tests
{
    public class ConsoleTests
    {
        // Runs PassGenC's own Main and returns the lines it prints.
        private static string[] Run(params string[] args)
        {
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                // Passing true makes GetType throw if the assembly or type cannot be found,
                // instead of returning null.
                Type program = Type.GetType("PassGenC.Program, PassGenC", true);
                // The args array is wrapped in an object[] so that it reaches Main as its single
                // string[] parameter rather than being spread as separate arguments.
                program.GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
            }
            finally
            {
                // Restored in finally so that an exception thrown by Main does not leave
                // Console.Out redirected for later tests.
                Console.SetOut(console);
            }
            // Blank lines are dropped, so the line counts in the tests count only printed text.
            return output.ToString().Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void PrintsCountPasswordsOfLengthWithForcedMinimums()
        {
            string[] lines = Run("-f:12", "-c:3", "-n:true", "-u:true");
            Assert.Equal(3, lines.Length);
            Assert.All(lines, l =>
            {
                Assert.Equal(12, l.Length);
                Assert.True(l.Count(char.IsDigit) >= 2 && l.Count(char.IsUpper) >= 2, l);
            });
        }

        [Fact]
        public void DictionaryFileGivesTheCharactersAndAMissingFileItsError()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "abc123\nxyz\n");
            string[] lines = Run("-f:20", "-c:2", "-d:" + path);
            File.Delete(path);
            Assert.Equal(2, lines.Length);
            Assert.All(lines, l => Assert.All(l, c => Assert.Contains(c, "abc123")));

            // The file was deleted above, so this run expects exactly one line naming the missing
            // file.
            string[] error = Run("-f:8", "-d:" + path);
            Assert.Single(error);
            Assert.Contains(Path.GetFileName(path), error[0]);
        }

        [Fact]
        public void NoArgumentPrintsTheErrorAndUsage()
        {
            string[] lines = Run();
            Assert.StartsWith("Erreur, aucun argument", lines[0]);
            Assert.StartsWith("PassGenC -f:nn", lines[1]);
        }
    }
}
