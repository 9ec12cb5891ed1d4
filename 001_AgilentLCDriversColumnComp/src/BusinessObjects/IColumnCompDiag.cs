using System;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// The 'Diag' object.
    /// This object is implemented as a 'Diag'.
    /// This object is a 'part' of 'Root' object.
    /// </summary>
    public interface IColumnCompDiag : ILCDiag
    {
        #region Object related methods/properties
        /// <summary>
        /// A snapshot taken at run start and another at run stop. Check the Specified flags before
        /// reading them.
        /// </summary>
        IRunStartStop RunStart { get; }
        bool RunStartSpecified { get; }
        IRunStartStop RunStop { get; }
        bool RunStopSpecified { get; }

        /// <summary>
        /// Notifies the diag object that a run has started or stopped.
        /// </summary>
        void NotifyRunStart();
        void NotifyRunStop();
        #endregion
    }
}
