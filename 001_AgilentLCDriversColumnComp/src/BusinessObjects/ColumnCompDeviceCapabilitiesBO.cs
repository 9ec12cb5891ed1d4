/*
 * Supplies the column compartment's device-capabilities business object by filling in the
 * device-specific pieces for the generic LC capabilities base class: a new capabilities instance,
 * embedded XSD and XML strings, the shared schema resource managers, and a serializer. Each
 * override only returns a value; when they are used is up to the base class.
 */
using System.Resources;
using System.Collections.Generic;

using SchemaResources = Agilent.LCDrivers.ColumnComp.BusinessObjects.CurrentXmlSchemaResources;
using InstanceResources = Agilent.LCDrivers.ColumnComp.BusinessObjects.XmlResources;
using GenSerializer = Agilent.LCDrivers.ColumnComp.BusinessObjects.GeneratedSerializers.ColumnCompDeviceCapabilitiesSerializer;

using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.ColumnComp.BusinessObjects 
{
    /// <summary>
    /// Class used to retrieve the device capabilities for this device.
    /// </summary>
    internal class ColumnCompDeviceCapabilitiesBO : LCBaseBO.LCDeviceCapabilitiesBO<ColumnCompDeviceCapabilities>
    {
        /// <summary>
        /// Only hands the service on to the base constructor, so this class keeps no state of its
        /// own.
        /// </summary>
        internal ColumnCompDeviceCapabilitiesBO(IBOService service) : base(service)
        {
        }

        protected override ColumnCompDeviceCapabilities CreateCapabilities(IBOService service)
        {
            return new ColumnCompDeviceCapabilities(service);
        }
        protected override string GetXmlSchemaString()
        {
            return SchemaResources.COLUMNCOMPDEVICECAPABILITIES_XSD;
        }
        /// <summary>
        /// This list comes from the shared LC resource hierarchy, not from this device's own
        /// resources.
        /// </summary>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return LCBaseBO.ResourceHierarchy.GetXmlSchemaResources();
        }
        protected override string GetDeviceCapabilitiesXmlString()
        {
            return InstanceResources.ColumnCompDeviceCapabilities_XML;
        }
        /// <summary>
        /// Gets the serializer from the aliased class's Create factory instead of building an
        /// XmlSerializer from a type.
        /// </summary>
        protected override System.Xml.Serialization.XmlSerializer CreateXMLSerializer()
        {
            return GenSerializer.Create();
        }
    }
}
