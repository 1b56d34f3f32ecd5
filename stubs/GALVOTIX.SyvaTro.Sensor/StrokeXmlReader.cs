// Part of the plain radar stand-in for part 020: reads a stroke file, 019's GolfStroke or
// BaseballStroke as written by XmlSerializer. XmlSerializer cannot read those back itself (the
// setters of Vector3D and of derived values such as GolfStroke.TotalData throw), so the elements
// are set here by reflection.
using System;
using System.Globalization;
using System.Reflection;
using System.Xml;
using GALVOTIX.SyvaTro.Data;
using GALVOTIX.SyvaTro.Data.Stroke.Baseball;
using GALVOTIX.SyvaTro.Data.Stroke.Golf;

namespace GALVOTIX.SyvaTro.Sensor
{
    internal static class StrokeXmlReader
    {
        public static object Read(string file)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            XmlElement root = doc.DocumentElement;
            Type type;
            if (root.LocalName == "GolfStroke")
                type = typeof(GolfStroke);
            else if (root.LocalName == "BaseballStroke")
                type = typeof(BaseballStroke);
            else
                throw new FormatException("Not a GolfStroke or BaseballStroke: " + root.LocalName);
            return ReadValue(root, type);
        }

        private static object ReadValue(XmlElement element, Type type)
        {
            if (element.GetAttribute("nil", "http://www.w3.org/2001/XMLSchema-instance") == "true")
                return null;
            Type nullable = Nullable.GetUnderlyingType(type);
            if (nullable != null)
                type = nullable;
            if (type == typeof(Vector3D))
                return ReadVector(element);
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(DataField<>))
                return ReadDataField(element, type);
            if (type == typeof(string))
                return element.InnerText;
            if (type == typeof(Guid))
                return new Guid(element.InnerText);
            if (type.IsEnum)
                return Enum.Parse(type, element.InnerText);
            if (type == typeof(bool))
                return bool.Parse(element.InnerText);
            if (type.IsPrimitive)
                return Convert.ChangeType(double.Parse(element.InnerText, CultureInfo.InvariantCulture), type, CultureInfo.InvariantCulture);
            if (type.IsArray)
            {
                Type itemType = type.GetElementType();
                System.Collections.Generic.List<XmlElement> items = Children(element);
                Array array = Array.CreateInstance(itemType, items.Count);
                for (int i = 0; i < items.Count; i++)
                    array.SetValue(ReadValue(items[i], itemType), i);
                return array;
            }

            object value = Activator.CreateInstance(type);
            foreach (XmlElement child in Children(element))
            {
                PropertyInfo property = type.GetProperty(child.LocalName, BindingFlags.Public | BindingFlags.Instance);
                if (property == null || !property.CanWrite)
                    continue;
                try
                {
                    property.SetValue(value, ReadValue(child, property.PropertyType), null);
                }
                catch (TargetInvocationException e)
                {
                    // Derived values (GolfStroke.TotalData, spin axes...) have setters that only
                    // exist for XmlSerializer and throw; the object computes them itself.
                    if (!(e.InnerException is InvalidOperationException))
                        throw;
                }
            }
            return value;
        }

        private static Vector3D ReadVector(XmlElement element)
        {
            return new Vector3D(Float(element, "X"), Float(element, "Y"), Float(element, "Z"));
        }

        private static object ReadDataField(XmlElement element, Type type)
        {
            if (!element.HasAttribute("Type"))
                return Activator.CreateInstance(type);
            Type valueType = type.GetGenericArguments()[0];
            DataFieldType fieldType = (DataFieldType)Enum.Parse(typeof(DataFieldType), element.GetAttribute("Type"));
            object value = valueType == typeof(Vector3D)
                ? ReadVector(element)
                : ReadValue(element, valueType);
            return Activator.CreateInstance(type, value, fieldType);
        }

        private static float Float(XmlElement element, string name)
        {
            string text = element.GetAttribute(name);
            return text.Length == 0 ? 0f : float.Parse(text, CultureInfo.InvariantCulture);
        }

        private static System.Collections.Generic.List<XmlElement> Children(XmlElement element)
        {
            System.Collections.Generic.List<XmlElement> list = new System.Collections.Generic.List<XmlElement>();
            foreach (XmlNode node in element.ChildNodes)
            {
                if (node is XmlElement)
                    list.Add((XmlElement)node);
            }
            return list;
        }
    }
}
