namespace SimTrim.AppUpdate;

public interface IAppUpdater
{
    void CallAppUpdater(string updatePath, string options, int delayMillis);
}
