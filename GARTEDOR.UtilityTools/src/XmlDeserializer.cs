using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;

namespace GARTEDOR.UtilityTools
{
    /// <summary>
    /// The xml deserializer, the counterpart of XmlSerializer: it reads back what XmlSerializer writes.
    /// </summary>
    public class XmlDeserializer
    {
        private XmlDocument doc;
        /// <summary>
        /// Type list of the document: id -> type name (alias or assembly-qualified name).
        /// </summary>
        private Dictionary<string, string> dctTypeNames = new Dictionary<string, string>();
        private Dictionary<string, string> dctAlias = new Dictionary<string, string>();
        private Dictionary<string, Type> dctTypes = new Dictionary<string, Type>();
        private Dictionary<string, XmlElement> dctElements = new Dictionary<string, XmlElement>();
        private Dictionary<string, object> dctObjects = new Dictionary<string, object>();

        private XmlDeserializer(XmlDocument doc)
        {
            this.doc = doc;
            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
            {
                XmlElement e = node as XmlElement;
                if (e == null)
                    continue;
                if (e.Name == "types")
                {
                    foreach (XmlNode t in e.ChildNodes)
                    {
                        if (t is XmlElement && t.Name == "type")
                            dctTypeNames[((XmlElement)t).GetAttribute("id")] = t.InnerText.Trim();
                    }
                }
                else if (e.Name == "obj" && e.HasAttribute("id"))
                    dctElements[e.GetAttribute("id")] = e;
            }
        }

        /// <summary>
        /// Reads the whole document at once, so the reader or stream may be closed right after.
        /// </summary>
        public static XmlDeserializer Create(XmlReader reader)
        {
            XmlDocument doc = new XmlDocument();
            doc.PreserveWhitespace = true;
            doc.Load(reader);
            return new XmlDeserializer(doc);
        }

        public static XmlDeserializer Create(Stream stream)
        {
            using (XmlReader reader = XmlReader.Create(stream))
                return Create(reader);
        }

        public static XmlDeserializer Create(string fileName)
        {
            using (XmlReader reader = XmlReader.Create(fileName))
                return Create(reader);
        }

        /// <summary>
        /// Reads a file written by XmlSerializer.Serialize(obj, path) and returns its first object.
        /// </summary>
        public static object Deserialize(string fileName)
        {
            List<object> list = (List<object>)Create(fileName).Deserialize();
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// The type names in the document's type list, to be given an alias before Deserialize.
        /// </summary>
        public IEnumerable<string> EnvolvedTypes
        {
            get { return new List<string>(dctTypeNames.Values); }
        }

        /// <summary>
        /// Reads the type written as originalTypeName as the type named targetTypeName.
        /// </summary>
        public void Alias(string originalTypeName, string targetTypeName)
        {
            dctAlias[originalTypeName] = targetTypeName;
        }

        /// <summary>
        /// Returns a List&lt;object&gt; of the top-level obj elements in document order; the first is
        /// the object serialized first.
        /// </summary>
        public object Deserialize()
        {
            List<object> result = new List<object>();
            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
            {
                XmlElement e = node as XmlElement;
                if (e == null || e.Name != "obj")
                    continue;
                if (e.HasAttribute("id"))
                    result.Add(GetObject(e.GetAttribute("id")));
                else
                    result.Add(ReadValue(e, typeof(object)));
            }
            return result;
        }

        private Type GetType(string id)
        {
            Type type;
            if (dctTypes.TryGetValue(id, out type))
                return type;
            string name = dctTypeNames[id];
            string alias;
            if (dctAlias.TryGetValue(name, out alias))
                name = alias;
            type = Type.GetType(name, FindAssembly, FindType, false);
            if (type == null)
                throw new ApplicationException(string.Format("无法识别的类型: {0}", name));
            dctTypes[id] = type;
            return type;
        }

        /// <summary>
        /// Prefers an assembly already loaded under that name, whatever its version.
        /// </summary>
        private static Assembly FindAssembly(AssemblyName name)
        {
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (string.Equals(a.GetName().Name, name.Name, StringComparison.OrdinalIgnoreCase))
                    return a;
            }
            try
            {
                return Assembly.Load(name);
            }
            catch (IOException)
            {
                return null;
            }
        }

        /// <summary>
        /// A name without assembly is looked up in every loaded assembly.
        /// </summary>
        private static Type FindType(Assembly assembly, string name, bool ignoreCase)
        {
            if (assembly != null)
                return assembly.GetType(name, false, ignoreCase);
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type t = a.GetType(name, false, ignoreCase);
                if (t != null)
                    return t;
            }
            return null;
        }

        private object GetObject(string id)
        {
            object obj;
            if (dctObjects.TryGetValue(id, out obj))
                return obj;
            XmlElement e = dctElements[id];
            Type type = GetType(e.GetAttribute("type"));
            obj = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null
                ? Activator.CreateInstance(type, true) : FormatterServices.GetUninitializedObject(type);
            // registered before the fields are read, so a field referring back to it gets this instance.
            dctObjects[id] = obj;

            Dictionary<string, FieldInfo> fields = new Dictionary<string, FieldInfo>();
            foreach (FieldInfo f in ObjectUtil.GetTypeFields(type))
                fields[f.Name] = f;
            foreach (XmlNode node in e.ChildNodes)
            {
                FieldInfo field;
                // fields the client does not know are skipped.
                if (node is XmlElement && fields.TryGetValue(node.Name, out field))
                    field.SetValue(obj, ReadValue((XmlElement)node, field.FieldType));
            }
            return obj;
        }

        /// <summary>
        /// Reads a field, list item, key or value; its own type attribute, when written, wins over the
        /// declared type.
        /// </summary>
        private object ReadValue(XmlElement e, Type declaredType)
        {
            if (e.GetAttribute("null") == "1")
                return null;
            if (e.HasAttribute("ref"))
                return GetObject(e.GetAttribute("ref"));
            Type type = e.HasAttribute("type") ? GetType(e.GetAttribute("type")) : declaredType;
            if (type == typeof(object))
            {
                // XmlSerializer writes no type for a field declared as object: items make a list
                // (or a table, when they hold keys), anything else reads as text.
                XmlElement first = null;
                foreach (XmlElement item in Items(e))
                {
                    first = item;
                    break;
                }
                type = first == null ? typeof(string) : first["key"] != null ? typeof(Hashtable) : typeof(List<object>);
            }

            if (ObjectUtil.IsPrimritive(type))
            {
                object value;
                if (!ObjectUtil.ParsePrimritive(type, e.InnerText, out value))
                    throw new ApplicationException(string.Format("{0} 的值无效: {1}", type.Name, e.InnerText));
                return value;
            }
            if (typeof(IDictionary).IsAssignableFrom(type))
            {
                IDictionary dct = (IDictionary)Activator.CreateInstance(type, true);
                Type[] args = GetGenericArguments(type, typeof(IDictionary<,>));
                foreach (XmlElement item in Items(e))
                {
                    object key = ReadValue(item["key"], args != null ? args[0] : typeof(object));
                    dct[key] = ReadValue(item["value"], args != null ? args[1] : typeof(object));
                }
                return dct;
            }
            if (typeof(IList).IsAssignableFrom(type))
            {
                Type itemType = type.IsArray ? type.GetElementType() : typeof(object);
                Type[] args = GetGenericArguments(type, typeof(IList<>));
                if (args != null)
                    itemType = args[0];
                List<object> items = new List<object>();
                foreach (XmlElement item in Items(e))
                    items.Add(ReadValue(item, itemType));
                if (type.IsArray)
                {
                    Array array = Array.CreateInstance(itemType, items.Count);
                    for (int i = 0; i < items.Count; i++)
                        array.SetValue(items[i], i);
                    return array;
                }
                IList list = (IList)Activator.CreateInstance(type, true);
                foreach (object item in items)
                    list.Add(item);
                // rows read back are no unsaved change: the IsModified each Add set is cleared.
                PropertyInfo modified = type.GetProperty("IsModified", typeof(bool));
                if (modified != null && modified.CanWrite)
                    modified.SetValue(list, false, null);
                return list;
            }
            throw new ApplicationException(string.Format("无法读取 {0}: {1}", type.Name, e.OuterXml));
        }

        private static IEnumerable<XmlElement> Items(XmlElement e)
        {
            foreach (XmlNode node in e.ChildNodes)
            {
                if (node is XmlElement && node.Name == "item")
                    yield return (XmlElement)node;
            }
        }

        private static Type[] GetGenericArguments(Type type, Type genericInterface)
        {
            foreach (Type i in type.GetInterfaces())
            {
                if (i.IsGenericType && i.GetGenericTypeDefinition() == genericInterface)
                    return i.GetGenericArguments();
            }
            return null;
        }
    }
}
