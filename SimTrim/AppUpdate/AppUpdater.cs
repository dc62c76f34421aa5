using System.Diagnostics;

namespace SimTrim.AppUpdate;

/// <summary>
/// Used to launch the update process once the application has closed.
/// </summary>
public class AppUpdater : IAppUpdater
{
    /// <summary>
    /// Calls the update executable file as a new process and then closes it. This avoids file locks
    /// errors during copy.
    /// </summary>
    /// <param name="updatePath">The execuable files path.</param>
    /// <param name="options">The options that are part of the executable file.</param>
    public void CallAppUpdater(string updatePath, string options, int delayMillis)
    {
        // Nothing is started when the updater file is absent.
        if (File.Exists(updatePath))
        {
            // The wait gives this application time to close so the updater can replace its files
            // without locks.
            Thread.Sleep(delayMillis);

            Process updateProcess = Process.Start(updatePath, options);
            // Close only releases this process handle; the updater keeps running.
            updateProcess.Close();
        }
    }
}
