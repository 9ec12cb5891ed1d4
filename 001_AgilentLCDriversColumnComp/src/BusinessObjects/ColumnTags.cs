using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// Root of the column tag tree: it owns a left and a right ColumnTag and a private copy of the
    /// column compartment configuration, which every part reads through Root.Configuration. Both
    /// constructors build that copy through the config BO service, create the two tags with this
    /// object as root and register them as nested objects. UpdateConfiguration refreshes the copy
    /// in place and then calls NotifyConfigChange. Whether each tag counts as specified follows the
    /// device capability's column ID tag support. As with its parts, copying is object to object
    /// and the serializer-object hooks throw NotSupportedException.
    /// </summary>
    public sealed class ColumnTags : ColumnTagsPart, IColumnTags
    {
        #region Member
        readonly IColumnCompConfiguration m_Configuration;
        private ColumnTag leftTag;
        private ColumnTag rightTag;
        #endregion


        #region Constructors
        /// <remarks/>
        public ColumnTags(IColumnCompConfiguration configuration)
            : base((ColumnTags)null)
        {
            // Passing a null root to the base makes ColumnTagsPart.Root return this object; the
            // configuration copy is made before the tags, so it is in place when they are created.
            m_Configuration = CopyConfiguration(configuration);

            this.leftTag = new ColumnTag(this);
            this.rightTag = new ColumnTag(this);
            base.RegisterNestedObject(leftTag);
            base.RegisterNestedObject(rightTag);
        }

        /// <remarks/>
        public ColumnTags(IColumnCompConfiguration configuration, ColumnTags defaultData)
            : base((ColumnTags)null, defaultData)
        {
            m_Configuration = CopyConfiguration(configuration);

            // Each tag gets the matching tag of defaultData as its default, and that tag in turn
            // hands its Content on as the default of the new content.
            this.leftTag = new ColumnTag(this, defaultData.LeftTag);
            this.rightTag = new ColumnTag(this, defaultData.RightTag);
            base.RegisterNestedObject(leftTag);
            base.RegisterNestedObject(rightTag);
        }

        /// <summary>
        /// Creates a separate config BO through the service found via Services.Service and copies
        /// the capability and then the rest of the configuration into it, so later edits to the
        /// caller's configuration do not reach the tags until UpdateConfiguration is called.
        /// </summary>
        IColumnCompConfiguration CopyConfiguration(IColumnCompConfiguration configuration)
        {
            // Both casts throw InvalidCastException if the service is not an IConfigBOService or
            // does not create a ColumnCompConfigBO.
            ColumnCompConfigBO columnCompConfigCopyBO = (ColumnCompConfigBO)((IConfigBOService)Services.Service).Create(configuration.ServiceProvider);
            columnCompConfigCopyBO.Config.DeviceCapability.CopyFrom(configuration.DeviceCapability);
            columnCompConfigCopyBO.Config.CopyFrom(configuration);
            return columnCompConfigCopyBO.Config;
        }

        /// <summary>
        /// Copies into the existing private configuration rather than replacing it, so every part
        /// keeps reading the same object; capability is copied before the rest, as in
        /// CopyConfiguration, and NotifyConfigChange runs only after both copies.
        /// </summary>
        void IColumnTags.UpdateConfiguration(IColumnCompConfiguration config)
        {
            this.m_Configuration.DeviceCapability.CopyFrom(config.DeviceCapability);
            this.m_Configuration.CopyFrom(config);
            NotifyConfigChange();
        }
        #endregion
 
        /// <summary>
        /// Sets the unit, format string and input mask of every measured value of both tags, from
        /// the device units of the configuration's capability, as the status tags get them.
        /// </summary>
        internal void SetupUnits()
        {
            // Left content first, then right; each content object is handed to the capability's
            // ApplyUnits.
            foreach (ColumnTagContentType content in new[] { LeftTag.Content, RightTag.Content })
                m_Configuration.DeviceCapability.ApplyUnits(content);
        }

        ///<remarks/>
        public ColumnTag LeftTag
        {
            get
            {
                return this.leftTag;
            }
        }

        protected override object CreateSerializerObject()
        {
            throw new NotSupportedException();
        }

        #region IColumnTags Members

        IColumnTag IColumnTags.LeftTag
        {
            get { return this.LeftTag; }
        }

        /// <summary>
        /// Both tags share this rule, so either both are specified or neither; the value is read
        /// from the private configuration copy and can change after UpdateConfiguration.
        /// </summary>
        public bool LeftTagSpecified
        {
            get { return Configuration.DeviceCapability.SupportedColumnCompCapabilities.IsColumnIdTagSupported; }
        }

        #endregion

        ///<remarks/>
        public ColumnTag RightTag
        {
            get
            {
                return this.rightTag;
            }
        }

        #region IColumnTags Members

        IColumnTag IColumnTags.RightTag
        {
            get { return this.RightTag; }
        }

        public bool RightTagSpecified
        {
            get { return Configuration.DeviceCapability.SupportedColumnCompCapabilities.IsColumnIdTagSupported; }
        }

        #endregion

        #region BusinessObjectWithDefault
        ///<remarks/>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src); 
            // The cast throws InvalidCastException for any other source type, after the base part
            // is copied; each tag then copies its state and content.
            ColumnTags temp = (ColumnTags)src;
            this.LeftTag.CopyFrom(temp.LeftTag);
            this.RightTag.CopyFrom(temp.RightTag);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            throw new NotSupportedException();
            
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            throw new NotSupportedException();
        }
        #endregion

        #region IColumnTags Members

        public ColumnCompConfig Configuration
        {
            get
            {
                // The cast throws InvalidCastException if the configuration copy is not a
                // ColumnCompConfig.
                return (ColumnCompConfig)m_Configuration;
            }
        }


        IColumnCompConfiguration IColumnTags.Configuration
        {
            get { return Configuration; }
        }

        /// <summary>
        /// Hides ColumnTagsPart.Default with a typed view; it is null for a root built without
        /// default data, since a null reference casts to null.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new ColumnTags Default
        {
            get
            {
                return (ColumnTags)base.Default;
            }
        }

        IColumnTags IColumnTags.Default
        {
            get { return this.Default; }
        }

        #endregion

    }

}
