using System;
using System.IO;
using System.Xml;
using System.Text;

namespace GARTEDOR.UtilityTools
{
    /// <summary>
    /// XmlConfig is intended to help create and maintain .config files based on XML files.
    /// Eg:
    /// XmlConfig xc = new XmlConfig(@"conf\config.xml");
    /// string s = xc.ReadString(@"conf\port");
    /// xc.WriteString(@"", "value");
    /// </summary>
    public class XmlConfig : IDisposable
    {
        /// <summary>
        /// Xml路径的间隔符
        /// </summary>
        const char LevelSymbol = '\\';

        /// <summary>
        /// 对应的文件名
        /// </summary>
        private string _filename;

        /// <summary>
        /// 相当于XmlDocument对象
        /// </summary>
        private XmlDocument xmlDoc;

        /// <summary>
        /// Gets or sets a flag indicating whether elements and attribute names are case sensitive.
        /// </summary>
        private bool ignoreCase = true;
        /// <summary>
        /// Gets or sets a value indicating whether changes are instantly saved. If false,
        /// remember to manually Save() your changes before disposing this object - otherwise
        /// they will not be saved.
        /// </summary>
        private bool saveInstantly = true;

        #region | 构造XmlConfig |
        /// <summary>
        /// Constructor. Loads the xml file specified; if it doesn't exist, creates it.
        /// </summary> 
        public XmlConfig(string xmlFile)
        {
            Creator(xmlFile, "xmlconfig");
        }
        public XmlConfig(string xmlFile, string rootElement)
        {
            Creator(xmlFile, rootElement);
        }

        /// <summary>
        /// 构造XmlDocument对象
        /// </summary>
        /// <param name="xmlFile">Xml文件路径</param>
        /// <param name="rootElement">Xml的根节点名</param>
        private void Creator(string xmlFile, string rootElement)
        {
            _filename = xmlFile;

            // Every constructor path must leave a document in place, because all readers and
            // writers dereference xmlDoc without checking it.
            xmlDoc = new XmlDocument();

            //如果传入的xmlFile文件名是带路径的，或文件不存在
            if (_filename[1] == ':' || !File.Exists(_filename))
            {
                FileInfo fi = new FileInfo(_filename);
                if (fi.Exists)
                {
                    //用FileStream读入Xml再给XmlDocument实例
                    //此方法虽比XmlDocument对象的Load方法要慢些，但可捕捉文件打开的异常

                    XmlReader xr = new XmlTextReader(fi.OpenRead());
                    // The reader is closed on both the failure and success paths so the file
                    // handle is never left open. The original exception is rethrown as a plain
                    // Exception that keeps only its message, prefixed with the file name.
                    try
                    {
                        xmlDoc.Load(xr);
                    }
                    catch (Exception ex)
                    {
                        xr.Close();
                        throw new Exception(string.Format("在读取文件\"{0}\"时发生异常：\r\n", _filename) + ex.Message);
                    }
                    xr.Close();
                }
                else
                {//file does not exist
                    // A new file holds only the empty root element, so later FindNode calls start
                    // from that root.
                    XmlElement root = xmlDoc.CreateElement(rootElement);
                    //AppendChild返回值就是传入的节点
                    root = (XmlElement)xmlDoc.AppendChild(root);

                    //此方法虽比XmlDocument对象的Save方法要慢些，但可捕捉文件打开的异常
                    FileStream fs = fi.OpenWrite();
                    // The stream is closed whether or not the save succeeds, so a failed creation
                    // does not keep the file locked.
                    try
                    {
                        xmlDoc.Save(fs);
                    }
                    catch (Exception ex)
                    {
                        fs.Close();
                        throw new Exception(string.Format("在写入文件\"{0}\"时发生异常：\r\n", _filename) + ex.Message);
                    }
                    fs.Close();
                }
            }
            else
            {
                xmlDoc.Load(_filename);
            }
        }
        #endregion

        public void Dispose()
        {
            // This only drops the reference. Unsaved changes are lost when SaveInstantly is false,
            // and any later call on this object throws NullReferenceException.
            xmlDoc = null;
        }

        /// <summary>
        /// Gets or sets a value indicating whether changes are instantly saved. If false,
        /// remember to manually Save() your changes before disposing this object - otherwise
        /// they will not be saved.
        /// </summary>
        /// <value>Save instantly.</value>
        public bool SaveInstantly
        {
            get
            {
                return saveInstantly;
            }

            set
            {
                saveInstantly = value;
            }
        }

        /// <summary>
        /// Save contents to m_filename.
        /// </summary>
        /// <returns></returns>
        public void Save()
        {
            SaveAs(_filename);
        }

        /// <summary>
        /// Save contents to a different file.
        /// </summary>
        /// <param name="filename">Save as this filename.</param>
        public void SaveAs(string filename)
        {
            // A null or empty name falls back to the file this object was opened from, so Save and
            // SaveAs("") behave the same.
            if (filename == null || filename.Length == 0)
                filename = _filename;

            XmlTextWriter xw = new XmlTextWriter(filename, Encoding.UTF8);
            try
            {
                xw.Formatting = Formatting.Indented; //set formatting to indented, makes things look nice
                xmlDoc.Save(xw);
            }
            finally
            {
                xw.Close();
            }

        }

        /// <summary>
        /// 是否忽略，如果为1，如果Xml的元素大小写与显示的不一致，将会得到默认值
        /// Gets or sets a flag indicating whether elements and attribute names are case sensitive.
        /// </summary>
        public bool IgnoreCase
        {
            get
            {
                return ignoreCase;
            }

            set
            {
                ignoreCase = value;
            }
        }

        /// <summary>
        /// Gets the document Element object; a container for all other objects.
        /// </summary>
        public XmlElement RootElement
        {
            get
            {
                return xmlDoc.DocumentElement;
            }
        }

        /// <summary>
        /// 检查某指定路径的节点是否存在
        /// </summary>
        /// <example>
        /// nodepath="root\config\sex"
        /// </example>
        /// <param name="nodePath">指定的节点路径</param>
        /// <returns>True for exists.</returns>
        public bool NodeExists(string nodePath)
        {
            return (FindNode(nodePath) != null);
        }

        /// <summary>
        /// 得到节点的路径
        /// </summary>
        /// <param name="node">指定的节点</param>
        /// <returns>路径字符串</returns>
        private string GetNodePath(XmlNode node)
        {
            return GetNodePath(node, false);
        }

        /// <summary>
        /// 去掉路径结尾的\以及开头的根节点名，与FindNode的处理一致
        /// </summary>
        /// <param name="nodePath">节点路径</param>
        /// <returns>相对于根节点的路径</returns>
        private string TrimNodePath(string nodePath)
        {
            if (nodePath.EndsWith(LevelSymbol.ToString()))
                nodePath = nodePath.Remove(nodePath.Length - 1, 1);
            string rootPath = GetNodePath(xmlDoc.DocumentElement, true) + LevelSymbol;
            if (nodePath.IndexOf(rootPath) == 0)
                nodePath = nodePath.Substring(rootPath.Length);
            return nodePath;
        }

        /// <summary>
        /// 得到节点的路径
        /// </summary>
        /// <param name="node">指定的节点</param>
        /// <param name="incRootPath">True表明应包括根节点</param>
        /// <returns>路径字符串</returns>
        private string GetNodePath(XmlNode node, bool incRootPath)
        {
            if (node == null) return null;
            string nodePath = "";
            // Walks upward and stops at the document element, so the node must lie inside the
            // root. A node outside it, or the document itself, would reach a null parent and
            // throw.
            while (node != xmlDoc.DocumentElement)
            {
                // Builds the path with a trailing separator at every step. For example, node b
                // under root\a gives "a\b\" here, which becomes "a\b" after trimming.
                nodePath = node.Name + LevelSymbol + nodePath;
                node = node.ParentNode;
            }
            if (incRootPath)
                nodePath = xmlDoc.DocumentElement.Name + LevelSymbol + nodePath;
            // The root itself yields "" when incRootPath is false, and nothing is trimmed in that
            // case.
            if (nodePath.Length > 0)
                nodePath = nodePath.Remove(nodePath.Length - 1, 1); //去掉结尾的\
            return nodePath;
        }

        /// <summary>
        /// 创建新的节点，如果存在则取之，如果不存在则创建从根开始的整个路径
        /// </summary>
        /// <example>
        /// nodepath="root\config\sex"
        /// </example>
        /// <param name="nodePath">新节点的路径</param>
        /// <returns>If the node already exists returns the node, otherwise returns the new node.</returns>
        public XmlNode CreateNode(string nodePath)
        {
            //rootNode的值一定要是null，否则如果nodePath的根元素与rootNode的元素不一致的话，就不能正常运行。
            return CreateNode(null, nodePath);
        }

        /// <summary>
        /// 以指定的节点为父节点，创建出相对于该父节点的新节点（返回原节点或创建出新节点）
        /// </summary>
        /// <example>
        /// rootNode="\root"
        /// nodePath="\root\childnode1\childnode2"
        /// 创建前：
        /// <root>
        ///		<config></config>
        ///	</root>
        /// 创建后：
        /// <root>
        ///		<config>
        ///         <childnode1>
        ///             <childnode2></childnode2>
        ///         </childnode1>
        ///     </config>
        /// </root>
        /// </example>
        /// <param name="rootNode">相对的父节点</param>
        /// <param name="nodePath">相对于父节点的新节点路径</param>
        /// <returns>If the node already exists returns the node, otherwise returns the new node.</returns>
        private XmlNode CreateNode(XmlNode rootNode, string nodePath)
        {
            if (rootNode == null) rootNode = xmlDoc.DocumentElement;

            // A path may be given with or without the root prefix. If it begins with the full path
            // of rootNode plus a separator, that prefix is removed, so "xmlconfig\a\b" and "a\b"
            // resolve the same way.
            string currPath = GetNodePath(rootNode, true);
            if (!currPath.EndsWith(LevelSymbol.ToString()))
                currPath += LevelSymbol;
            if (nodePath.IndexOf(currPath) == 0)
                nodePath = nodePath.Substring(currPath.Length);

            XmlNode node = null;
            // Each level reuses an existing child if one is found and appends a new one only where
            // it is missing, so calling this twice creates no duplicates. An empty path segment
            // produces an empty element name, and CreateElement throws on it.
            string[] levels = nodePath.Split(LevelSymbol);
            for (int i = 0; i < levels.Length; i++)
            {
                node = FindNode(rootNode, levels[i]);

                if (node == null)
                    node = rootNode.AppendChild(xmlDoc.CreateElement(levels[i]));

                rootNode = node;
            }

            if (saveInstantly)
            {
                Save();
            }

            return node;
        }

        /// <summary>
        /// 更改节点的名称
        /// </summary>
        /// <param name="nodePath">节点路径</param>
        /// <param name="newName">新节点的名称</param>
        public void RenameNode(string nodePath, string newName)
        {
            // Attributes are moved rather than copied. Append removes each attribute from the old
            // node, which is why the loop keeps taking index 0 until the count reaches 0.
            XmlNode node = FindNode(null, nodePath);
            if (node == null) return;

            XmlNode newNode = xmlDoc.CreateElement(newName);
            //复制属性
            while (node.Attributes.Count > 0)
                newNode.Attributes.Append(node.Attributes[0]);
            //复制值
            newNode.InnerText = node.InnerText;
            // Setting InnerXml overwrites the InnerText set just before it, so child elements are
            // carried over along with the text.
            newNode.InnerXml = node.InnerXml;
            //替换节点
            node.ParentNode.ReplaceChild(newNode, node);

            if (saveInstantly)
            {
                Save();
            }
        }

        /// <summary>
        /// 移除指定的节点,如果不存在，则不删除任何节点
        /// </summary>
        /// <param name="nodePath">节点的路径</param>
        public void RemoveNode(string nodePath)
        {
            XmlNode node = FindNode(null, nodePath);
            if (node == null) return;
            node.ParentNode.RemoveChild(node);

            if (saveInstantly)
            {
                Save();
            }
        }

        /// <summary>
        /// 搜索节点（从根节点开始）
        /// </summary>
        /// <example>
        /// nodepath="root\config\sex"
        /// </example>
        /// <param name="nodePath">相对路径</param>
        /// <returns>Null if not found. Otherwise the XmlNode.</returns>
        public XmlNode FindNode(string nodePath)
        {
            return FindNode(null, nodePath);
        }

        /// <summary>
        /// 以指定的节点为父节点，搜索相对于该父节点的子节点
        /// </summary>
        /// <example>
        /// rootNode="\root"
        /// nodePath="\config\sex"
        /// </example>
        /// <param name="rootNode">父节点</param>
        /// <param name="nodePath">相对于父节点的子节点路径</param>
        /// <returns>如果找到，则返回该子节点，否则返回NULL</returns>
        public XmlNode FindNode(XmlNode rootNode, string nodePath)
        {
            XmlNode nearMatchNode;
            return FindNode(rootNode, nodePath, out nearMatchNode);
        }

        /// <summary>
        /// 以指定的节点为父节点，搜索相对于该父节点的子节点，同时返回最接近匹配的节点
        /// </summary>
        /// <param name="rootNode">父节点</param>
        /// <param name="nodePath">相对于父节点的子节点路径</param>
        /// <param name="nearMatchNode">已匹配到的最深节点</param>
        /// <returns>如果找到，则返回该子节点，否则返回NULL</returns>
        public XmlNode FindNode(XmlNode rootNode, string nodePath, out XmlNode nearMatchNode)
        {
            if (rootNode == null) rootNode = xmlDoc.DocumentElement;
            // A single trailing separator is tolerated. A path that ends up empty after stripping
            // the root prefix returns rootNode itself.
            if (nodePath.EndsWith(LevelSymbol.ToString()))
                nodePath = nodePath.Remove(nodePath.Length - 1, 1);

            string currPath = GetNodePath(rootNode, true);
            if (!currPath.EndsWith(LevelSymbol.ToString()))
                currPath += LevelSymbol;
            if (nodePath.IndexOf(currPath) == 0)
                nodePath = nodePath.Substring(currPath.Length);

            nearMatchNode = rootNode;
            if (nodePath == "")
                return rootNode;

            string[] levels = nodePath.Split(LevelSymbol);
            int depth = 0;
            XmlNode current = rootNode;
            // Descends one level per match, taking the first child whose name matches. The
            // comparison is case-insensitive unless IgnoreCase is false.
            while (current != null && current.HasChildNodes)
            {
                XmlNode next = null;
                foreach (XmlNode child in current.ChildNodes)
                {
                    if (string.Compare(child.Name, levels[depth], ignoreCase) == 0)
                    {
                        next = child;
                        break;
                    }
                }
                if (next == null)
                    break;

                depth++;
                // nearMatchNode records the deepest node that matched, so writers can create only
                // the missing tail of the path beneath it.
                nearMatchNode = next;
                if (depth == levels.Length)
                    return next;
                current = next;
            }
            return null;
        }

        /// <summary>
        /// 返回基于同一父节点的子节点列表
        /// </summary>
        /// <param name="rootPath">相对根节点的子节点列表</param>
        /// <returns>Null if no childnode. Otherwise a list.</returns>
        public string[] GetChildNames(string rootPath)
        {
            XmlNode rootNode = FindNode(rootPath);
            // Returns null rather than an empty array when the node has no children. Text and
            // comment children count as children here too.
            if (rootNode == null || !rootNode.HasChildNodes) return null;

            string[] names = new string[rootNode.ChildNodes.Count];
            for (int i = 0; i < rootNode.ChildNodes.Count; i++)
            {
                names[i] = rootNode.ChildNodes[i].Name;
            }
            return names;
        }

        /// <summary>
        /// 返回基于同一父节点的子节点集合
        /// </summary>
        /// <param name="rootPath">相对根节点的子节点列表</param>
        /// <returns>返回基于同一父节点的子节点集合</returns>
        public XmlNodeList GetChildNodes(string rootPath)
        {
            XmlNode rootNode = FindNode(rootPath);
            if (rootNode == null || !rootNode.HasChildNodes) return null;
            return rootNode.ChildNodes;
        }

        /// <summary>
        /// 搜索指定路径的节点，返回其内容，如果此节点不存在则返回""
        /// </summary>
        /// <param name="nodePath">节点路径</param>
        /// <returns>节点的内容</returns>
        public string ReadString(string nodePath)
        {
            return ReadString(nodePath, "");
        }

        /// <summary>
        /// 搜索指定路径的节点，返回其内容，如果此节点不存在则返回defaultValue 
        /// </summary>
        /// <param name="nodePath">节点路径</param>
        /// <param name="defaultValue">默认值</param>
        /// <returns>节点的内容</returns>
        public string ReadString(string nodePath, string defaultValue)
        {
            XmlNode node = FindNode(nodePath);
            if (node != null)
            {
                // For an element, InnerText joins the text of all its descendants. For other node
                // types, Value is returned.
                if (node.NodeType == XmlNodeType.Element)
                    return node.InnerText;
                else return node.Value;
            }
            else return defaultValue;
        }

        /// <summary>
        /// 读取指定节点的指定属性
        /// </summary>
        /// <param name="nodePath">节点路径</param>
        /// <param name="attribName">属性名称</param>
        /// <returns>属性值</returns>
        public string ReadAttrib(string nodePath, string attribName)
        {
            return ReadAttrib(nodePath, attribName, "");
        }

        /// <summary>
        /// 读取指定节点的指定属性，如果属性不存在，则返回defaultValue 
        /// </summary>
        /// <param name="nodePath">节点路径</param>
        /// <param name="attribName">属性名称</param>
        /// <param name="defaultValue">默认属性值</param>
        /// <returns>属性值</returns>
        public string ReadAttrib(string nodePath, string attribName, string defaultValue)
        {
            XmlNode node = FindNode(nodePath);
            if (node != null && node.Attributes.Count > 0)
            {
                XmlAttribute attrib = node.Attributes[attribName];
                if (attrib != null)
                    return attrib.Value;
                else
                    return defaultValue;
            }
            else
                return defaultValue;
        }

        /// <summary>
        /// 搜索指定路径的节点，并设置其内容，如果此节点不存在则创建之。
        /// </summary>
        /// <param name="nodePath">节点路径，设置为""将取根节点。</param>
        /// <param name="value">节点的内容，设置为null则自动删除节点。</param>
        public void WriteString(string nodePath, string value)
        {
            WriteString(nodePath, value, false);
        }

        /// <summary>
        /// 搜索指定路径的节点，并设置其内容，如果此节点不存在则创建之。
        /// </summary>
        /// <example>
        /// nodepath="root\config\sex"
        /// </example>
        /// <param name="nodePath">节点路径，设置为""将取根节点。</param>
        /// <param name="value">节点的内容，设置为null则自动删除节点。</param>
        /// <param name="ignoreEmptyStr">True为忽略指定的空字符串。</param>
        public void WriteString(string nodePath, string value, bool ignoreEmptyStr)
        {
            XmlNode node, nearestParentNode;
            node = FindNode(null, nodePath, out nearestParentNode);

            // With ignoreEmptyStr set, an empty string is treated as null, which deletes an
            // existing node or skips creating a missing one.
            if (ignoreEmptyStr && value == string.Empty)
                value = null;

            if (node == null)
            {
                if (value == null)
                    return;

                // The matched prefix is cut from nodePath by length alone, so CreateNode receives
                // only the levels that are still missing. After the trailing separator and root
                // prefix are removed as FindNode does, this assumes nodePath is in the same case
                // as the stored node names.
                string currPath = GetNodePath(nearestParentNode);
                if (currPath != "")
                    currPath += LevelSymbol;
                node = CreateNode(nearestParentNode, TrimNodePath(nodePath).Substring(currPath.Length));
            }
            else if (value == null)
            {
                // A null value removes the node together with all of its children.
                node.ParentNode.RemoveChild(node);

                if (saveInstantly)
                {
                    Save();
                }

                return;
            }

            if (node.NodeType == XmlNodeType.Element)
                node.InnerText = value;
            else
                node.Value = value;

            if (saveInstantly)
            {
                Save();
            }

        }

        /// <summary>
        /// 搜索指定路径的节点，并设置其指定属性的值，如果此节点或属性不存在则创建之。
        /// </summary>
        /// <example>
        /// 搜索指定路径的节点，并设置其指定属性的值，如果此节点或属性不存在则创建之。
        /// </example>
        /// <param name="nodePath">节点路径，设置为""将取根节点。</param>
        /// <param name="attribName">属性名称。</param>
        /// <param name="value">属性的值，设置为null则自动删除属性。</param>
        public void WriteAttrib(string nodePath, string attribName, string value)
        {
            // Unlike WriteString, this overload passes ignoreEmptyStr as true, so an empty value
            // removes the attribute.
            WriteAttrib(nodePath, attribName, value, true);
        }

        /// <summary>
        /// 搜索指定路径的节点，并设置其指定属性的值，如果此节点或属性不存在则创建之。
        /// 如果属性值为默认值，则会被删除掉
        /// </summary>
        /// <param name="nodePath">节点路径，设置为""将取根节点。</param>
        /// <param name="attribName">属性名称。</param>
        /// <param name="value">属性的值，设置为null则自动删除属性。</param>
        /// <param name="defaultValue">默认属性值</param>
        public void WriteAttrib(string nodePath, string attribName, string value, string defaultValue)
        {
            // A value equal to defaultValue becomes empty and is then removed, so defaults are
            // never stored in the file.
            if (value == defaultValue)
                value = string.Empty;
            WriteAttrib(nodePath, attribName, value, true);
        }

        /// <summary>
        /// 搜索指定路径的节点，并设置其指定属性的值，如果此节点或属性不存在则创建之。
        /// </summary>
        /// <example>
        /// nodepath="root\config\sex"
        /// </example>
        /// <param name="nodePath">节点路径，设置为""将取根节点。</param>
        /// <param name="attribName">属性名称。</param>
        /// <param name="value">属性的值，设置为null则自动删除属性。</param>
        /// <param name="ignoreEmptyStr">True为忽略指定的空字符串。</param>
        public void WriteAttrib(string nodePath, string attribName, string value, bool ignoreEmptyStr)
        {
            XmlNode node, nearestParentNode;
            node = FindNode(null, nodePath, out nearestParentNode);

            //是否忽略空字符串
            if (ignoreEmptyStr && value == string.Empty)
                value = null;

            //找不到的情况
            if (node == null)
            {
                //如果创建的属性值为null，则忽略创建出节点
                if (value == null)
                    return;

                string currPath = GetNodePath(nearestParentNode);
                if (currPath != "")
                    currPath += LevelSymbol;
                // The node is created, and saved if SaveInstantly is set, before the attribute is
                // applied. With SaveInstantly on, the file is therefore written twice.
                node = CreateNode(nearestParentNode, TrimNodePath(nodePath).Substring(currPath.Length));
            } //找到的情况，则不做任何操作，交给后面的属性操作代码去操作

            //属性操作
            XmlAttribute attrib = node.Attributes[attribName];
            if (attrib == null)
            {
                if (value == null)
                    return;

                attrib = (XmlAttribute)xmlDoc.CreateNode(XmlNodeType.Attribute, attribName, null);
                attrib.Value = value;

                node.Attributes.Append(attrib);
            }
            else if (value == null)
            {
                node.Attributes.Remove(attrib);
            }
            else
            {
                attrib.Value = value;
            }

            if (saveInstantly)
            {
                Save();
            }
        }
    }
}
