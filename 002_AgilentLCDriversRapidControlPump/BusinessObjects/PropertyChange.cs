using System;
using System.Collections.Generic;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>The one property setter of the cluster's business objects.</summary>
    internal static class PropertyChange
    {
        /// <summary>Sets the field and tells the change of the named property; false when the value is unchanged.</summary>
        internal static bool Set<T>(ref T field, T value, string name, Action<string> changed)
        {
            if (EqualityComparer<T>.Default.Equals(field, value)) return false;
            field = value;
            changed(name);
            return true;
        }
    }
}
