using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.Versioning;
using System.Threading;
using SimTrim.AppUpdate;
using Xunit;

namespace SimTrim.Tests;

/// <summary>
/// The program's jobs that touch no WPF type.
/// </summary>
public class ProgramTests
{
    [Fact]
    public void VersionIsMajorMinorOfTheProgram()
    {
        var version = typeof(AppUpdater).Assembly.GetName().Version!;
        Assert.Equal($"{version.Major}.{version.Minor}", new AssemblyInfo.Version().GetVersion());
    }

    [Fact]
    [SupportedOSPlatform("linux")]
    public void UpdaterStartsTheFileWithItsOptionsOnlyWhenPresent()
    {
        var folder = Directory.CreateTempSubdirectory().FullName;
        try
        {
            var updater = Path.Combine(folder, "updater.sh");
            var arguments = Path.Combine(folder, "arguments.txt");
            File.WriteAllText(updater, $"#!/bin/sh\necho \"$@\" > '{arguments}.part' && mv '{arguments}.part' '{arguments}'\n");
            File.SetUnixFileMode(updater, UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute);

            new AppUpdater().CallAppUpdater(Path.Combine(folder, "missing.sh"), "--silent", 0);
            new AppUpdater().CallAppUpdater(updater, "--silent --restart", 10);

            var watch = Stopwatch.StartNew();
            while (!File.Exists(arguments) && watch.Elapsed < TimeSpan.FromSeconds(10))
            {
                Thread.Sleep(50);
            }
            Assert.Equal("--silent --restart", File.ReadAllText(arguments).Trim());
        }
        finally
        {
            Directory.Delete(folder, true);
        }
    }
}
