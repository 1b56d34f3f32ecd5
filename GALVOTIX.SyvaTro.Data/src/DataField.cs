using System;
using System.Collections.Generic;
using System.Globalization;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace GALVOTIX.SyvaTro.Data
{
    /// <summary>
    /// Marker for a struct type. When T of a DataField carries it, WriteXml writes T's public
    /// properties one by one instead of a single text value.
    /// </summary>
    class DataFieldXmlMarkedAttribute : Attribute
    {
        
    }

    public static class DataField
    {
        #region IComparable<T> members.
        /// <summary>
        /// Compares the values of two <see cref="DataField{T}"/> and causes a casting error if 
        /// the value of the DataField is not at least IComparable.
        /// </summary>
        /// <typeparam name="T">The type of the DataField.</typeparam>
        /// <param name="left">The <see cref="DataField{T}"/> on the left side of the compare epression.</param>
        /// <param name="right">The <see cref="DataField{T}"/> on the right side of the compare epression.</param>
        /// <returns>
        ///     Returns less than zero if the left is less than the right or if left does not have a value. 
        ///     Returns zero if the left equals the right or neither have values.
        ///     Returns greater than zero of the left is greater than the right or if right does not have a value.
        /// </returns>
        public static int Compare<T>(DataField<T> left, DataField<T> right) where T : struct
        {
            // Cast the value.
            IComparable thisValue = left.GetValueOrDefault() as IComparable;

            // Check if cast was successful.
            if (thisValue == null) 
                throw new ArgumentException("At least one object must implement IComparable.");

            // Check if either has a value, it is considered lesser.
            if (!left.HasValue && !right.HasValue) return 0;
            // A field without a value orders before any field with a value. For example, Null
            // compared with 3 gives -1, and Null compared with Null gives 0.
            if (!left.HasValue) return -1;
            if (!right.HasValue) return 1;

            // If both has a value, compare them.
            return thisValue.CompareTo(right.Value);
        }
        #endregion

        #region IEquatable<T> members
        /// <summary>
        /// Determines equality between two <see cref="DataField{T}"/> objects.
        /// </summary>
        /// <typeparam name="T">The type of the DataField.</typeparam>
        /// <param name="value1">The <see cref="DataField{T}"/> on the left side of the equal epression.</param>
        /// <param name="value2">The <see cref="DataField{T}"/> on the right side of the equal epression.</param>
        /// <returns>True if the content of the DataField are equal (has value, type and value are equal).</returns>
        public static bool Equals<T>(DataField<T> value1, DataField<T> value2) where T : struct
        {
            return value1.Equals(value2);
        }
        #endregion

        #region Helper methods
        /// <summary>
        /// Get the underlying type from a <see cref="DataField{T}"/> type. 
        /// </summary>
        /// <param name="nullableType"><see cref="Type"/> from which to we want to know the underlying type.</param>
        /// <returns>The underlying <see cref="Type"/>.</returns>
        public static Type GetUnderlyingType(Type nullableType)
        {
            // Returns the T of a closed DataField<T> type, such as float for DataField<float>. Any
            // other type, including Nullable<T>, gives null instead of an exception.
            if (nullableType == null) throw new ArgumentNullException("nullableType");

            if (nullableType.IsGenericType && nullableType.GetGenericTypeDefinition() == typeof(DataField<>))
            {
                return nullableType.GetGenericArguments()[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the combined data field type. This can be used to determine the data field type 
        /// of the combined values of two other data fields.
        ///     Undefined    | Estimated    | Measured
        /// -------------------------------------------------------
        ///     Undefined    | Undefined    | Undefined
        ///     Estimated    | Estimated    | Estimated
        ///     Measured     | Estimated    | Measured
        /// </summary>
        /// <param name="type1">The first data field type.</param>
        /// <param name="type2">The second data field type.</param>
        /// <returns>A combined data field type.</returns>
        public static DataFieldType GetCombinedType(DataFieldType type1, DataFieldType type2)
        {
            // Undefined takes precedence over Estimated, which takes precedence over Measured. So
            // Measured with Estimated gives Estimated, and anything with Undefined gives
            // Undefined.
            if (type1 == DataFieldType.Undefined) return DataFieldType.Undefined;
            if (type2 == DataFieldType.Undefined) return DataFieldType.Undefined;
            if (type1 == DataFieldType.Estimated) return DataFieldType.Estimated;
            if (type2 == DataFieldType.Estimated) return DataFieldType.Estimated;
            return DataFieldType.Measured;
        }
        #endregion
    }

    /// <summary>
    /// An optional value paired with a DataFieldType telling whether it is measured, estimated or
    /// undefined. As a struct it is copied on assignment, so the Update and Clear methods only
    /// change the copy they are called on.
    /// </summary>
    [Serializable]
    public struct DataField<T> : System.Xml.Serialization.IXmlSerializable where T : struct
    {
        /// <summary>
        /// An instance of the DataField without a value.
        /// </summary>
        private static readonly DataField<T> _nullInstance = new DataField<T>();

        /// <summary>
        /// Event fired when the value property has updated.
        /// </summary>
        [field: NonSerialized]
        public event EventHandler HasValueChanged;
        [field: NonSerialized]
        public event EventHandler ValueChanged;
        [field: NonSerialized]
        public event EventHandler TypeChanged;

        private bool _hasValue;
        private T _value;
        private DataFieldType _dataFieldType;

        /// <summary>
        /// Internally creates a data field with value and a data field type.
        /// </summary>
        /// <param name="value">The value of the DataField.</param>
        public DataField(T value) : this(value, DataFieldType.Undefined)
        {

        }

        /// <summary>
        /// Internally creates a data field with value and a data field type.
        /// </summary>
        /// <param name="value">The value of the DataField.</param>
        /// <param name="type">The data field type.</param>
        public DataField(T value, DataFieldType type)
        {
            // A value given without a type stays Undefined, so IsValid is false until a type is
            // set.
            _hasValue = true;
            _value = value;
            _dataFieldType = type;
            
            // A struct constructor must assign every field, and the event fields count as fields.
            HasValueChanged = null;
            ValueChanged = null;
            TypeChanged = null;
        }

        /// <summary>
        /// Returns true if the data field has a value.
        /// </summary>
        public bool HasValue
        {
            get { return _hasValue; }
        }

        /// <summary>
        /// Returns true if the data field does not have a value.
        /// </summary>
        public bool IsNull
        {
            get { return !_hasValue; }
        }

        /// <summary>
        /// Returns true if the data field has a value and is estimated or measured.
        /// </summary>
        public bool IsValid
        {
            // IsValid requires both a value and a type of Estimated or Measured. A value with
            // Undefined type is reported by IsUndefined instead.
            get { return HasValue && (_dataFieldType == DataFieldType.Estimated || _dataFieldType == DataFieldType.Measured); }
        }

        /// <summary>
        /// Returns true if the data field has a value but is undefined.
        /// </summary>
        public bool IsUndefined
        {
            get { return HasValue && _dataFieldType == DataFieldType.Undefined; }
        }

        /// <summary>
        /// Returns true if the data field has a value and is estimated.
        /// </summary>
        public bool IsEstimated
        {
            get { return HasValue && _dataFieldType == DataFieldType.Estimated; }
        }

        /// <summary>
        /// Returns true if the data field has a value an is measure.
        /// </summary>
        public bool IsMeasured
        {
            get { return HasValue && _dataFieldType == DataFieldType.Measured; }
        }


        /// <summary>
        /// Returns the value or throws an <see cref="InvalidOperationException"/> if no value exist.
        /// </summary>
        public T Value
        {
            get
            {
                if (!HasValue)
                {
                    throw new InvalidOperationException("No value");
                }
                return _value;
            }
        }

        /// <summary>
        /// Represents a DataField with no value.
        /// </summary>
        public static DataField<T> Null
        {
            get
            {
                return _nullInstance;
            }
        }

        /// <summary>
        /// Returns the current value, or the default value of type T if there is no current value.
        /// </summary>
        /// <returns></returns>
        public T GetValueOrDefault()
        {
            // No HasValue check is needed because Clear and the default struct both leave _value
            // at default(T).
            return _value;
        }

        /// <summary>
        /// Returns the current value, or the value you specify if there is no current value.
        /// </summary>
        /// <param name="defaultValue">The value to return if HasValue is false.</param>
        /// <returns></returns>
        public T GetValueOrDefault(T defaultValue)
        {
            return HasValue ? _value : defaultValue;
        }

        /// <summary>
        /// Determines whether the specified <see cref="Object" /> is equal to the current <see cref="DataField"/>.
        /// </summary>
        /// <param name="other">Another DataField.</param>
        /// <returns>true if has equal values; otherwise, false.</returns>
        public override bool Equals(object other)
        {
            if (other is DataField<T>)
            {
                DataField<T> dataField = (DataField<T>)other;
                // Two fields are equal only when both HasValue and Type match. The same number
                // marked measured is not equal to it marked estimated.
                if (this.HasValue != dataField.HasValue || this.Type != dataField.Type)
                    return false;
                if (!this.HasValue)
                    return true;
                return this.Value.Equals(dataField.Value);
            }
            else
                return false;
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
        public override int GetHashCode()
        {
            // The type is left out of the hash, which stays consistent with Equals because equal
            // fields always have equal values.
            if (!HasValue)
            {
                return 0;
            }
            return _value.GetHashCode();
        }


        #region Operator overview
        /// <summary>
        /// Casting from <see cref="DataField{T}"/> to <see cref="Nullable"/>.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static explicit operator Nullable<T>(DataField<T> value)
        {
            return value.HasValue ? new Nullable<T>(value.Value) : new Nullable<T>();
        }

        /// <summary>
        /// Casting from <see cref="DataField{T}"/> to <see cref="T"/>.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static explicit operator T(DataField<T> value)
        {
            return value.Value;
        }

        /// <summary>
        /// Casting from <see cref="T"/> to <see cref="DataField{T}"/>.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static implicit operator DataField<T>(T value)
        {
            return new DataField<T>(value);
        }

        /// <summary>
        /// Casting from <see cref="Nullable{T}"/> to <see cref="DataField{T}"/>.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static implicit operator DataField<T>(Nullable<T> value)
        {
            // An empty Nullable becomes Null. A present value becomes a field with Undefined type.
            return value.HasValue ? new DataField<T>(value.Value) : DataField<T>.Null;
        }
        #endregion

        /// <summary>
        /// Clears the value and sets type as <see cref="DataFieldType.Undefined"/>.
        /// </summary>
        public void Clear()
        {
            _hasValue = false;
            _dataFieldType = DataFieldType.Undefined;
            _value = default(T);
        }

        /// <summary>
        /// Updates the value and sets type as <see cref="DataFieldType.Undefined"/>.
        /// </summary>
        /// <param name="value">The value.</param>
        public void Update(T value)
        {
            _hasValue = true;
            _value = value;
            _dataFieldType = DataFieldType.Undefined;
        }

        /// <summary>
        /// Update the <see cref="DataFieldType"/> without changing the value. 
        /// </summary>
        /// <param name="type">The new <see cref="DataFieldType"/>.</param>
        /// <remarks>Has no effect if the data field has no value.</remarks>
        public void Update(DataFieldType type)
        {
            // The type is stored even when there is no value, but the Type getter reports
            // Undefined until a value is set.
            _dataFieldType = type;
        }

        /// <summary>
        /// Updates the value and sets the type.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="type">The type.</param>
        public void Update(T value, DataFieldType type)
        {
            _hasValue = true;
            _value = value;
            _dataFieldType = type;
        }

        public DataFieldType Type
        {
            // Without a value the stored type is hidden and reported as Undefined.
            get { return !HasValue ? DataFieldType.Undefined : _dataFieldType; }
        }
        public override string ToString()
        {
            return HasValue ? string.Format("{0}, {1}", _value, _dataFieldType.ToString().ToLower()) : "No Value";
        }

        public string ToString(string format)
        {
            return ToString(format, null);
        }

        public string ToString(string format, ConversionDelegate<T> conversion)
        {
            if (HasValue)
            {
                object value = (conversion != null) ? conversion(_value) : _value;
                // The doubled braces survive the first Format call. A format of "F1" therefore
                // becomes "{0:F1}, {1}", which gives for example "3.5, measured".
                string formatString = string.Format("{{0:{0}}}, {{1}}", format);
                return string.Format(formatString, value, _dataFieldType.ToString().ToLower());
            }
            return "No Value";
        }

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void ReadXml(System.Xml.XmlReader reader)
        {
            // The Type attribute is optional, and an empty value leaves the current type as it is.
            // Enum.Parse throws for a name that DataFieldType does not define.
            bool hasType = reader.MoveToAttribute("Type");
            if (hasType)
            {
                string type = reader.ReadContentAsString();
                if (!string.IsNullOrEmpty(type))
                    _dataFieldType = (DataFieldType)Enum.Parse(typeof(DataFieldType), type);
            }
            reader.MoveToElement();
            if (hasType || !reader.IsEmptyElement)
            {
                _hasValue = true;
                // Reading the element content also moves the reader past the element. Its text
                // must parse as T.
                _value = (T)reader.ReadElementContentAs(typeof(T), null);
            }
            else
            {
                // A field written without a value is an empty element without a Type: step past it.
                reader.Read();
            }

        }

        public void WriteXml(System.Xml.XmlWriter writer)
        {
            // A field without a value writes no attributes and no content.
            if (HasValue)
            {
                if (IsXmlMarked)
                {
                    Type type = typeof(T);

                    PropertyInfo[] info = type.GetProperties();

                    // Attributes are written before any child elements, because XmlWriter does not
                    // accept attributes once content has been written.
                    writer.WriteAttributeString("IsValid", IsValid.ToString());
                    writer.WriteAttributeString("Type", _dataFieldType.ToString());

                    foreach (PropertyInfo property in info)
                    {
                        object[] attributes =  property.GetCustomAttributes(false);

                        // Properties marked XmlIgnore are skipped. Properties marked XmlAttribute
                        // are written as attributes of the field element, and the rest become
                        // child elements.
                        if (IsIgnoredProperty(attributes))
                            continue;

                        object value = type.InvokeMember(property.Name, BindingFlags.Instance |
                                                                        BindingFlags.Public |
                                                                        BindingFlags.NonPublic |
                                                                        BindingFlags.GetProperty |
                                                                        BindingFlags.DeclaredOnly,
                                                                        null, Value, null);

                        // Determine if the content should be saved as an attribute.
                        if (IsXmlAttributeProperty(attributes))
                            writer.WriteAttributeString(property.Name, Convert.ToString(value, CultureInfo.InvariantCulture));
                        else
                            writer.WriteElementString(property.Name, Convert.ToString(value, CultureInfo.InvariantCulture));
                    }
                }
                else
                {
                    writer.WriteAttributeString("IsValid", IsValid.ToString());
                    writer.WriteAttributeString("Type", _dataFieldType.ToString());
                    writer.WriteValue(Convert.ToString(_value, CultureInfo.InvariantCulture));
                }
            }
        }

        private static bool IsXmlMarked
        {
            get
            {
                // If this type contains the DataFieldXmlMarkedAttribute, we shall serialize all public properties as XML.
                Type type = typeof(T);

                // Only attributes declared directly on T are checked, and the attribute must match
                // DataFieldXmlMarkedAttribute exactly. This is evaluated again by reflection on
                // every WriteXml call.
                object[] customAttributes = type.GetCustomAttributes(false);

                if (Array.FindIndex(customAttributes, delegate(object attribute)
                    {
                        if (typeof(DataFieldXmlMarkedAttribute).Equals(attribute.GetType()))
                            return true;

                        return false;

                    }) != -1)
                {
                    return true;
                }

                return false;
            }
        }

        private static bool IsIgnoredProperty(object[] attributes)
        {
            if (Array.FindIndex(attributes, delegate(object attribute)
                {
                    if (typeof(XmlIgnoreAttribute).Equals(attribute.GetType()))
                        return true;

                    return false;

                }) != -1)
            {
                return true;
            }

            return false;
        }

        private static bool IsXmlAttributeProperty(object[] attributes)
        {
            if (Array.FindIndex(attributes, delegate(object attribute)
                {
                    if (typeof(XmlAttributeAttribute).Equals(attribute.GetType()))
                        return true;

                    return false;

                }) != -1)
            {
                return true;
            }

            return false;
        }
    }
}
