namespace Agilent.LCDrivers.ColumnComp.Serializer {
	using System;
	
	#pragma warning disable 1591
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[System.Serializable()]
	public enum TemperatureControlModeStatusEnum {
		
		NotControlled,
		
		TemperatureSet,
	}
	
	#pragma warning restore 1591
}
