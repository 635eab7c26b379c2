/*
 * Lists workers that the user narrows by position, age band, sex and name and orders by age. Each
 * handler stores its choice in a field and raises PropertyChanged for WorkerList, and whatever is
 * bound to it then re-reads the getter, which rebuilds the query over the full list. The
 * constructor installs the data provider and fills the option lists before setting DataContext,
 * since those properties raise no change events. Double-clicking a row opens a modal detail
 * window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using WpfApp1.model;
using WpfApp1.Windows;

namespace WpfApp1;
/// <summary>
/// Interaction logic for MainWindow.xaml
/// </summary>
public partial class MainWindow : Window, INotifyPropertyChanged
{
    public event PropertyChangedEventHandler? PropertyChanged;
    /// <summary>
    /// Anything bound to WorkerList calls its getter again on this event, so every filter change
    /// rebuilds the shown list.
    /// </summary>
    void Invalidate()
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("WorkerList"));
    }

    private IEnumerable<Worker> _WorkerList;
    public IEnumerable<Worker> WorkerList {
        get {
            IEnumerable<Worker> workerList = _WorkerList;

            // The sentinel strings equal the placeholder titles inserted at index 0 of the
            // position and sex lists, so picking a placeholder turns that filter off, and a null
            // age turns the age filter off. Ages use AgeFrom inclusive and AgeTo exclusive: with
            // the 7 to 22 band, age 12 passes and age 22 does not.
            workerList = workerList.Where(c => c.Pos == selectedPos || selectedPos == "Должность")
                                   .Where(c =>
                                        selectedAge == null ||
                                        (c.Age >= selectedAge.AgeFrom &&
                                         c.Age < selectedAge.AgeTo)
                                    )
                                   .Where(c => c.Sex == selectedSex || selectedSex == "Пол");

            // Empty text skips the search; otherwise the match is a case-insensitive substring, so
            // "ва" matches a name starting with "Ва".
            if (searchFilter != "")
                workerList = workerList.Where(c => c.name.IndexOf(searchFilter, StringComparison.OrdinalIgnoreCase) >= 0);

            if (sortAsc)
                workerList = workerList.OrderBy(c => c.Age);
            else
                workerList = workerList.OrderByDescending(c => c.Age);

            return workerList;
        }
        set { _WorkerList = value; }
    }

    /// <summary>
    /// Listing IDataProvider again makes this class's getWorker the interface implementation, so
    /// calls through IDataProvider return the JSON workers while getPos, getAge and getSex still
    /// come from LocalDataProvider.
    /// </summary>
    public class JSONDataProvider: LocalDataProvider, IDataProvider
    {
        List<Worker> _WorkerList;

        public JSONDataProvider()
        {
            var s = new DataContractJsonSerializer(typeof(Worker[]));
            // The path is relative to the current directory; a missing or malformed file throws
            // here and so out of the MainWindow constructor.
            using var fs = new StreamReader("./data.json");
            _WorkerList = ((Worker[])s.ReadObject(fs.BaseStream)).ToList();
        }

        public IEnumerable<Worker> getWorker() => _WorkerList;
    }

    private void Button_Click(object sender, RoutedEventArgs e)
    {
        var button = (Button)sender;
        MessageBox.Show(button.Content.ToString());
    }
    
    public string selectedPos = "Должность";
    public WorkerAge? selectedAge = null;
    public string selectedSex = "Пол";
    bool sortAsc = true;
    string searchFilter = "";

    public List<WorkerPos> WorkerPosList { get; set; }
    public List<WorkerAge> WorkerAgeList { get; set; }
    public List<WorkerSex> WorkerSexList { get; set; }


    public MainWindow()
    {
        InitializeComponent();
        Globals.dataProvider = new JSONDataProvider();
        WorkerList = Globals.dataProvider.getWorker();
        WorkerPosList = Globals.dataProvider.getPos().ToList();
        // This title equals the selectedPos sentinel, so the item stands for no position filter;
        // the age list gets no placeholder and relies on its all-ages band instead.
        WorkerPosList.Insert(0, new WorkerPos() { title = "Должность" });
        WorkerAgeList = Globals.dataProvider.getAge().ToList();
        WorkerSexList = Globals.dataProvider.getSex().ToList();
        WorkerSexList.Insert(0, new WorkerSex() { title = "Пол" });
        WorkerList = Globals.dataProvider.getWorker();
        this.DataContext = this;

        var buttonStyle = new Style();
        buttonStyle.Setters.Add(new Setter() { Property = Control.FontFamilyProperty, Value = new FontFamily("Verdana") });
        buttonStyle.Setters.Add(new Setter() { Property = MarginProperty, Value = new Thickness(10) });
        buttonStyle.Setters.Add(new Setter() { Property = BackgroundProperty, Value = new SolidColorBrush(Colors.LightCyan) });
        buttonStyle.Setters.Add(new Setter() { Property = ForegroundProperty, Value = new SolidColorBrush(Colors.DarkSalmon) });
        button1.Style = buttonStyle;
        button2.Style = buttonStyle;
    }
    private void ExitButton_Click(object sender, RoutedEventArgs e) => Application.Current.Shutdown();
    private void PosFilterComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        selectedPos = ((PosFilterComboBox.SelectedItem) as WorkerPos).title ;
        Invalidate();
    }
    private void AgeFilterComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        selectedAge = AgeFilterComboBox.SelectedItem as WorkerAge;
        Invalidate();
    }
    private void SexFilterComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        selectedSex = ((SexFilterComboBox.SelectedItem) as WorkerSex).title;
        Invalidate();
    }

    private void SearchFilter_KeyUp(object sender, KeyEventArgs e)
    {
        searchFilter = SearchFilterTextBox.Text;
        Invalidate();
    }

    private void RadioButton_Checked(object sender, RoutedEventArgs e)
    {
       // A Tag of "1" sorts ascending by age; any other tag sorts descending.
       sortAsc = (((RadioButton)sender).Tag.ToString()) == "1";
       Invalidate();
    }
    private void button2_Click(object sender, RoutedEventArgs e)
    {

    }
    private void WorkerListBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
    {
        // SelectedItem is null when no row is selected; ShowDialog blocks until the detail window
        // closes.
        var detailWindow = new DetailWindow(this.WorkerListBox.SelectedItem as Worker);
        detailWindow.ShowDialog();
    }
}
