/*
 * Serves hard-coded workers and filter options, building a new array on each call. The position
 * and sex titles are the strings the main window compares with Worker.Pos and Worker.Sex, so a
 * worker passes a position or sex filter only when its text matches a title exactly.
 */
using System.Collections.Generic;
using WpfApp1.model;

namespace WpfApp1;

public class LocalDataProvider : IDataProvider
{
    public IEnumerable<WorkerPos> getPos()
    {
        return new WorkerPos[]
        {
            new WorkerPos {title = "Директор" },
            new WorkerPos {title = "Продавец" },
            new WorkerPos {title = "Механик" },
            new WorkerPos {title = "Уборщик" },
            new WorkerPos {title = "Стажер" },
            new WorkerPos {title = "Оператор" },
        };
    }
    /// <summary>
    /// Age bounds are read as AgeFrom inclusive and AgeTo exclusive, so each band ends where the
    /// next begins and a worker aged 110 falls outside every item.
    /// </summary>
    public IEnumerable<WorkerAge> getAge()
    {
        // The first band spans 0 to 110 and so overlaps every other band; choosing it keeps anyone
        // aged 0 to 109.
        return new WorkerAge[]
        {
            new WorkerAge {title = "Все возраста", AgeFrom = 0, AgeTo = 110 },
            new WorkerAge {title = "Дети", AgeFrom = 1, AgeTo = 7 },
            new WorkerAge {title = "Подростки", AgeFrom = 7, AgeTo = 22 },
            new WorkerAge {title = "Молодые", AgeFrom = 22, AgeTo = 51 },
            new WorkerAge {title = "Старики", AgeFrom = 51, AgeTo = 110 },
        };
    }
    public IEnumerable<WorkerSex> getSex()
    {
        return new WorkerSex[]
        {
            new WorkerSex {title = "Человек"},
            new WorkerSex {title = "Женщина"}
        };
    }
    public IEnumerable<Worker> getWorker()
    {
        // Through IDataProvider the main window reads workers from JSONDataProvider, whose own
        // getWorker takes the place of this list.
        return new Worker[]
        {
            new Worker { Sex = "Человек", name = "Вася", Age = 25, Pos = "Директор" },
            new Worker { Sex = "Человек", name = "Петя", Age = 45, Pos = "Продавец" },
            new Worker { Sex = "Человек", name = "Степа", Age = 30, Pos = "Механик" },
            new Worker {Sex = "Человек", name = "Миша", Age = 100, Pos="Стажер" },
            new Worker {Sex = "Женщина", name = "Лена", Age = 12, Pos="Оператор" },
        };
    }
}
