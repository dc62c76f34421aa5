using System.Windows.Input;

namespace SimTrim.Commands;

public interface IRestoreWindowCommand : ICommand
{
}
