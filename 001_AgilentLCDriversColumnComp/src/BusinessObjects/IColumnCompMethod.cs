using System;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// The 'ColumnCompartmentMethod' object.
    /// This object is implemented as a 'Method'.
    /// This object is a 'part' of 'Method' object.
    /// </summary>
    public interface IColumnCompMethod : ILCMethod
    {
        #region Object related methods/properties
        ValvePositionEnum ColumnValvePosition { get; set; }
        bool ColumnValvePositionSpecified { get; }
        /// <summary>
        /// Optional, so check TemperatureCorrectionSpecified first.
        /// </summary>
        ITemperatureCorrection TemperatureCorrection { get; }
        bool TemperatureCorrectionSpecified { get; }
        /// <summary>
        /// The left control has no Specified flag. Only the right one is optional.
        /// </summary>
        IColumnCompTemperatureControl LeftTemperatureControl { get; }
        IColumnCompTemperatureControl RightTemperatureControl { get; }
        bool RightTemperatureControlSpecified { get; }
        /// <summary>
        /// Tells whether the module may report ready while the front door is open.
        /// </summary>
        bool ReadyWhenFrontDoorOpen { get; set; }
        bool ReadyWhenFrontDoorOpenSpecified { get; }
        #endregion

    }
}
