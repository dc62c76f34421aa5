using System.Diagnostics;

namespace SimTrim.Commands;

/// <summary>
/// Command for opening the default browser, navigating to the URL.
/// </summary>
public class OpenUrlCommand : CommandBase, IOpenUrlCommand
{
    public override void Execute(object? parameter)
    {
        // A null parameter falls back to the vendor home page; a non-string parameter becomes null
        // through the as cast.
        string url = parameter != null ? parameter as string: "https://vendor-home.example";
        // UseShellExecute is required in .NET for a URL to open in the default browser.
        ProcessStartInfo processStartInfo = new ProcessStartInfo { FileName = url, UseShellExecute = true };
        Process.Start(processStartInfo);
    }
}
