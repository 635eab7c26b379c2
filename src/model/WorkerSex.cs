/*
 * A sex option; the main window filters by comparing title with Worker.Sex.
 */
namespace WpfApp1.model;

public class WorkerSex
{
    public string title { get; set;}
    public string Sex { get; set; }
}
