// Stand-in for the phone on the serial line. Reads commands (lines ending in CR LF) on stdin and
// answers on stdout from a state file of COMMAND=REPLY VALUE lines that the user edits; the file is
// read again for every command.
using System;
using System.Collections.Generic;
using System.IO;

namespace Phone
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string stateFile = args.Length > 0 ? args[0] : "state.txt";
            TextWriter output = new StreamWriter(Console.OpenStandardOutput()) { AutoFlush = true, NewLine = "\r\n" };
            string line;
            while ((line = Console.In.ReadLine()) != null)
            {
                line = line.Trim();
                if (line != "")
                    output.WriteLine(Answer(stateFile, line));
            }
        }

        /// <summary>
        /// A command in the state answers its value; one with arguments that is not there stores
        /// them under its first word; KILL answers TP,OK; anything else is an error.
        /// </summary>
        public static string Answer(string stateFile, string command)
        {
            Dictionary<string, string> state = Read(stateFile);
            string value;
            if (state.TryGetValue(command, out value))
                return string.Format("{0}: {1}, OK", command, value);
            string[] words = command.Split(new[] { ' ' }, 2);
            if (words[0] == "KILL")
                return "TP,OK";
            if (words.Length < 2)
                return string.Format("{0}: Error, unknown command", command);
            state[words[0]] = words[1].Trim();
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> entry in state)
                lines.Add(entry.Key + "=" + entry.Value);
            File.WriteAllLines(stateFile, lines.ToArray());
            return string.Format("{0}: {1}, OK", words[0], words[1].Trim());
        }

        private static Dictionary<string, string> Read(string stateFile)
        {
            Dictionary<string, string> state = new Dictionary<string, string>();
            foreach (string entry in File.ReadAllLines(stateFile))
            {
                int equals = entry.IndexOf('=');
                if (equals > 0)
                    state[entry.Substring(0, equals).Trim()] = entry.Substring(equals + 1).Trim();
            }
            return state;
        }
    }
}
