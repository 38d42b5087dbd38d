/*
 * Main window code-behind whose constructor loads the markup-defined layout.
 */
using Avalonia.Controls;

namespace AndroidDebloater;

public partial class MainWindow : Window
{
    public MainWindow()
    {
        InitializeComponent();
    }
}
