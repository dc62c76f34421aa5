using SimTrim.Model;

namespace SimTrim.ViewModel;

/// <summary>
/// One attached controller as the main window lists it.
/// </summary>
public record ControllerViewModel(string Name, IList<Axis> Axes, IList<ButtonViewModel> Buttons, IList<HatDirectionViewModel> HatDirections);
