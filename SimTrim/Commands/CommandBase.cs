using System.Windows.Input;

namespace SimTrim.Commands;

/// <summary>
/// Base of the program's commands: always executable, so CanExecuteChanged is never raised.
/// </summary>
public abstract class CommandBase : ICommand
{
    public event EventHandler? CanExecuteChanged
    {
        add { }
        remove { }
    }

    public bool CanExecute(object? parameter)
    {
        return true;
    }

    public abstract void Execute(object? parameter);
}
