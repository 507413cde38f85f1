/*
 * TESTS RUN THE BUILT STUDENTDATA PROGRAM END TO END. RUN STARTS IT AS A DOTNET PROCESS, WRITES
 * SCRIPTED ANSWERS TO ITS INPUT AND RETURNS ALL IT PRINTS. EACH TEST THEN SEARCHES THAT TEXT FOR
 * EXPECTED PROMPTS AND LINES.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace StudentData.Tests
{
    public class ProgramTests
    {
        //RUNS THE PROGRAM AS ITS USERS DO, RETURNS ALL IT PRINTS
        static string Run(string answers)
        {
            var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "StudentData.dll"))
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using var process = Process.Start(start);
            process.StandardInput.Write(answers);
            // CLOSING INPUT LETS THE PROGRAM SEE END OF INPUT INSTEAD OF WAITING FOR MORE ANSWERS.
            process.StandardInput.Close();
            // READING ALL OUTPUT BEFORE WAITFOREXIT KEEPS A FULL OUTPUT PIPE FROM STALLING THE
            // CHILD.
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return output;
        }

        [Fact]
        public void TwoStudentsArePrintedCombinedThenThankYou()
        {
            // "Y" ASKS FOR ANOTHER STUDENT AND "n" ENDS. ANN, 12, 20 SHOULD PRINT AS "Ann1220".
            string output = Run("Ann\n12\n20\nY\nBob\n34\n19\nn\n");

            Assert.Contains("Ann1220\n", output);
            Assert.Contains("Bob3419\n", output);
            Assert.EndsWith("Thank you!\n", output);
        }

        [Fact]
        public void NonNumberIdSaysInvalidInputAndStartsAgain()
        {
            string output = Run("Ann\nxx\nAnn\n12\n20\nN\n");

            // AFTER "xx" THE PROMPTS RESTART AT THE NAME.
            Assert.Contains("Enter your ID number: Invalid input!\nEnter your name: ", output);
            Assert.Contains("Ann1220\n", output);
        }
    }
}
