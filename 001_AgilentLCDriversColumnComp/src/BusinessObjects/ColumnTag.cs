/*
 * Models one column tag slot: a presence state plus the content record read from the tag, both
 * attached to the ColumnTags root of the tree. Both constructors create the content, register it
 * as a nested object and start in the NotPresent state, even when default data is given. State
 * raises a property change notification only when it actually changes, and ContentSpecified
 * reports the content as present only while the tag is Inserted. Copying works object to object
 * through OnCopyFrom; the serializer-object hooks throw NotSupportedException.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;


namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    #region ColumnTag

    public sealed class ColumnTag : ColumnTagsPart, IColumnTag
    {
        private ColumnTagStateEnum stateField;
        private ColumnTagContentType contentField;

        #region Contructors

        public ColumnTag(ColumnTags root)
            : base(root)
        {
            this.contentField = new ColumnTagContentType(root);
            // Registering the content as a nested object ties it to this tag in the base business
            // object machinery.
            base.RegisterNestedObject(contentField);
            this.stateField = ColumnTagStateEnum.NotPresent;
        }

        public ColumnTag(ColumnTags root, ColumnTag defaultData)
            : base(root, defaultData)
        {
            this.contentField = new ColumnTagContentType(root, defaultData.Content);
            base.RegisterNestedObject(contentField);
            // The default tag's State is not taken over here; only its Content is passed on as the
            // content's default reference.
            this.stateField = ColumnTagStateEnum.NotPresent;
        }

        #endregion


        /// <remarks/>
        public ColumnTagStateEnum State
        {
            get
            {
                return this.stateField;
            }
            set
            {
                if (this.stateField != value)
                {
                    this.stateField = value;
                    this.OnPropertyChanged("State");
                }
            }
        }

                /// <remarks/>
        public ColumnTagContentType Content
        {
            get
            {
                return this.contentField;
            }
        }

        #region IColumnTag Members

        IColumnTagContent IColumnTag.Content
        {
            get { return this.Content; }
        }

        #endregion

        /// <summary>
        /// True only while State is Inserted; in every other state, including the initial
        /// NotPresent, the content counts as absent.
        /// </summary>
        public bool ContentSpecified
        {
            get
            {
                return State == ColumnTagStateEnum.Inserted ? true : false;
            }
        }

        #region ISerializable Members

        protected override object CreateSerializerObject()
        {
            throw new NotSupportedException();
        }

        #endregion

        #region BusinessObjectWithDefault
        /// <remarks/>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast throws InvalidCastException if src is another type, after the base part has
            // already been copied.
            ColumnTag temp = (ColumnTag)src;
            // State is set through its setter, so a notification fires only if the copied state
            // differs.
            this.State = temp.State;
            this.Content.CopyFrom(temp.Content);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            // This type has no serializer object, so both serializer copy hooks and
            // CreateSerializerObject refuse with NotSupportedException.
            throw new NotSupportedException();
            
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            throw new NotSupportedException();
        }
        #endregion
    }
    #endregion
}
