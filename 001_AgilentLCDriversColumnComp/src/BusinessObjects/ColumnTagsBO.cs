/*
 * Creates and holds two ColumnTags trees for one configuration: an infrastructure set built
 * without defaults, and a current set built with the infrastructure set as its default and then
 * filled from it. The constructor's order matters, because InitializeCurrentStatus reads
 * m_DefaultTags, which only InitializeInfrastructure sets. SetDefaults can later reset the current
 * tags to the default values at any time.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    public sealed class ColumnTagsBO
    {
        ColumnTags m_Tags;
        ColumnTags m_DefaultTags;

        internal ColumnTagsBO(IColumnCompConfiguration columnCompConfig)
        {
            this.InitializeInfrastructure(columnCompConfig);
            this.InitializeCurrentStatus(columnCompConfig);
        }


        public IColumnTags Tags
        {
            get
            {
                return m_Tags;
            }
        }


        public void SetDefaults()
        {
            m_Tags.CopyFrom(m_DefaultTags);
        }


        #region InitializeInfrastructure
        private void InitializeInfrastructure(IColumnCompConfiguration columnCompConfig)
        {
            m_DefaultTags = new ColumnTags(columnCompConfig);
            // The default tags get their units set before they serve as the copy source for the
            // current tags.
            m_DefaultTags.SetupUnits();
        }
        #endregion

        #region InitializeCurrentStatus
        private void InitializeCurrentStatus(IColumnCompConfiguration columnCompConfig)
        {
            m_Tags = new ColumnTags(columnCompConfig, m_DefaultTags);

            // The fresh tags start blank, because the ColumnTags constructors take no values from
            // defaultData, so the default values are copied in here.
            SetDefaults();

            // Units are applied after the copy, so the final unit strings come from the current
            // tags' own configuration copy rather than being left as copied from the defaults.
            m_Tags.SetupUnits();
        }
        #endregion
    }
}
