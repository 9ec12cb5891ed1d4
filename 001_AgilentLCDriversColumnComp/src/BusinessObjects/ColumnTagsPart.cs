/*
 * Common base for every node of the column tag tree: it keeps the tree's root and the node's
 * default counterpart, and resolves the node's configuration through the root. A null root means
 * the node itself is the root, which ColumnTags relies on by passing null to its base. A null
 * default marks the node as holding infrastructure data rather than current values.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    public abstract class ColumnTagsPart : ConfigDependentBusinessObject, IColumnTagsPart
    {
        #region Member
        
        readonly ColumnTagsPart m_default;
        readonly ColumnTags m_root;
        #endregion

        #region Constructors
        protected ColumnTagsPart(ColumnTags root)
        {
            m_root = root;
            m_default = null;
        }

        protected ColumnTagsPart(ColumnTags root, ColumnTagsPart defaultData)
        {
            m_root = root;
            m_default = defaultData;
        }
        #endregion

        #region BusinessObject Members

        protected override IConfiguration GetConfiguration()
        {
            // Every part in a tree therefore shares the single configuration copy held by the root
            // ColumnTags.
            return this.Root.Configuration;
        }

        #endregion
        public ColumnTagsPart Default
        {
            get { return m_default; }
        }

        #region IColumnTagsPart Members

        public ColumnTags Root
        {
            get
            {
                // With no root stored, the part must itself be a ColumnTags; for any other part
                // type this cast throws InvalidCastException.
                if (m_root == null)
                    return (ColumnTags)this;
                return m_root;
            }
        }

        protected bool ContainsInfrastructureData
        {
            // True only for parts built without default data, such as the infrastructure set that
            // ColumnTagsBO creates first.
            get { return m_default == null; }
        }

        #endregion

        #region IColumnTagsPart Members

        IColumnTagsPart IColumnTagsPart.Default
        {
            get { return this.Default; }
        }

        IColumnTags IColumnTagsPart.Root
        {
            get { return this.Root; }
        }

        #endregion

        #region IBusinessObjectWithDefault Members

        IBusinessObject IBusinessObjectWithDefault.Default
        {
            get { return this.Default; }
        }

        #endregion
    }
}
