namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>The pump's power state as the module reports it.</summary>
    public enum PumpPowerEnum { Unknown, On, Off, StandBy }

    /// <summary>The power state the switch command asks for.</summary>
    public enum PumpSwitchType { On, Off, StandBy }

    /// <summary>Minimum stroke of drive B: set on its own (Manual) or following drive A (Synchronized).</summary>
    public enum StrokeModeEnum { Manual, Synchronized }

    /// <summary>The pressure unit the pump's values are shown in.</summary>
    public enum PumpSubConfigPressureUnit { bar, psi, kPa }

    /// <summary>A pump channel.</summary>
    public enum PumpChannelEnum { A, B, C, D }

    /// <summary>A mixer type: installed in the pump, expected by the method or selected by it.</summary>
    public enum MixerTypeEnum { None, Standard, Mixer35ul, Mixer100ul, Mixer380ul, Custom }

    /// <summary>Seal wash: off, one wash, or periodic washes.</summary>
    public enum SealWashOptionEnum { Off, SingleWash, Periodic }

    /// <summary>When the seal wash runs.</summary>
    public enum SealWashRunModeEnum { Always, WhilePumpOn, Never }

    /// <summary>An extended solvent: a specific solvent type or a generic one.</summary>
    public enum ExtendedSolventModeEnum { Specific, Generic }

    /// <summary>Generic solvent kinds of an extended solvent.</summary>
    public enum GenericSolventEnum { Aqueous, Organic, Mixed }

    /// <summary>The version (ports and positions) of a valve head.</summary>
    public enum ValveVersionEnum { Item6Port2Positions, Item10Port2Positions, Item7Port6Positions, Item13Port12Positions }
}
