using System.Windows;

namespace SimTrim.ViewModel;

public class SimTrimNotify : ISimTrimNotify
{
    private bool _runInTray;

    /// <summary>
    /// Set to true, the main window is hidden and only the tray icon is left.
    /// </summary>
    public bool RunInTray
    {
        get => _runInTray;
        set
        {
            _runInTray = value;
            if (value)
            {
                Application.Current.MainWindow.Hide();
            }
        }
    }

    public void ShowWindow()
    {
        Window mainWindow = Application.Current.MainWindow;
        mainWindow.Show();
        mainWindow.WindowState = WindowState.Normal;
        mainWindow.Activate();
    }
}
