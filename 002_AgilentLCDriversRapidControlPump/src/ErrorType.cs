/*
 * Lists timetable error kinds, numbered from zero in declared order, so reordering changes their
 * values.
 */
namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
    internal enum ErrorType
    {
        RowEmpty,
        TimeMissing,
        TimeRange,
        TimeUsedTwice,
        TimeTableEntryLimit,
        ValidationError
    }
}
