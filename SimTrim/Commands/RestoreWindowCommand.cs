namespace SimTrim.Commands;

/// <summary>
/// Restore the application from running in the Windows tray.
/// </summary>
public class RestoreWindowCommand : CommandBase, IRestoreWindowCommand
{
    public override void Execute(object? parameter)
    {
        if (parameter is not null)
        {
            // The parameter must be a MainViewModel; any other non-null type throws on this cast.
            ViewModel.ISimTrimNotify simTrimNotify = ((ViewModel.MainViewModel)parameter).SimTrimNotify;

            // Tray mode is switched off before showing the window, so the restored window stays
            // visible.
            if (simTrimNotify.RunInTray)
            {
                simTrimNotify.RunInTray = false;
            }

            simTrimNotify.ShowWindow();
        }
    }
}
