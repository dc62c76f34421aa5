namespace SimTrim.AssemblyInfo;

public interface IVersion
{
    string GetVersion();
}
