using System.Collections.Generic;
using System.Resources;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// Handles the retrieval of resources in order of the defined dependency hierarchy.
    /// </summary>
    public static class ResourceHierarchy
    {
        /// <summary>
        /// Provides a collection of ResourceManager objects for the XMLSchema resources in hierarchical order.
        /// </summary>
        /// <returns>A list of ResourceManager objects.</returns>
        public static List<ResourceManager> GetXmlSchemaResources()
        {
            // A new list is built on every call, so callers may change it freely.
            List<ResourceManager> schemaResourceList = new List<ResourceManager>();

            // Add all drivers here first
            schemaResourceList.Add(CurrentXmlSchemaResources.ResourceManager);

            // Following folders should be added in "add" and not "insert" mode. 
            // Add all dependencies at the end of the list.
            schemaResourceList.AddRange(Agilent.LCDrivers.LCBaseBO.ResourceHierarchy.GetXmlSchemaResources());
            // Callers search the list in order, so this driver's schemas sit ahead of the shared
            // base ones. Reordering or inserting the base managers first would let base schemas
            // shadow driver schemas of the same name.
            return schemaResourceList;
        }
    }
}
