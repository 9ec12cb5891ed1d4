/*
 * Declares the twelve fields a pump timetable row can hold and four quick-mix solvent choices,
 * with members numbered from zero in declared order.
 */
namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
    internal enum PumpTimeTableRowProperty
    {
        Time,
        PercentB,
        PercentC,
        PercentD,
        CurveType,
        QuickMixSolvent,
        Flow,
        HighPressureLimit,
        ContactA,
        ContactB,
        ContactC,
        ContactD
    }

    internal enum QuickMixSolventEnum
    {
        First,
        Second,
        Third,
        Fourth
    }
}
