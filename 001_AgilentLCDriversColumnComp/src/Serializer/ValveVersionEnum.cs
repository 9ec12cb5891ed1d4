namespace Agilent.LCDrivers.ColumnComp.Serializer {
	using System.Xml.Serialization;
	using System;
	
	#pragma warning disable 1591
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[System.Serializable()]
	public enum ValveVersionEnum {
		
		[System.Xml.Serialization.XmlEnumAttribute("6Port2Positions")]
		Item6Port2Positions,
		
		[System.Xml.Serialization.XmlEnumAttribute("6Port2Positions1200Bar")]
		Item6Port2Positions1200Bar,
		
		[System.Xml.Serialization.XmlEnumAttribute("6Port2PositionsBioInert600Bar")]
		Item6Port2PositionsBioInert600Bar,
		
		[System.Xml.Serialization.XmlEnumAttribute("10Port2Positions")]
		Item10Port2Positions,
		
		[System.Xml.Serialization.XmlEnumAttribute("10Port2PositionsBioInert600Bar")]
		Item10Port2PositionsBioInert600Bar,
		
		[System.Xml.Serialization.XmlEnumAttribute("10Port2Positions1200Bar")]
		Item10Port2Positions1200Bar,
		
		[System.Xml.Serialization.XmlEnumAttribute("10Port2PositionsMicro1200Bar")]
		Item10Port2PositionsMicro1200Bar,
		
		[System.Xml.Serialization.XmlEnumAttribute("9Port8Positions")]
		Item9Port8Positions,
		
		[System.Xml.Serialization.XmlEnumAttribute("9Port8Positions400Bar")]
		Item9Port8Positions400Bar,
		
		[System.Xml.Serialization.XmlEnumAttribute("9Port8Positions1200Bar")]
		Item9Port8Positions1200Bar,
		
		[System.Xml.Serialization.XmlEnumAttribute("14Port6Positions600Bar")]
		Item14Port6Positions600Bar,
		
		[System.Xml.Serialization.XmlEnumAttribute("14Port6Positions1200Bar")]
		Item14Port6Positions1200Bar,
		
		[System.Xml.Serialization.XmlEnumAttribute("14Port6PositionsBioInert600Bar")]
		Item14Port6PositionsBioInert600Bar,
		
		GenericValve,
		
		Item13Port12Positions200Bar,
		
		Item13Port12PositionsBioInert200Bar,
		
		Item10Port4PositionsBioInert600Bar,
		
		Item9Port8PositionsBioInert600Bar,
		
		Item6Port2PositionsMicro600Bar,
		
		Item10Port2Positions600Bar,
		
		Item8Port2Positions600Bar,
		
		Item8Port2Positions1200Bar,
	}
	
	#pragma warning restore 1591
}
