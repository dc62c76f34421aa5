using SimTrim.Model;

namespace SimTrim.ViewModel;

/// <summary>
/// One button row; the trim amount set in its dialog stays here while the program runs.
/// </summary>
public class ButtonViewModel
{
    private readonly Button _button;

    public ButtonViewModel(Button button)
    {
        _button = button;
    }

    public string Name => _button.Name;

    public double TrimAmount { get; set; }
}
