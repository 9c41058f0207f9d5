/*
 * Tests the program end to end: each test starts it as a separate process through Run, pipes in
 * typed lines and checks substrings of what it writes to standard output or standard error.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Xunit;

namespace Questao25.Tests
{
    public class ProgramTests
    {
        // Runs the built program as its own process, with the given lines piped to its standard input.
        static (string Output, string Error) Run(string input)
        {
            var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Questao25.dll"))
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                StandardOutputEncoding = Encoding.UTF8,
            };
            using var process = Process.Start(start);
            process.StandardInput.Write(input);
            // Closing input marks the end of the stream, so a read past the supplied lines gets no
            // more data instead of waiting forever.
            process.StandardInput.Close();
            // Standard error is drained asynchronously while standard output is read to its end,
            // so neither pipe can fill up and stall the child.
            var error = process.StandardError.ReadToEndAsync();
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return (output, error.Result);
        }

        [Fact]
        public void PrintsTheResultForTheSequenceFromTheFirstToTheSecondNumber()
        {
            var (output, _) = Run("5\n5\n");

            // The expected text ends with a space, so the result must be followed by one.
            Assert.Contains("O menor número positivo divisível pela sequência fornecida é: 5 ", output);
        }

        [Fact]
        public void PrintsOneWhenTheSecondNumberIsOneOrBelow()
        {
            var (output, _) = Run("1\n1\n");

            Assert.Contains("O menor número positivo divisível pela sequência fornecida é: 1 ", output);
        }

        [Fact]
        public void EmptyFirstNumberEndsTheProgramBeforeTheSecondPrompt()
        {
            var (output, error) = Run("\n");

            Assert.Contains("FormatException", error);
            // The word segundo must never appear in the output.
            Assert.DoesNotContain("segundo", output);
        }
    }
}
