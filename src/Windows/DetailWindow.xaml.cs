/*
 * Shows one worker in a modal window by making it the DataContext after InitializeComponent; the
 * exit button sets DialogResult, which closes the window.
 */
using System.Windows;
using WpfApp1.model;

namespace WpfApp1.Windows;

/// <summary>
/// Interaction logic for DetailWindow.xaml
/// </summary>
public partial class DetailWindow : Window
{
    public Worker currentWorker { get; set; }

    public DetailWindow(Worker currentWorker)
    {
        this.currentWorker = currentWorker;
        InitializeComponent();
        this.DataContext = this.currentWorker;
    }

    private void ExitButton_Click(object sender, RoutedEventArgs e) => this.DialogResult = true;
}
