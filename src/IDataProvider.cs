/*
 * Supplies worker records plus the position, age-band and sex lists offered as filter choices.
 */
using System.Collections.Generic;
using WpfApp1.model;

namespace WpfApp1;

internal interface IDataProvider
{
    public IEnumerable<Worker> getWorker();
    public IEnumerable<WorkerPos> getPos();
    public IEnumerable<WorkerAge> getAge();
    public IEnumerable<WorkerSex> getSex();
}
