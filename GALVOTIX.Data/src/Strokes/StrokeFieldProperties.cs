using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace GALVOTIX.Data
{
    /// <summary>
    /// The grids bind strokes and series by field name (DataPropertyName = a StrokeFields name): each field is a read-only
    /// property of the row. A stroke gives its value in the user's unit (016 StrokesStatsGrid formats it from there), a
    /// series the average of its strokes in SI (016 SeriesStatsGrid formats it from SI); null without a value.
    /// </summary>
    [TypeDescriptionProvider(typeof(StrokeFieldProperties))]
    public partial class Stroke
    {
    }

    [TypeDescriptionProvider(typeof(StrokeFieldProperties))]
    public partial class StrokeSeries
    {
    }

    internal class StrokeFieldProperties : TypeDescriptionProvider
    {
        public StrokeFieldProperties() : base(TypeDescriptor.GetProvider(typeof(object)))
        {
        }

        public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
        {
            return new Descriptor(base.GetTypeDescriptor(objectType, instance), objectType);
        }

        private class Descriptor : CustomTypeDescriptor
        {
            private readonly Type type;

            public Descriptor(ICustomTypeDescriptor parent, Type type) : base(parent)
            {
                this.type = type;
            }

            public override PropertyDescriptorCollection GetProperties()
            {
                return GetProperties(null);
            }

            public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
            {
                PropertyDescriptorCollection own = base.GetProperties(attributes);
                List<PropertyDescriptor> all = new List<PropertyDescriptor>();
                // A field the class also has as a property of its own (Stroke.FlatCarryR, SI) is bound as the field.
                foreach (PropertyDescriptor p in own)
                    if (StrokeFields.Get(p.Name) == null)
                        all.Add(p);
                foreach (string field in StrokeFields.Names)
                    all.Add(new FieldProperty(field, type));
                return new PropertyDescriptorCollection(all.ToArray(), true);
            }
        }

        private class FieldProperty : PropertyDescriptor
        {
            private readonly Type type;

            public FieldProperty(string field, Type type) : base(field, null)
            {
                this.type = type;
            }

            public override object GetValue(object component)
            {
                double value;
                if (component is StrokeSeries)
                    value = ((StrokeSeries)component).AvgNumeric(Name, Context.Instance.StrokeDataType);
                else
                    value = UnitConverter.FromSI(StrokeManager.Instance.getUnitMetrics(Name), ((Stroke)component).GetValueAsDouble(Name));
                return double.IsNaN(value) ? null : (object)value;
            }

            public override Type ComponentType { get { return type; } }
            public override bool IsReadOnly { get { return true; } }
            public override Type PropertyType { get { return typeof(double); } }
            public override bool CanResetValue(object component) { return false; }
            public override void ResetValue(object component) { }
            public override void SetValue(object component, object value) { }
            public override bool ShouldSerializeValue(object component) { return false; }
        }
    }
}
