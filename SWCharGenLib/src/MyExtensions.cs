using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;

namespace SWCharGen
{
    /// <summary>
    /// Extension methods used across the suite: enum display texts, property access by (dotted)
    /// name, and deep copies and value comparison through the XML form of an object.
    /// </summary>
    public static class MyExtensions
    {
        /// <summary>
        /// The enum value's Description text (or its name), translated by the current language.
        /// </summary>
        public static string DisplayName(this Enum value)
        {
            string ret = value.ToString();
            FieldInfo fi = value.GetType().GetField(ret);
            if (fi != null)
            {
                DescriptionAttribute[] attributes = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);
                if (attributes.Length > 0)
                    ret = attributes[0].Description;
            }
            return MySettings.CurrentTranslate.Translate(value.GetType().Name, value.ToString(), ret);
        }

        /// <summary>
        /// Extension form of <see cref="MySettings.GetEnumDescription{T}(T, bool)"/>.
        /// </summary>
        public static string GetEnumDescription<T>(this T enumVal, bool descriptionOnly = false) where T : struct
        {
            return MySettings.GetEnumDescription<T>(enumVal, descriptionOnly);
        }

        /// <summary>
        /// Reads a public property or field by name; a dotted name ("Rank.FinalRank") walks into
        /// nested values. A missing member or a null on the way gives default(T).
        /// </summary>
        public static T GetPropertyValue<T>(this object item, string propName)
        {
            object current = item;
            foreach (string part in propName.Split('.'))
            {
                if (current == null)
                    return default(T);
                Type t = current.GetType();
                PropertyInfo pi = t.GetProperty(part, BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy);
                if (pi != null && pi.GetIndexParameters().Length == 0)
                {
                    current = pi.GetValue(current, null);
                    continue;
                }
                FieldInfo fi = t.GetField(part, BindingFlags.Public | BindingFlags.Instance);
                if (fi == null)
                    return default(T);
                current = fi.GetValue(current);
            }
            if (current is T)
                return (T)current;
            return default(T);
        }

        /// <summary>
        /// Deep copy through the object's XML form, so members the serializer skips are not
        /// copied. A data item keeps its data set, tag and flag, and is post-processed like a
        /// freshly loaded one.
        /// </summary>
        public static T Clone<T>(this T source)
        {
            if (source == null)
                return default(T);
            XmlSerializer ser = new XmlSerializer(source.GetType());
            StringWriter writer = new StringWriter();
            ser.Serialize(writer, source);
            XmlTextReader reader = new XmlTextReader(new StringReader(writer.ToString()));
            reader.Normalization = false;
            object copy = ser.Deserialize(reader);

            DataItem fromItem = source as DataItem;
            DataItem toItem = copy as DataItem;
            if (fromItem != null && toItem != null)
            {
                toItem.DataSet = fromItem.DataSet;
                toItem.Tag = fromItem.Tag;
                toItem.Flag = fromItem.Flag;
                toItem.GetType().GetMethod("PostProcess", Type.EmptyTypes).Invoke(toItem, null);
            }
            return (T)copy;
        }

        /// <summary>
        /// True when both objects have the same XML form (both null counts as the same).
        /// </summary>
        public static bool SameAs<T>(this T item, T other)
        {
            if (item == null || other == null)
                return item == null && other == null;
            if (item.GetType() != other.GetType())
                return false;
            return ToXml(item) == ToXml(other);
        }

        private static string ToXml(object item)
        {
            XmlSerializer ser = new XmlSerializer(item.GetType());
            StringWriter writer = new StringWriter();
            ser.Serialize(writer, item);
            return writer.ToString();
        }
    }
}
