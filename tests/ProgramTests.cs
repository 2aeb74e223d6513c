/*
 * Runs the built console program as a child process and checks its output. One test names a
 * temporary file of voltage lines in ACTS4500_INPUT and expects each channel printed in order. The
 * other runs without that variable and expects the device-creation failure message.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Sys.Tests
{
    public class ProgramTests
    {
        // Starts the built program as a user would, standard input a pipe, with ACTS4500_INPUT as given.
        static Process Start(string input)
        {
            var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "ACTS4500Console.dll"))
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            // Removing an inherited value first means a null input leaves the variable truly
            // absent.
            start.Environment.Remove("ACTS4500_INPUT");
            if (input != null)
                start.Environment["ACTS4500_INPUT"] = input;
            return Process.Start(start);
        }

        [Fact]
        public void AcquisitionShowsEachChannelsVoltagesUntilInputEnds()
        {
            double[][] scans =
            {
                new[] { 1.5, -2.25, 3.125, 0.0, -10.5, 7.75, 0.001, -0.333 },
                new[] { -1.0, 2.0, -3.0, 4.0, -5.0, 6.0, -7.0, 8.0 },
            };
            string input = Path.GetTempFileName();
            File.WriteAllLines(input, Array.ConvertAll(scans, s => string.Join(" ", s)));
            using var program = Start(input);
            // The file holds two lines, yet 64 scans are read, so the output is expected to cycle
            // them: scan 2 repeats the first line.
            for (int scan = 0; scan < 64; scan++)
            {
                // For example, 0.001 prints as "0.0010" and -0.333 as "-0.3330".
                for (int channel = 0; channel < 8; channel++)
                    Assert.Equal($"[AI{channel}]={scans[scan % 2][channel].ToString("0.0000")}(V)",
                        program.StandardOutput.ReadLine().TrimEnd());
                Assert.Equal("", program.StandardOutput.ReadLine());
            }
            // Closing input ends the run; draining the remaining output keeps the child from
            // blocking on a full pipe before it exits.
            program.StandardInput.Close();
            program.StandardOutput.ReadToEnd();
            Assert.True(program.WaitForExit(30000));
            Assert.Equal(0, program.ExitCode);
            File.Delete(input);
        }

        [Fact]
        public void NoCardPrintsDeviceFailure()
        {
            using var program = Start(null);
            Assert.Equal("创建设备失败！", program.StandardOutput.ReadLine());
            program.StandardInput.Close();
            Assert.True(program.WaitForExit(30000));
        }
    }
}
