/*
 * Turns an object graph into an XmlDocument held by an XmlSerializeContext. Serialize dispatches
 * each root: primitives are written inline, lists and dictionaries become "item" children, and
 * other objects go through SerializeCustom. SerializeCustom appends one flat "obj" element with an
 * id under the document root and writes each field as a child element; nested custom objects
 * appear only as "ref" attributes that point to those ids. SerializeType registers each type once
 * in the context's type list and refers to it as "t" plus its index. Aliases are applied to that
 * type list only when ToXml runs, which Save also uses.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Reflection;
using System.IO;
using System.Windows.Forms;

namespace GARTEDOR.UtilityTools
{
    /// <summary>
    /// The xml serializer, use it to serialize any object into xml.
    /// </summary>
    public class XmlSerializer
    {
        private static readonly Type IListType = typeof(IList);
        private static readonly Type IDictionaryType = typeof(IDictionary);

        /// <summary>
        /// Holds the document, the type list and the object registry shared by every step of one
        /// serialization; each serializer owns exactly one context.
        /// </summary>
        private XmlSerializeContext ctx;
        /// <summary>
        /// Alias store.
        /// </summary>
        private Dictionary<string, string> dctAlias = new Dictionary<string, string>();
        /// <summary>
        /// Whether to ignore non-serialized field.
        /// </summary>
        public bool IsIgnoreNonSerializedField = true;
        /// <summary>
        /// The constructor is private, so instances come from Create, which also builds the context
        /// with its root element name.
        /// </summary>
        private XmlSerializer(XmlSerializeContext ctx)
        {
            this.ctx = ctx;
        }

        /// <summary>
        /// Create a serializer with a new context and return it.
        /// </summary>
        /// <param name="rootElementName">The name of the root element.</param>
        /// <returns>An XmlSerializer instance.</returns>
        public static XmlSerializer Create(string rootElementName)
        {
            return new XmlSerializer(new XmlSerializeContext(rootElementName));
        }

        /// <summary>
        /// Using for tester to test.
        /// </summary>
        public XmlDocument Document { get { return ctx.Document; } }

        /// <summary>
        /// Each element becomes its own "item" child in list order, and nested values recurse
        /// through SerializeItem.
        /// </summary>
        private void SerializeIList(XmlElement element, IList list)
        {
            foreach (object item in list)
            {
                XmlElement xmlItem = ctx.Document.CreateElement("item");
                element.AppendChild(xmlItem);
                SerializeItem(xmlItem, item);
            }
        }

        private void SerializeItem(XmlElement item, object value)
        {
            // A null element is kept as an item marked null="1" rather than dropped, so the
            // positions of the remaining items stay the same.
            if (value == null)
            {
                item.SetAttribute("null", "1");
            }
            else
            {
                Type valueType = value.GetType();
                // A primitive gets a type attribute and inline text. Anything else goes to
                // SerializeComplex with addTypeToParent true, so a list or dictionary stored as an
                // item carries its own type.
                if (ObjectUtil.IsPrimritive(valueType))
                {
                    item.SetAttribute("type", SerializeType(valueType));
                    item.AppendChild(SerializePrimitive(value));
                }
                else
                {
                    SerializeComplex(item, value, true);
                }
            }
        }

        /// <summary>
        /// Chooses one of three outcomes: a ref to an already registered object, inline items for a
        /// list or dictionary, or a ref to a new top-level obj element.
        /// </summary>
        private void SerializeComplex(XmlElement parent, object value, bool addTypeToParent)
        {
            Type valueType = value.GetType();

            // The parent gets only a ref attribute holding the context's index for this object,
            // and no content is written again.
            if (ctx.ContainsObject(value))
            {
                parent.SetAttribute("ref", ctx.IndexOfObject(value).ToString());
            }
            else
            {
                if (IListType.IsAssignableFrom(valueType))
                {
                    // attach type info of IList to its parent element.
                    if (addTypeToParent)
                        parent.SetAttribute("type", SerializeType(value.GetType()));
                    SerializeIList(parent, value as IList);
                }
                else if (IDictionaryType.IsAssignableFrom(valueType))
                {
                    // attach type info of IDictionary to its parent element.
                    if (addTypeToParent)
                        parent.SetAttribute("type", SerializeType(value.GetType()));
                    SerializeIDictionary(parent, value as IDictionary);
                }
                else
                {
                    // The ref is computed as ObjectIndex + 1 before SerializeCustom calls
                    // PutObject. It matches the new obj's id only if PutObject assigns the next
                    // index; for example, with ObjectIndex 3 the ref is "4".
                    parent.SetAttribute("ref", (ctx.ObjectIndex + 1).ToString());
                    // The object's fields are written into a separate obj element under the
                    // document root, not inside parent.
                    SerializeCustom(value);
                }
            }
        }

        /// <summary>
        /// Field values get no type attribute when they are primitive, and list or dictionary
        /// fields are passed with addTypeToParent false, so their type is not recorded on the field
        /// element.
        /// </summary>
        private void SerializeField(XmlElement field, object value)
        {
            Type valueType = value.GetType();
            if (ObjectUtil.IsPrimritive(valueType))
            {
                field.AppendChild(SerializePrimitive(value));
            }
            else
            {
                SerializeComplex(field, value, false);
            }
        }

        /// <summary>
        /// The key and the value each go through SerializeItem, so either one may be null,
        /// primitive or complex.
        /// </summary>
        private void SerializeIDictionary(XmlElement element, IDictionary dct)
        {
            foreach (DictionaryEntry entry in dct)
            {
                XmlElement item = ctx.Document.CreateElement("item");
                element.AppendChild(item);

                XmlElement key = ctx.Document.CreateElement("key");
                XmlElement value = ctx.Document.CreateElement("value");
                item.AppendChild(key);
                item.AppendChild(value);
                SerializeItem(key, entry.Key);
                SerializeItem(value, entry.Value);
            }
        }

        /// <summary>
        /// Every custom object, however deep it sits in the graph, is appended directly to the
        /// document root, so the output stays flat.
        /// </summary>
        private void SerializeCustom(object obj)
        {
            XmlElement customObj = ctx.Document.CreateElement("obj");
            ctx.Document.DocumentElement.AppendChild(customObj);
            // The object is registered before its fields are walked, so a field that leads back to
            // it can be matched by ContainsObject and written as a ref.
            customObj.SetAttribute("id", ctx.PutObject(obj).ToString());
            customObj.SetAttribute("type", SerializeType(obj.GetType()));

            foreach (FieldInfo field in ObjectUtil.GetTypeFields(obj.GetType()))
            {
                // With the flag at its default of true, fields marked NonSerialized are skipped.
                if (IsIgnoreNonSerializedField && field.IsNotSerialized)
                {
                    continue;
                }

                object fieldValue = field.GetValue(obj);
                // ignore null field.
                if (fieldValue == null)
                {
                    // Null fields produce no element at all, so an absent field element means
                    // null.
                    continue;
                }
                // A DateTime equal to default(DateTime) is also omitted, like null.
                if (fieldValue is DateTime && (DateTime)fieldValue == default(DateTime))
                {
                    continue;
                }
                // The element is named after the field, so field names must be valid XML element
                // names.
                XmlElement xmlField = ctx.Document.CreateElement(field.Name);
                customObj.AppendChild(xmlField);
                SerializeField(xmlField, fieldValue);
            }
        }

        /// <summary>
        /// Asks the user for a target file and, on OK, serializes obj and writes it as indented
        /// UTF-8. If the dialog is cancelled, nothing happens. The wait indicator is closed in
        /// finally even if writing throws, and the success message appears only after Save returns.
        /// </summary>
        public static void ExportObject2Xml(string title, object obj)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.DefaultExt = ".xml";
                saveFileDialog.AddExtension = true;
                saveFileDialog.CheckPathExists = true;
                saveFileDialog.OverwritePrompt = true;
                saveFileDialog.ValidateNames = true;
                saveFileDialog.Title = "导出文件";
                saveFileDialog.FileName = title + ".xml";
                saveFileDialog.Filter = "xml文件|*.xml";

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    CommonTools.ShowWait("正在导出，请稍候...");
                    try
                    {
                        XmlSerializer xmlSerializer = Create("object");
                        xmlSerializer.Serialize(obj);
                        using (XmlTextWriter xmlWriter = new XmlTextWriter(saveFileDialog.FileName, Encoding.UTF8))
                        {
                            xmlWriter.Formatting = Formatting.Indented;
                            xmlWriter.Indentation = 4;
                            xmlSerializer.ctx.Document.Save(xmlWriter);
                            CommonTools.ShowMsg("导出文件成功!");
                        }
                    }
                    finally
                    {
                        CommonTools.CloseWait();
                    }
                }
            }
        }

        /// <summary>
        /// Writes the document directly through XmlTextWriter, so aliases are not applied here;
        /// FileMode handling is left to XmlTextWriter.
        /// </summary>
        public static void Serialize(object obj, string xmlFilePath)
        {
            XmlSerializer  xmlSerializer = Create("object");
            xmlSerializer.Serialize(obj);
            using (XmlTextWriter xmlWriter = new XmlTextWriter(xmlFilePath, Encoding.UTF8))
            {
                xmlWriter.Formatting = Formatting.Indented;
                xmlWriter.Indentation = 4;
                xmlSerializer.ctx.Document.Save(xmlWriter);
            }           
        }

        /// <summary>
        /// A null root writes nothing. Each call appends another root under the document element
        /// and shares the type list and object registry with earlier calls on the same serializer.
        /// </summary>
        public void Serialize(object obj)
        {
            if (obj == null)
                return;
            Type objType = obj.GetType();
            if (ObjectUtil.IsPrimritive(objType))
            {
                XmlElement item = ctx.Document.CreateElement("obj");
                item.SetAttribute("type", SerializeType(obj.GetType()));
                item.AppendChild(SerializePrimitive(obj));
                ctx.Document.DocumentElement.AppendChild(item);
            }
            else // Object, IList, IDictionary
            {
                // A root that is already registered becomes an obj element holding only a ref.
                if (ctx.ContainsObject(obj))
                {
                    XmlElement item = ctx.Document.CreateElement("obj");
                    item.SetAttribute("ref", ctx.IndexOfObject(obj).ToString());
                    ctx.Document.DocumentElement.AppendChild(item);
                }
                else if (IListType.IsAssignableFrom(objType))
                {
                    // A list or dictionary root gets an obj element with a type attribute but no
                    // id, so nothing can reference it later.
                    XmlElement item = ctx.Document.CreateElement("obj");
                    ctx.Document.DocumentElement.AppendChild(item);
                    item.SetAttribute("type", SerializeType(obj.GetType()));
                    SerializeIList(item, obj as IList);
                }
                else if (IDictionaryType.IsAssignableFrom(objType))
                {
                    XmlElement item = ctx.Document.CreateElement("obj");
                    ctx.Document.DocumentElement.AppendChild(item);
                    item.SetAttribute("type", SerializeType(obj.GetType()));
                    SerializeIDictionary(item, obj as IDictionary);
                }
                else
                {
                    SerializeCustom(obj);
                }
            }
        }

        /// <summary>
        /// The first time a type is seen it is registered and a type element holding its
        /// assembly-qualified name is added to the type list; later calls reuse that id. For
        /// example, if PutType returns 2, the id is "t2".
        /// </summary>
        private string SerializeType(Type type)
        {
            string id;
            if (ctx.ContainsType(type))
            {
                id = string.Format("t{0}", ctx.IndexOfType(type));
            }
            else
            {
                id = string.Format("t{0}", ctx.PutType(type));

                XmlElement item = ctx.Document.CreateElement("type");
                item.SetAttribute("id", id);
                item.AppendChild(ctx.Document.CreateTextNode(type.AssemblyQualifiedName));

                ctx.TypeListElement.AppendChild(item);
            }
            return id;
        }

        private XmlNode SerializePrimitive(object value)
        {
            // The text comes from ObjectUtil.PrimitiveToString.
            return ctx.Document.CreateTextNode(ObjectUtil.PrimitiveToString(value));
        }

        /// <summary>
        /// Save the serialized xml into file or stream.
        /// </summary>
        /// <param name="fileName">The file name.</param>
        public void Save(string fileName)
        {
            // FileMode.Create truncates an existing file, and FileShare.None blocks other access
            // until writing ends.
            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.None))
            {
                Save(stream);
            }
        }

        /// <summary>
        /// Save the serialized xml into file or stream.
        /// </summary>
        /// <param name="stream">The stream.</param>
        public void Save(Stream stream)
        {
            // Disposing the StreamWriter also closes the stream passed in, so the caller cannot
            // keep writing to it afterwards.
            using (StreamWriter writer = new StreamWriter(stream, Encoding.UTF8))
            {
                writer.Write(ToXml());
            }
        }

        /// <summary>
        /// Converts the serialized object into a xml string.
        /// </summary>
        /// <returns>The serialized string.</returns>
        public string ToXml()
        {
            // ApplyAlias rewrites the type text nodes in place, so the aliased names stay in
            // ctx.Document after this call.
            ApplyAlias();
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("<?xml version=\"1.0\" encoding=\"UTF-8\"?>{0}",ctx.Document.OuterXml);
            return sb.ToString(); 
        }

        private void ApplyAlias()
        {
            // With no aliases registered, the document is left untouched.
            if (dctAlias.Count == 0)
                return;
            XmlText xmlText;
            foreach (XmlNode node in ctx.TypeListElement.ChildNodes)
            {
                // Only type elements with a child node are checked, and only if that first child
                // is a text node.
                if (node.NodeType == XmlNodeType.Element && node.Name == "type" && node.HasChildNodes)
                {
                    xmlText = node.FirstChild as XmlText;
                    if (xmlText != null)
                    {
                        // Matching tries the full assembly-qualified name stored in the type
                        // list first, then the type name with namespace only.
                        if (dctAlias.ContainsKey(xmlText.Data))
                            xmlText.Data = dctAlias[xmlText.Data];
                        else if (dctAlias.ContainsKey(TypeNameOf(xmlText.Data)))
                            xmlText.Data = dctAlias[TypeNameOf(xmlText.Data)];
                    }
                }
            }
        }

        /// <summary>
        /// Returns the part of an assembly-qualified name before the assembly name.
        /// </summary>
        private static string TypeNameOf(string assemblyQualifiedName)
        {
            // Tracks bracket depth so that commas inside generic argument lists are skipped. For
            // "System.Collections.Generic.List`1[[System.Int32, mscorlib]], mscorlib" the first
            // comma at depth 0 is the one before the last " mscorlib", so the result keeps the
            // bracketed part.
            int depth = 0;
            for (int i = 0; i < assemblyQualifiedName.Length; i++)
            {
                char c = assemblyQualifiedName[i];
                if (c == '[') depth++;
                else if (c == ']') depth--;
                else if (c == ',' && depth == 0) return assemblyQualifiedName.Substring(0, i);
            }
            // A name with no top-level comma is returned unchanged.
            return assemblyQualifiedName;
        }

        /// <summary>
        /// Add alias of a type or change the serializing behaviour when serializing an assembly.
        /// </summary>
        /// <param name="originalFullTypeName">The original type name, usually it's name with namespace.</param>
        /// <param name="targetFullTypeName">The target type name, usually it's name with namespace and assembly.</param>
        public void Alias(string originalFullTypeName, string targetFullTypeName)
        {
            // Registering the same original name again overwrites the earlier target. The alias
            // takes effect only when ToXml, or Save through it, runs.
            dctAlias[originalFullTypeName] = targetFullTypeName;
        }

        /// <summary>
        /// Gets the involved types for unit test proposal.
        /// </summary>
        public IEnumerable<Type> EnvolvedTypes
        {
            get
            {
                // Comes straight from the context's record of the types registered through
                // SerializeType.
                return ctx.EnvolvedTypes;
            }
        }
    }
}
