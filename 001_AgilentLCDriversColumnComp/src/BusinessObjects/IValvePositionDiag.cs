/*
 * A diagnostic part pairing a settable number with a settable text description.
 */
using Agilent.DriverBase.DriverBaseBO;
namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    public interface IValvePositionDiag : IDiagPart
    {
        int Number { get; set; }
        string Description { get; set; }
    }
}
