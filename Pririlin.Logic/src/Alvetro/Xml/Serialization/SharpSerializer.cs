/*
 * Each value becomes an Item element that carries a type attribute and, below the root, a name
 * attribute. ToElement walks the object by reflection. FromElement reads the type name back,
 * creates the instance and fills it. Primitives, enums, strings, decimals and DateTime travel as
 * invariant-culture text. Other objects get one named child per settable property and, when
 * enumerable, one unnamed child per item, and reading hands each unnamed child to a one-argument
 * Add.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace Alvetro.Xml.Serialization
{
    /// <summary>
    /// Writes an object, its public read-write properties and, for a collection, its items as XML
    /// that names each object's type, so that Deserialize alone can build it again.
    /// </summary>
    public class SharpSerializer
    {
        public void Serialize(object data, Stream stream)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            // UTF8Encoding(false) writes no byte-order mark at the start of the stream.
            settings.Encoding = new UTF8Encoding(false);
            using (XmlWriter writer = XmlWriter.Create(stream, settings))
            {
                ToElement(null, data).Save(writer);
            }
        }

        public object Deserialize(Stream stream)
        {
            return FromElement(XElement.Load(stream));
        }

        private static bool IsSimple(Type type)
        {
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime);
        }

        private static XElement ToElement(string name, object value)
        {
            XElement element = new XElement("Item");
            if (name != null)
            {
                element.SetAttributeValue("name", name);
            }
            // A null value keeps no type attribute, and FromElement turns a missing type attribute
            // back into null.
            if (value == null)
            {
                return element;
            }
            Type type = value.GetType();
            // FullName plus the assembly's simple name is a form Type.GetType can resolve when
            // reading, as long as that assembly can be loaded.
            element.SetAttributeValue("type", type.FullName + ", " + type.Assembly.GetName().Name);
            if (value is DateTime)
            {
                // The round-trip "o" format keeps full ticks and the Kind, which DateTime.Parse
                // with RoundtripKind restores.
                element.Value = ((DateTime)value).ToString("o", CultureInfo.InvariantCulture);
            }
            else if (IsSimple(type))
            {
                element.Value = Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            else
            {
                foreach (PropertyInfo property in Properties(type))
                {
                    element.Add(ToElement(property.Name, property.GetValue(value, null)));
                }
                // Properties are written first and items after them. A ChangeLog, for example,
                // gets ID, ProductID, Version and DateTime as named children, followed by one
                // unnamed child per change line. A string never reaches this point because
                // IsSimple handles it first.
                if (value is IEnumerable)
                {
                    foreach (object item in (IEnumerable)value)
                    {
                        element.Add(ToElement(null, item));
                    }
                }
            }
            return element;
        }

        private static object FromElement(XElement element)
        {
            XAttribute typeName = element.Attribute("type");
            if (typeName == null)
            {
                return null;
            }
            Type type = Type.GetType(typeName.Value, true);
            if (type == typeof(DateTime))
            {
                return DateTime.Parse(element.Value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            }
            // Enums are parsed before the IsSimple branch because Convert.ChangeType cannot build
            // an enum; ToElement wrote the member name.
            if (type.IsEnum)
            {
                return Enum.Parse(type, element.Value);
            }
            if (IsSimple(type))
            {
                return Convert.ChangeType(element.Value, type, CultureInfo.InvariantCulture);
            }
            // The true argument allows a non-public parameterless constructor; a type with none
            // makes this throw.
            object result = Activator.CreateInstance(type, true);
            PropertyInfo[] properties = Properties(type);
            foreach (XElement child in element.Elements("Item"))
            {
                XAttribute name = child.Attribute("name");
                if (name != null)
                {
                    // A named child with no matching read-write property is skipped without error.
                    PropertyInfo property = properties.FirstOrDefault(p => p.Name == name.Value);
                    if (property != null)
                    {
                        property.SetValue(result, FromElement(child), null);
                    }
                }
                else
                {
                    // First throws InvalidOperationException when the type has no public Add
                    // taking one parameter.
                    MethodInfo add = type.GetMethods().First(m => m.Name == "Add" && m.GetParameters().Length == 1);
                    add.Invoke(result, new object[] { FromElement(child) });
                }
            }
            return result;
        }

        private static PropertyInfo[] Properties(Type type)
        {
            // Leaves out indexers such as ChangeLog's this[int], and get-only properties such as
            // Changes and Count.
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0).ToArray();
        }
    }
}
