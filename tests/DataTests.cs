/*
 * Reads the shipped data.json with the serializer call the app uses, then checks the workers
 * against LocalDataProvider's lists: every worker's position and sex must be a listed title, and
 * every age band must match some worker.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using WpfApp1.model;
using Xunit;

namespace WpfApp1.Tests;

public class DataTests
{
    [Fact]
    public void ShippedDataJson_GivesWorkersThatTheFiltersCanPick()
    {
        // The same serializer call that MainWindow.JSONDataProvider makes.
        var s = new DataContractJsonSerializer(typeof(Worker[]));
        // The file is read from the test output folder, so data.json must be copied there by the
        // build.
        using var fs = new StreamReader(Path.Combine(AppContext.BaseDirectory, "data.json"));
        var workers = (Worker[])s.ReadObject(fs.BaseStream)!;

        Assert.Equal(7, workers.Length);
        var first = workers[0];
        Assert.Equal(("Иван Петров", "Директор", 54, "Человек", (DateTime?)new DateTime(2010, 5, 12)),
                     (first.name, first.Pos, first.Age, first.Sex, first.date));

        var provider = new LocalDataProvider();
        var posTitles = provider.getPos().Select(p => p.title).ToList();
        var sexTitles = provider.getSex().Select(x => x.title).ToList();
        Assert.All(workers, w => Assert.Contains(w.Pos, posTitles));
        Assert.All(workers, w => Assert.Contains(w.Sex, sexTitles));
        // Bands are half-open, so a worker aged 21 fits a band with AgeFrom 21 but not one with
        // AgeTo 21.
        Assert.All(provider.getAge(), a => Assert.Contains(workers, w => w.Age >= a.AgeFrom && w.Age < a.AgeTo));
        // Ages at a band's edge fall in exactly one band, as the filter reads them.
        Assert.All(new[] { 6, 21, 50 }, age => Assert.Single(provider.getAge().Skip(1), a => age >= a.AgeFrom && age < a.AgeTo));
    }
}
