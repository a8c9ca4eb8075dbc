/*
 * Holds a lock-guarded map of named values that can nest, and saves and loads it as XML. Values
 * loaded from XML come back as strings, ArrayLists and nested collections; Get<T> converts them to
 * the requested type on the first typed read and stores the converted value back. Set raises
 * PropertyChanged after releasing the lock, while Remove, reads and loading never raise it. Saving
 * sorts the names and writes a versioned root element around an EntityProperties element.
 * Load(XmlReader) finds that element again and hands it to ReadProperties, which recurses for
 * nested collections and uses ReadArray for lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Xml;

namespace GARTEDOR.UtilityTools.ClientOnlySerializer
{
    /// <summary>
    /// 用于自定义数据编辑器的属性集合
    /// </summary>
    public class EntityProperties : IEnumerable<KeyValuePair<string, object>>
    {
        /// <summary>
        /// Name of the outermost XML element written by Save(XmlWriter) and recognised at depth 0
        /// by Load(XmlReader).
        /// </summary>
        private static readonly string propertyXmlRootNodeName = "Gartedor.ClientOnlyEntity";
        /// <summary>
        /// 属性变化事件
        /// </summary>
        private static readonly object EventPropertiesChanged = new object();

        /// <summary>
        /// 协议版本
        /// </summary>
        private static readonly Version Version = new Version(1, 0, 0, 0);
        /// <summary>
        /// Backing store; the public members lock on this dictionary itself, except the
        /// enumerators, and ReadProperties writes to it without locking.
        /// </summary>
        private readonly Dictionary<string, object> properties;
        protected readonly System.ComponentModel.EventHandlerList Events;//存储委托列表

        private EntityProperties()
        {
            properties = new Dictionary<string, object>();
            Events = new System.ComponentModel.EventHandlerList();
        }

        /// <summary>
        /// 获得一个空数据组
        /// </summary>
        /// <returns>空属性数据组</returns>
        public static EntityProperties Empty
        {
            // Returns a new instance on every call, so callers may fill the result without
            // affecting anyone else's.
            get { return new EntityProperties(); }
        }

        /// <summary>
        /// 提供索引功能；如果没有查到提供的信息，将返回为空。
        /// </summary>
        /// <param name="property">属性名。</param>
        /// <returns>如果没有查到将返回为空</returns>
        public string this[string property]
        {
            get
            {
                // Get returns null for an unknown name, and Convert.ToString turns null into an
                // empty string, so a missing or null value reads as an empty string.
                return Convert.ToString(Get(property));
            }
            set
            {
                // Goes through Set<string>, so assigning raises PropertyChanged even when the
                // value is unchanged.
                Set(property, value);
            }
        }

        /// <summary>
        /// 属性状态变化事件
        /// </summary>
        public event EventHandler<EntityPropertyChangedEventArgs> PropertyChanged
        {
            // Handlers are combined in the EventHandlerList under EventPropertiesChanged;
            // OnPropertyChanged fetches the combined delegate from there.
            add { Events.AddHandler(EventPropertiesChanged, value); }
            remove { Events.RemoveHandler(EventPropertiesChanged, value); }
        }

        /// <summary>
        /// 获得包含的所有属性元素名称
        /// </summary>
        public string[] Elements
        {
            get
            {
                List<string> re;
                lock (properties)
                {
                    // Copies the keys under the lock, so the returned array is a snapshot that
                    // later changes do not affect.
                    re = new List<string>(properties.Keys);
                    return re.ToArray();
                }
            }
        }

        /// <summary>
        /// 判断指定的属性是否存在
        /// </summary>
        /// <param name="property">属性名</param>
        /// <returns></returns>
        public bool Contains(string property)
        {
            lock (properties)
            {
                return properties.ContainsKey(property);
            }
        }

        /// <summary>
        /// 包含的属性数量
        /// </summary>
        public int Count
        {
            get
            {
                lock (properties)
                {
                    return properties.Count;
                }
            }
        }

        /// <summary>
        /// 获得属性值,如果不存在则返回 defaultValue
        /// </summary>
        /// <typeparam name="T">返回属性的类型</typeparam>
        /// <param name="property">属性名</param>
        /// <param name="defaultValue">缺省值</param>
        /// <returns>指定类型的</returns>
        public T Get<T>(string property, T defaultValue)
        {
            object re;
            lock (properties)
            {
                // A missing name is added with defaultValue before that value is returned, so a
                // typed read also creates the entry (without raising PropertyChanged) and later
                // saves will include it.
                if (!properties.TryGetValue(property, out re))
                {
                    properties.Add(property, defaultValue);
                    return defaultValue;
                }
                //类作为文本存储
                if (re is string && typeof(T) != typeof(string))
                {
                    //在文件加载过程中，有可能需要的类型没有加载进来，这样就无法使用 TypeConvert,所以此处留有隐患
                    TypeConverter convert = TypeDescriptor.GetConverter(typeof(T));
                    try
                    {
                        // Values read from XML are strings; for T=int a stored "42" becomes 42
                        // through the invariant-culture converter, so numbers and dates parse the
                        // same on every machine.
                        re = convert.ConvertFromInvariantString((string)re);
                    }
                    catch (Exception e)
                    {
                        CommonTools.ShowError("Error loading property '" + property + "': " + e.Message);
                        // On a failed conversion the error is shown and defaultValue is used
                        // instead; because that default is stored back below, later reads return
                        // it without trying the text again.
                        re = defaultValue;
                    }
                    // Caching the converted value means the next Get<T> for this name takes none
                    // of the conversion branches.
                    properties[property] = re;//修改存储内容
                }
                else if (re is ArrayList && typeof(T).IsArray)//如果存储为数组，并且需要数组
                {
                    ArrayList list = (ArrayList)re;
                    Type t = typeof(T).GetElementType();
                    // Lists come from ReadArray holding strings; e.g. an ArrayList {"1","2"} read
                    // as int[] becomes a new int[2] {1, 2}.
                    Array array = Array.CreateInstance(t, list.Count);
                    //在文件加载过程中，有可能需要的类型没有加载进来，这样就无法使用 TypeConvert,所以此处留有隐患
                    TypeConverter convert = TypeDescriptor.GetConverter(t);
                    try
                    {
                        for (int i = 0; i < array.Length; i++)
                        {
                            // Null list entries are skipped, leaving the element type's default in
                            // that slot.
                            if (list[i] != null)
                                array.SetValue(convert.ConvertFromInvariantString(list[i].ToString()), i);
                        }
                        re = array;
                    }
                    catch (Exception e)
                    {
                        // One element that fails to convert discards the whole array in favour of
                        // defaultValue, which is then stored.
                        CommonTools.ShowError("Error loading property '" + property + "': " + e.Message);
                        re = defaultValue;
                    }
                    properties[property] = re;//修改存储内容
                }
                else if (!(re is string) && typeof(T) == typeof(string))//如果数据不是字符串数据，却要字符串数据
                {
                    // Here T is string, so this is the string converter applied to the stored
                    // non-string value; when it cannot produce text, plain ToString is used, and
                    // unlike the branches above the text is not stored back.
                    TypeConverter convert = TypeDescriptor.GetConverter(typeof(T));
                    if (convert.CanConvertTo(typeof(string)))
                    {
                        re = convert.ConvertToInvariantString(re);
                    }
                    else
                    {
                        re = re.ToString();
                    }
                }
                try
                {
                    // A stored null cast to a value type T throws NullReferenceException, which
                    // yields defaultValue; a stored value of any other mismatched type throws
                    // InvalidCastException to the caller.
                    return (T)re;
                }
                catch (System.NullReferenceException)
                {
                    return defaultValue;
                }
            }
        }

        /// <summary>
        /// 获得属性值
        /// </summary>
        /// <param name="property">属性名</param>
        /// <returns>属性值</returns>
        public object Get(string property)
        {
            object re;
            lock (properties)
            {
                // TryGetValue leaves re null for an unknown name, so a missing name and a stored
                // null both return null; unlike Get<T>, nothing is added or converted.
                properties.TryGetValue(property, out re);
                return re;
            }
        }

        /// <summary>
        /// 设置属性值
        /// </summary>
        /// <typeparam name="T">属性值类型</typeparam>
        /// <param name="property">属性名</param>
        /// <param name="value">设置的属性值</param>
        public void Set<T>(string property, T value)
        {
            // For a new name the event reports default(T) as the old value, e.g. 0 when T is int,
            // or null for reference types.
            object oldValue = default(T);
            lock (properties)
            {
                if (!properties.ContainsKey(property))
                {
                    properties.Add(property, value);
                }
                else
                {
                    // Get takes the same lock again; Monitor locks are re-entrant, so this does
                    // not block.
                    oldValue = Get(property);
                    properties[property] = value;
                }
            }
            // Raised outside the lock so handlers can call back into this collection, and raised
            // on every Set whether or not the value changed.
            OnPropertyChanged(new EntityPropertyChangedEventArgs(this, property, oldValue, value));
        }

        /// <summary>
        /// 移除指定属性
        /// </summary>
        /// <param name="property">属性名</param>
        /// <returns>移除的属性是否存在</returns>
        public bool Remove(string property)
        {
            lock (properties)
            {
                // Removal does not raise PropertyChanged.
                return properties.Remove(property);
            }
        }

        public override string ToString()
        {
            lock (properties)
            {
                StringBuilder sb = new StringBuilder();
                // Produces e.g. "[EntityProperties:{a=1,b=2,}]", with a comma after every pair and
                // pairs in dictionary order.
                sb.Append("[EntityProperties:{");
                foreach (KeyValuePair<string, object> pair in properties)
                {
                    sb.Append(pair.Key);
                    sb.Append("=");
                    sb.Append(pair.Value);
                    sb.Append(",");
                }
                sb.Append("}]");
                return sb.ToString();
            }
        }

        /// <summary>
        /// 保存到文件
        /// </summary>
        /// <param name="fileName">文件名</param>
        public void Save(string fileName)
        {
            // The file is created or overwritten as indented UTF-8 XML.
            using (XmlTextWriter writer = new XmlTextWriter(fileName, Encoding.UTF8))
            {
                writer.Formatting = Formatting.Indented;
                Save(writer);
            }
        }

        public void Save(out byte[] buffer)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                using (XmlTextWriter writer = new XmlTextWriter(stream, Encoding.UTF8))
                {
                    writer.Formatting = Formatting.Indented;
                    Save(writer);
                }
                // The buffer is taken after the writer is disposed so all buffered XML has been
                // flushed; disposing the writer also closes the stream, and ToArray still works on
                // a closed MemoryStream.
                buffer = stream.ToArray();
            }
        }

        /// <summary>
        /// 写入到 XMLWriter 中
        /// </summary>
        /// <param name="writer">XML 流</param>
        public void Save(XmlWriter writer)
        {
            writer.WriteStartDocument();//开始根节点
            writer.WriteStartElement(propertyXmlRootNodeName);
            // The layout is <root Version="…"><EntityProperties>…</EntityProperties></root>, which
            // Load(XmlReader) expects.
            writer.WriteAttributeString("Version", Version.ToString());
            writer.WriteStartElement("EntityProperties");
            WriteProperties(writer);
            writer.WriteEndElement();
            // WriteEndDocument closes every element still open, here the root.
            writer.WriteEndDocument();//结束根节点
        }

        /// <summary>
        /// 加载属性集合
        /// </summary>
        /// <param name="fileName">保存文件名</param>
        /// <returns>如果文件不存在、加载出错则返回空属性集合</returns>
        public static EntityProperties Load(string fileName)
        {
            // A missing file yields an empty collection instead of an exception; malformed XML
            // still throws from the reader.
            if (!File.Exists(fileName))
            {
                return Empty;
            }
            using (XmlTextReader reader = new XmlTextReader(fileName))
            {
                // With no resolver the reader does not fetch external DTDs or entities referenced
                // by the file.
                reader.XmlResolver = null;
                return Load(reader);
            }
        }

        /// <summary>
        /// 加载属性集合
        /// </summary>
        /// <param name="stream">数据流</param>
        /// <returns>属性集合</returns>
        public static EntityProperties Load(Stream stream)
        {
            using (XmlTextReader reader = new XmlTextReader(stream))
            {
                reader.XmlResolver = null;
                return Load(reader);
            }
        }

        /// <summary>
        /// 加载属性集合
        /// </summary>
        /// <param name="reader">Xml 流</param>
        /// <returns>加载的属性集合</returns>
        public static EntityProperties Load(XmlReader reader)
        {
            while (reader.Read())
            {
                if (reader.IsStartElement())
                {
                    if (reader.Depth == 0 && reader.LocalName == propertyXmlRootNodeName)
                    {
                        string strVersion = reader.GetAttribute("Version");
                        // A root without a Version attribute, or with one that is not a version
                        // string, makes this constructor throw and ends the load.
                        Version readVersion = new Version(strVersion);
                        if (readVersion.CompareTo(Version) > 0)
                        {
                            //OK;
                        }
                    }
                    else if (reader.LocalName == "EntityProperties")
                    {
                        //Normal;
                        EntityProperties re = Empty;
                        // The first EntityProperties element at any depth is read up to its
                        // matching end tag; anything after it in the document is ignored.
                        re.ReadProperties(reader, "EntityProperties");
                        return re;
                    }
                }
            }
            // Reached when the document holds no EntityProperties element.
            return Empty;
        }

        /// <summary>
        /// 从节点属性里读取
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        public static EntityProperties ReadFromAttributes(XmlReader reader)
        {
            EntityProperties re = Empty;
            if (reader.HasAttributes)
            {
                // Each attribute becomes a string property named after it, e.g. <Item width="10"/>
                // gives "width" = "10"; MoveToElement afterwards puts the reader back on the
                // element so the caller can continue from there.
                for (int i = 0; i < reader.AttributeCount; i++)
                {
                    reader.MoveToAttribute(i);
                    re[reader.Name] = reader.Value;
                }
                reader.MoveToElement();
            }
            return re;
        }

        /// <summary>
        /// 写入属性数据
        /// </summary>
        /// <param name="writer"></param>
        public void WriteProperties(XmlWriter writer)
        {
            lock (properties)
            {
                //方便排序
                List<string> names = new List<string>(properties.Keys);
                // Names are sorted with the default string comparer so the written XML lists
                // properties in a stable order.
                names.Sort();
                EntityProperties sortedProperties = EntityProperties.Empty;
                foreach (string key in names)
                {
                    // The values are copied into a fresh collection in sorted order and written by
                    // enumerating that copy; Set on the copy raises events only on the copy, which
                    // has no handlers.
                    sortedProperties.Set(key, properties[key]);
                }
                foreach (KeyValuePair<string, object> kvp in sortedProperties)
                {
                    object val = kvp.Value;
                    // Nested collections become <EntityProperties name="key"> elements holding
                    // their own properties, which ReadProperties reads back recursively.
                    if (val is EntityProperties)
                    {
                        writer.WriteStartElement("EntityProperties");
                        writer.WriteAttributeString("name", kvp.Key);
                        ((EntityProperties)val).WriteProperties(writer);
                        writer.WriteEndElement();
                    }
                    else if (val is Array || val is ArrayList)
                    {
                        // Arrays and ArrayLists become <Array name="key"> with one <Element> per
                        // item; nested collections inside an Element carry no value attribute,
                        // which is how ReadArray tells them apart from plain values.
                        writer.WriteStartElement("Array");
                        writer.WriteAttributeString("name", kvp.Key);
                        foreach (object child in (IEnumerable)val)
                        {
                            writer.WriteStartElement("Element");
                            EntityProperties childEp = child as EntityProperties;
                            if (childEp != null)
                            {
                                childEp.WriteProperties(writer);
                            }
                            else
                            {
                                WriteValue(writer, child);
                            }
                            writer.WriteEndElement();
                        }
                        writer.WriteEndElement();//End Element
                    }
                    else
                    {
                        // Any other value is written as an element named after the key, e.g.
                        // Width=10 gives <Width value="10" />; a null value writes no attribute
                        // and reads back as null.
                        writer.WriteStartElement(kvp.Key);
                        WriteValue(writer, val);
                        writer.WriteEndElement();
                    }
                }
            }
        }

        /// <summary>
        /// 将 XML 数据中的 Properties 加载到本属性集合中
        /// </summary>
        /// <param name="reader">XML 数据</param>
        /// <param name="endElement"> 使用本函数时的结束节点名</param>
        internal void ReadProperties(XmlReader reader, string endElement)
        {
            //如果 EntityProperties 为空 ，则立即返回
            if (reader.IsEmptyElement)
            {
                return;
            }
            // Each nested EntityProperties or Array element is consumed together with its end tag
            // by the recursive call, so an end tag named endElement seen here belongs to this
            // element.
            while (reader.Read())
            {
                switch (reader.NodeType)
                {
                    case XmlNodeType.EndElement:
                        if (reader.LocalName == endElement)
                        {
                            return;
                        }
                        break;
                    case XmlNodeType.Element:
                        string nodeName = reader.LocalName;
                        if (nodeName == "EntityProperties")
                        {
                            // The key comes from the first attribute, which WriteProperties writes
                            // as name for these elements.
                            nodeName = reader.GetAttribute(0);
                            EntityProperties childProperty = Empty;
                            childProperty.ReadProperties(reader, "EntityProperties");
                            // Loaded entries go straight into the dictionary, so loading raises no
                            // PropertyChanged, and a repeated name keeps the last value.
                            properties[nodeName] = childProperty;
                        }
                        else if (nodeName == "Array")
                        {
                            nodeName = reader.GetAttribute(0);
                            properties[nodeName] = ReadArray(reader);
                        }
                        else
                        {
                            // Plain values stay as strings until Get<T> converts them.
                            properties[nodeName] = reader.HasAttributes ? reader.GetAttribute(0) : null;
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// 引发属性修改事件
        /// </summary>
        /// <param name="e">事件参数</param>
        protected virtual void OnPropertyChanged(EntityPropertyChangedEventArgs e)
        {
            // The as-cast yields null when no handler is attached, so raising with no subscribers
            // does nothing.
            EventHandler<EntityPropertyChangedEventArgs> handler = Events[EventPropertiesChanged] as EventHandler<EntityPropertyChangedEventArgs>;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// 读取属性
        /// </summary>
        /// <param name="reader">XmlReader</param>
        /// <returns>ArrayList 存储的为数组节点的子元素的属性值或是EntityProperties</returns>
        private ArrayList ReadArray(XmlReader reader)
        {
            // <Array/> with no items reads as an empty list.
            if (reader.IsEmptyElement)
            {
                return new ArrayList(0);
            }
            ArrayList re = new ArrayList();
            while (reader.Read())
            {
                switch (reader.NodeType)
                {
                    case XmlNodeType.EndElement:
                        if (reader.LocalName == "Array")
                        {
                            return re;
                        }
                        break;
                    case XmlNodeType.Element:
                        // An Element with an attribute holds a plain value kept as its text; one
                        // without attributes is read as a nested collection up to its </Element>.
                        if (reader.HasAttributes)//XML存储的是数据
                        {
                            re.Add(reader.GetAttribute(0));
                        }
                        else //XML存储的是多级属性
                        {
                            EntityProperties childProperty = Empty;
                            childProperty.ReadProperties(reader, "Element");
                            re.Add(childProperty);
                        }
                        break;
                }
            }
            // Reached only if the input ends before </Array>.
            return re;
        }

        private void WriteValue(XmlWriter writer, object val)
        {
            // Null writes nothing, leaving the enclosing element without a value attribute.
            if (val == null)
            {
                return;
            }
            if (val is string)//简单对待字符串
            {
                writer.WriteAttributeString("value", val.ToString());
            }
            else
            {
                // Non-strings are stored as invariant-culture text from their type's converter,
                // the same form Get<T> parses with ConvertFromInvariantString.
                TypeConverter convert = TypeDescriptor.GetConverter(val.GetType());
                writer.WriteAttributeString("value", convert.ConvertToInvariantString(val));
            }
        }

        #region IEnumerable<KeyValuePair<string,object>> 成员

        public IEnumerator<KeyValuePair<string, object>> GetEnumerator()
        {
            // Enumerates the live dictionary without the lock; changing the collection during
            // enumeration makes the enumerator throw.
            return properties.GetEnumerator();
        }

        #endregion

        #region IEnumerable 成员

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion
    }
}
