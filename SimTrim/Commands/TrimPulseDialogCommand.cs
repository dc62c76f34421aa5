/*
 * Lets the user set the per-pulse trim amount of one button through a MahApps input dialog and
 * shows the result in a message dialog. Execute pre-fills the dialog with the button's TrimAmount
 * in invariant format and passes the trimmed reply to ResultLogic, which updates TrimAmount and
 * returns the text to show.
 */
using System.Globalization;
using System.Windows;
using MahApps.Metro.Controls;
using MahApps.Metro.Controls.Dialogs;

namespace SimTrim.Commands;

public class TrimPulseDialogCommand : CommandBase, ITrimPulseDialogCommand
{
    public override async void Execute(object? parameter)
    {
        MetroWindow mainWindow = (MetroWindow)Application.Current.MainWindow;
        // The parameter must be a ButtonViewModel, or this cast throws.
        ViewModel.ButtonViewModel buttonViewModel = (ViewModel.ButtonViewModel)parameter;
        var dialogSettings = new MetroDialogSettings
        {
            DefaultText = buttonViewModel.TrimAmount.ToString(CultureInfo.InvariantCulture)
        };

        string result = await mainWindow.ShowInputAsync($"Button {buttonViewModel.Name} Trim Value",
            "Enter a decimal value to adjust the trim increment. This specifies the angle per pulse of the digital input, measured in radians rather than degrees. Example starting values are 0.0004 or -0.0004. \n\nTo remove the value, please submit either a blank field or enter 0.", dialogSettings);

        // A null reply skips both the update and the message dialog.
        if (result == null)
        {
            return;
        }

        await mainWindow.ShowMessageAsync($"Button {buttonViewModel.Name} Trim Value", this.ResultLogic(result.Trim(), buttonViewModel));

    }

    private string ResultLogic(string result, ViewModel.ButtonViewModel buttonViewModel)
    {
        // Because Execute trims the reply, whitespace-only input lands here as "" and clears the
        // trim.
        if (result is "" or "0")
        {
            buttonViewModel.TrimAmount = 0;
            return "The trim amount is cleared.";
        }

        try
        {
            // Only a FormatException is caught below, so "-0.0004" is stored as -0.0004 while
            // "abc" leaves TrimAmount unchanged.
            buttonViewModel.TrimAmount = double.Parse(result, CultureInfo.InvariantCulture);
            return $"The trim amount is {buttonViewModel.TrimAmount}.";
        }
        catch (FormatException)
        {
            return $"The trim amount is an incorrect format. The trim amount is still {buttonViewModel.TrimAmount}.";
        }
    }
}
