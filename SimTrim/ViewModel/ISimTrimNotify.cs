namespace SimTrim.ViewModel;

/// <summary>
/// Puts the main window in the Windows tray and brings it back.
/// </summary>
public interface ISimTrimNotify
{
    bool RunInTray { get; set; }
    void ShowWindow();
}
