using System.Reflection;

namespace SimTrim.AssemblyInfo;

/// <summary>
/// Used to get the version (Major.Minor) of the application.
/// </summary>
public class Version : IVersion
{
    public string GetVersion()
    {
        System.Version? version = Assembly.GetExecutingAssembly().GetName().Version;
        return version == null ? "" : $"{version.Major}.{version.Minor}";
    }
}
