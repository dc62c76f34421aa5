using SharpDX.DirectInput;
using SimTrim.AssemblyInfo;
using SimTrim.Commands;
using SimTrim.DataAccess;
using SimTrim.Model;

namespace SimTrim.ViewModel;

/// <summary>
/// What the main window binds: the version, the controllers attached at start and the commands.
/// </summary>
public class MainViewModel
{
    public MainViewModel()
    {
        IControllerProvider controllerProvider = new ControllerProvider(new ControllerCreator(), new DirectInputProxy(new DirectInput()));
        IAxisProvider axisProvider = new AxisProvider();
        IButtonProvider buttonProvider = new ButtonProvider();
        IHATProvider hatProvider = new HATProvider();
        IVersion version = new AssemblyInfo.Version();

        Title = $"SimTrim {version.GetVersion()}";
        Controllers = controllerProvider.ProvideControllers().Select(controller => new ControllerViewModel(
            controller.Name,
            axisProvider.ProvideAxesForController(controller),
            buttonProvider.ProvideButtonsForController(controller).Select(button => new ButtonViewModel(button)).ToList(),
            hatProvider.ProvideHatsForController(controller).SelectMany(HatDirectionViewModel.ForHat).ToList())).ToList();
    }

    public string Title { get; }

    public IList<ControllerViewModel> Controllers { get; }

    public ISimTrimNotify SimTrimNotify { get; } = new SimTrimNotify();

    public ITrimPulseDialogCommand TrimPulseDialogCommand { get; } = new TrimPulseDialogCommand();

    public IHatTrimPulseDialogCommand HatTrimPulseDialogCommand { get; } = new HatTrimPulseDialogCommand();

    public IOpenUrlCommand OpenUrlCommand { get; } = new OpenUrlCommand();

    public IRestoreWindowCommand RestoreWindowCommand { get; } = new RestoreWindowCommand();
}
