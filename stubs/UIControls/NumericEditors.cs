// Stands in for the maker's number editors Agilent.LCDrivers.RapidControl.UIControls.AgtNumericEditor and TallalorNumericEditor (one control under two names).
using Infragistics.Win.UltraWinEditors;

namespace Agilent.LCDrivers.RapidControl.UIControls
{
    /// <summary>Number editor of the drivers' screens (value, input mask, spin buttons, read-only), the control suite's numeric editor.</summary>
    public class AgtNumericEditor : UltraNumericEditor
    {
    }

    /// <summary>The same editor under its other name.</summary>
    public class TallalorNumericEditor : AgtNumericEditor
    {
    }
}
