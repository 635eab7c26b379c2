/*
 * Holds the data provider shared across the app in a static field, plus private lists of
 * positions, age bands and sexes in the same shapes LocalDataProvider returns.
 */
using System.Collections.Generic;

namespace WpfApp1.model;
internal class Globals
{
    /// <summary>
    /// Stays null until the MainWindow constructor assigns a JSONDataProvider, so anything reading
    /// it earlier gets null.
    /// </summary>
    public static IDataProvider dataProvider;
    IEnumerable<WorkerPos> getWorkerPos()
    {
        return new WorkerPos[] {
            new WorkerPos {title = "Уборщик" },
            new WorkerPos {title = "Директор" },
            new WorkerPos {title = "Мастер" },
            new WorkerPos {title = "Стажер" },
            new WorkerPos {title = "Оператор" },
        };
    }
    IEnumerable <WorkerAge> getWorkerAge()
    {
        return new WorkerAge[]
        {
            new WorkerAge {title = "Все возраста", AgeFrom = 0, AgeTo = 110 },
            new WorkerAge {title = "Дети", AgeFrom = 1, AgeTo = 100 },
            new WorkerAge {title = "Подростки", AgeFrom = 100, AgeTo = 500 },
            new WorkerAge {title = "Мужчины", AgeFrom = 500, AgeTo = 700 },
            new WorkerAge {title = "Старики", AgeFrom = 700, AgeTo = 200 },
        };
    }

    IEnumerable <WorkerSex> getWorkerSex()
    {
        return new WorkerSex[]
        {
            new WorkerSex {title = "Мужской"},
            new WorkerSex {title = "Женский"}
        };
    }
}
