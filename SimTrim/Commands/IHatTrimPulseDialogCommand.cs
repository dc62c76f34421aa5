using System.Windows.Input;

namespace SimTrim.Commands;

public interface IHatTrimPulseDialogCommand : ICommand
{
}
