using SimTrim.Model;

namespace SimTrim.ViewModel;

/// <summary>
/// One direction row of a hat; the trim amount set in its dialog stays here while the program runs.
/// </summary>
public class HatDirectionViewModel
{
    // DirectInput reads these directions as 0, 9000, 18000 and 27000 hundredths of a degree.
    private static readonly string[] Directions = { "Up", "Right", "Down", "Left" };

    private HatDirectionViewModel(string directionLabel)
    {
        DirectionLabel = directionLabel;
    }

    /// <summary>
    /// The hat's one-based number and the direction, e.g. "1 Up".
    /// </summary>
    public string DirectionLabel { get; }

    public double TrimAmount { get; set; }

    public static IEnumerable<HatDirectionViewModel> ForHat(Hat hat)
    {
        return Directions.Select(direction => new HatDirectionViewModel($"{hat.Index + 1} {direction}"));
    }
}
