/*
 * Tests the silent installer end to end through Main: each test lays out files in a fresh
 * temporary working directory, then checks the exit code and what remains on disk.
 */
using System.IO;
using IXVEVO.UserInterface_Silent.CSI;
using Xunit;

public class SilentInstallTests
{
    static void Install(params string[] files)
    {
        // A fresh current directory is needed because Program reads install.log by relative path.
        Directory.SetCurrentDirectory(Directory.CreateTempSubdirectory().FullName);
        foreach (string file in files)
        {
            File.WriteAllText(file, "x");
        }
        File.WriteAllLines("install.log", files);
    }

    [Fact]
    public void UninstallDeletesLoggedFilesAndLog()
    {
        Install("a.dll", "b.txt");
        Assert.Equal(0, Program.Main(new[] { "/Uninstall" }));
        Assert.Empty(Directory.GetFileSystemEntries("."));
    }

    [Fact]
    public void InstallIsNotSupported()
    {
        Install("a.dll");
        Assert.Equal(1, Program.Main(new string[0]));
        Assert.True(File.Exists("a.dll"));
    }

    [Fact]
    public void UninstallWithoutLogFails()
    {
        Install();
        File.Delete("install.log");
        Assert.Equal(1, Program.Main(new[] { "/Uninstall" }));
    }
}
