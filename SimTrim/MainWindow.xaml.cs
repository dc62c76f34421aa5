using System.Windows;
using MahApps.Metro.Controls;
using SimTrim.ViewModel;

namespace SimTrim;

public partial class MainWindow : MetroWindow
{
    public MainWindow()
    {
        InitializeComponent();
        DataContext = new MainViewModel();
    }

    /// <summary>
    /// Minimising puts the window in the tray.
    /// </summary>
    protected override void OnStateChanged(EventArgs e)
    {
        base.OnStateChanged(e);
        if (WindowState == WindowState.Minimized)
        {
            ((MainViewModel)DataContext).SimTrimNotify.RunInTray = true;
        }
    }
}
