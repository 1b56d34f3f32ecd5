using System;

namespace GALVOTIX.SyvaTro.Data
{
    /// <summary>
    /// Implementation of a data object that can hold Undefined, Estimated and Measured values.
    /// </summary>
    [Serializable]
    public class DataObject : IData
    {
        /// <summary>Gets and sets the type of the <see cref="DataObject"/> value.</summary>
        public DataFieldType Type
        {
            get { return _dataFieldType; }
            set { _dataFieldType = value; }
        }

        /// <summary>True if the data object is valid (estimated or measured, <b>not</b> undefined), otherwise false.</summary>
        public bool IsValid 
        {
            // Only Estimated and Measured count as valid. Any other DataFieldType value, including
            // Undefined, makes this false.
            get { return (_dataFieldType == DataFieldType.Estimated || _dataFieldType == DataFieldType.Measured); }
        }

        /// <summary>True if the data object is undefined, otherwise false.</summary>
        public bool IsUndefined 
        {
            // A new DataObject holds the default enum value until Type is set. IsUndefined reports
            // that default only if Undefined is that value.
            get { return (_dataFieldType == DataFieldType.Undefined); }
        }

        /// <summary>True if the data object is estimated, otherwise false.</summary>
        public bool IsEstimated 
        {
            get { return (_dataFieldType == DataFieldType.Estimated); }
        }

        /// <summary>True if the data object is measured, otherwise false.</summary>
        public bool IsMeasured 
        {
            get { return (_dataFieldType == DataFieldType.Measured); }
        }

        /// <summary>
        /// Class object constructor.
        /// </summary>
        public DataObject()
        {
        }

		/// <summary>
		/// Class object constructor.  Uses the <see cref="DataObject"/> provided as a example.
		/// </summary>
		/// <param name="dataObject"><see cref="DataObject"/> to use as an example.</param>
		public DataObject(DataObject dataObject)
		{
			// Only the field type is copied. Derived classes must copy their own values.
			_dataFieldType = dataObject._dataFieldType;
		}

        /// <summary>
        /// Data type of the instance data of <see cref="DataObject"/>.
        /// </summary>
        protected DataFieldType _dataFieldType;
    }
}
