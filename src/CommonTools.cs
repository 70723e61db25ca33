/*
 * Supplies console logging and command-line option lookup for the silent installer; an option is
 * present only when an argument equals its name prefixed by a slash.
 */
using System;
using IXVEVO.CommonTypes.CSI;

namespace IXVEVO.CommonTools.CSI
{
    public interface ILogger
    {
        void LogInfo(string message, LogCat category);
    }

    public class ConsoleLogger : ILogger
    {
        public void LogInfo(string message, LogCat category)
        {
            Console.WriteLine(category + ": " + message);
        }
    }

    public class CommandLineOptions : IInstallOptions
    {
        string[] m_args;

        public CommandLineOptions(string[] args)
        {
            m_args = args;
        }

        public bool CheckOption(string name)
        {
            // Matching is case-sensitive, so "/uninstall" does not match the name "Uninstall".
            return Array.IndexOf(m_args, "/" + name) >= 0;
        }
    }
}
