/*
 * Lets the user set the per-pulse trim amount for one hat direction through a MahApps input
 * dialog, then reports the outcome in a message dialog. Execute pre-fills the dialog with the
 * current TrimAmount in invariant format, and hands the trimmed reply to ResultLogic, which writes
 * TrimAmount and returns the message text.
 */
using System.Globalization;
using System.Windows;
using MahApps.Metro.Controls;
using MahApps.Metro.Controls.Dialogs;
using SimTrim.ViewModel;

namespace SimTrim.Commands;

/// <summary>
/// Dialog for setting the button Hat trim value.
/// </summary>
public class HatTrimPulseDialogCommand : CommandBase, IHatTrimPulseDialogCommand
{
    public override async void Execute(object parameter)
    {
        MetroWindow mainWindow = (MetroWindow)Application.Current.MainWindow;
        HatDirectionViewModel hatViewModel = (HatDirectionViewModel)parameter;
        var dialogSettings = new MetroDialogSettings
        {
            DefaultText = hatViewModel.TrimAmount.ToString(CultureInfo.InvariantCulture)
        };

        string result = await mainWindow.ShowInputAsync($"Hat Direction {hatViewModel.DirectionLabel}, Trim Value",
            "Enter a decimal value to adjust the trim increment. This specifies the angle per pulse of the digital input, measured in radians rather than degrees. Example starting values are 0.0004 or -0.0004. \n\nTo remove the value, please submit either a blank field or enter 0.", dialogSettings);

        // A null reply ends the command with TrimAmount untouched and no message shown.
        if (result == null)
        {
            return;
        }

        await mainWindow.ShowMessageAsync($"Hat Direction {hatViewModel.DirectionLabel}, Trim Value", this.ResultLogic(result.Trim(), hatViewModel));
    }

    private string ResultLogic(string result, HatDirectionViewModel hatViewModel)
    {
        // Blank or whitespace-only input arrives here as an empty string because Execute trims it
        // first.
        if (result is "" or "0")
        {
            hatViewModel.TrimAmount = 0;
            return "The trim amount is cleared.";
        }

        try
        {
            // Invariant culture keeps "0.0004" read with a dot decimal point under any system
            // locale.
            hatViewModel.TrimAmount = double.Parse(result, CultureInfo.InvariantCulture);
            return $"The trim amount is {hatViewModel.TrimAmount}.";
        }
        catch (FormatException)
        {
            // After a failed parse of input such as "abc", TrimAmount still holds its earlier
            // value.
            return $"The trim amount is an incorrect format. The trim amount is still {hatViewModel.TrimAmount}.";
        }
    }
}
