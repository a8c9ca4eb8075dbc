/*
 * Loads a device configuration XML document from a resource embedded in the running assembly, and
 * reports which printer, display and cash-box types are configured. Loading happens once, in the
 * constructor, and all lookups share that document. Each Get...Model method reads the chosen model
 * name from the device/model section. It then scans the matching device/<kind>/model list for an
 * entry with that name and returns that entry's type attribute. It returns an empty string when
 * the chosen name is empty or no entry matches.
 */
using System;
using System.Reflection;
using System.Xml;
using System.IO;
using GARTEDOR.PosUI.Pos.Print;


namespace GARTEDOR.PosUI.Device
{
    /// <summary>
    /// 设备配置类
    /// </summary>
    public class CashRegisterConfig
    {
        /// <summary>
        /// Holds the parsed configuration. It stays null until Load finds the resource, and Load
        /// checks that null to decide whether to throw.
        /// </summary>
        XmlDocument doc = null;

        public BrushPrintConfig BrushPrintConfig = new BrushPrintConfig();

        public CashRegisterConfig()
        {
            Load();
        }

        private void Load()
        {
            Stream st = null;
            string resName;
            // Manifest resource names carry a namespace prefix, so the match is by substring. The
            // first name containing CashRegisterConfig.xml wins, and the loop stops there.
            foreach (string res in Assembly.GetExecutingAssembly().GetManifestResourceNames())
            {
                resName = res;
                if (resName.IndexOf("CashRegisterConfig.xml")>-1)
                {
                    st = Assembly.GetExecutingAssembly().GetManifestResourceStream(resName);
                    doc = new XmlDocument();
                    // With no resolver set, external entities or DTDs that the XML refers to are
                    // not fetched during Load.
                    doc.XmlResolver = null;
                    doc.Load(st);
                    break;
                }
            }
            // doc is still null here only when no resource name matched; a document that fails to
            // parse throws from doc.Load instead.
            if (doc == null)
            {
                throw new DeviceException("设备配置文件装载失败，请检查资源文件CashRegisterConfig.xml是否正确");
            }
        }

        public string GetPrinterModel()
        {
            // Example: if device/model/printer has name="A", and an entry under
            // device/printer/model has name="A" and type="T", the result is "T".
            string name = doc.SelectSingleNode("device/model/printer").Attributes["name"].Value;
            if (!string.IsNullOrEmpty(name))
            {
                XmlNodeList nodelist = doc.SelectNodes("device/printer/model");
                foreach (XmlNode node in nodelist)
                {
                    if (node.Attributes["name"].Value == name)
                    {
                        return node.Attributes["type"].Value;
                    }
                }
            }
            return "";
        }

        public string GetDisplayModel()
        {
            string name = doc.SelectSingleNode("device/model/display").Attributes["name"].Value;
            if (!string.IsNullOrEmpty(name))
            {
                XmlNodeList nodelist = doc.SelectNodes("device/display/model");
                foreach (XmlNode node in nodelist)
                {
                    if (node.Attributes["name"].Value == name)
                    {
                        return node.Attributes["type"].Value;
                    }
                }
            }
            return "";
        }

        public string GetCashBoxModel()
        {
            string name = doc.SelectSingleNode("device/model/cashbox").Attributes["name"].Value;
            if (!string.IsNullOrEmpty(name))
            {
                XmlNodeList nodelist = doc.SelectNodes("device/cashbox/model");
                foreach (XmlNode node in nodelist)
                {
                    if (node.Attributes["name"].Value == name)
                    {
                        return node.Attributes["type"].Value;
                    }
                }
            }
            return "";
        }
    }
}
