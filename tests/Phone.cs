using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: AssemblyFixture(typeof(NorneLin.Tests.Phone))]

namespace NorneLin.Tests
{
    /// <summary>
    /// The phone stand-in on its own port and scratch state file, for the whole run.
    /// </summary>
    public sealed class Phone : IDisposable
    {
        public const string Port = "/dev/ttyUSB9";
        public static readonly string State = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "test-state.txt");
        private static readonly string Shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "state.txt");
        private readonly Process _socat;

        public Phone()
        {
            Reset();
            string phone = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Phone.exe");
            _socat = Process.Start(new ProcessStartInfo("socat",
                string.Format("PTY,link={0},raw,echo=0 \"EXEC:mono {1} {2}\"", Port, phone, State)) { UseShellExecute = false });
            for (int i = 0; i < 100 && !File.Exists(Port); i++)
                Thread.Sleep(100);
        }

        /// <summary>Puts the shipped state back.</summary>
        public static void Reset()
        {
            File.Copy(Shipped, State, true);
        }

        /// <summary>The value of one COMMAND=value line, as the phone has stored it.</summary>
        public static string Value(string command)
        {
            foreach (string line in File.ReadAllLines(State))
            {
                if (line.StartsWith(command + "="))
                    return line.Substring(command.Length + 1);
            }
            return null;
        }

        /// <summary>Sets one COMMAND=value line of the state, as a user edits it.</summary>
        public static void Set(string command, string value)
        {
            string[] lines = File.ReadAllLines(State);
            for (int i = 0; i < lines.Length; i++)
            {
                if (lines[i].StartsWith(command + "="))
                    lines[i] = command + "=" + value;
            }
            File.WriteAllLines(State, lines);
        }

        public void Dispose()
        {
            _socat.Kill();
            _socat.WaitForExit();
        }
    }
}
