/*
 * Names an age band, with AgeFrom inclusive and AgeTo exclusive.
 */
namespace WpfApp1.model;

public class WorkerAge
{
    public string title { get; set; }
    public int AgeFrom { get; set; }
    public int AgeTo { get; set; }
}
