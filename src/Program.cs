/*
 * Runs a silent install using install.log from the current directory and returns its result as the
 * exit code.
 */
using IXVEVO.CommonTools.CSI;
using IXVEVO.InstallManager.CSI;

namespace IXVEVO.UserInterface_Silent.CSI
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            return new SilentInstall(new LogInstallManager("install.log"), new ConsoleLogger(), new CommandLineOptions(args)).Start();
        }
    }
}
