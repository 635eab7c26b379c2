/*
 * A position option whose title is matched against Worker.Pos when filtering.
 */
namespace WpfApp1.model;

public class WorkerPos
{
    public string title { get; set; }
}
