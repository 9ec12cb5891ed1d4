namespace Agilent.LCDrivers.ColumnComp.Serializer {
	using System;
	
	#pragma warning disable 1591
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[System.Serializable()]
	public enum ColumnValvePositionTTEnum {
		
		ValvePos_1_2,
		
		ValvePos_1_6_10,
		
		ValvePos_3,
		
		ValvePos_4,
		
		ValvePos_5,
		
		ValvePos_6,
		
		ValvePos_7,
		
		ValvePos_8,
		
		ValvePos_9,
		
		ValvePos_10,

		ValvePos_11,
		
		ValvePos_12,
		
		ValvePos_13,
		
		ValvePos_14,
		
		ValvePos_15,
		
		ValvePos_16,
		
		ValvePos_17,
		
		ValvePos_18,
		
		ValvePos_19,
		
		ValvePos_20,
		
		ValvePos_21,
		
		ValvePos_22,
		
		ValvePos_23,
		
		ValvePos_24,
		
		ValvePos_25,
		
		ValvePos_26,
		
		ValvePos_27,
		
		ValvePos_28,
		
		ValvePos_29,
		
		ValvePos_30,
		
		ValvePos_31,
		
		ValvePos_Next,
	}
	
	#pragma warning restore 1591
}
