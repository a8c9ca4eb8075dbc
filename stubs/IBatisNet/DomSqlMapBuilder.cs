// Stand-in for IBatisNet (IBatisNet.DataMapper.Configuration.DomSqlMapBuilder): reads sqlmap.config,
// takes the connection string from its dataSource with ${name} filled from Properties, loads the
// statement maps its sqlMap elements name, and watches those files for changes.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;
using IBatisNet.Common.Utilities;

namespace IBatisNet.DataMapper.Configuration
{
    public class DomSqlMapBuilder
    {
        private NameValueCollection properties = new NameValueCollection();

        public NameValueCollection Properties
        {
            get { return properties; }
            set { properties = value; }
        }

        /// <summary>
        /// Builds the mapper from the config file. A relative name is taken from the application's
        /// base folder, as are the resources the config names. Any later change to the config or
        /// to a map file runs configureDelegate.
        /// </summary>
        public ISqlMapper ConfigureAndWatch(string resource, ConfigureHandler configureDelegate)
        {
            string configPath = FullPath(resource);
            XmlDocument config = new XmlDocument();
            config.Load(configPath);

            XmlElement dataSource = (XmlElement)config.SelectSingleNode("//*[local-name()='dataSource']");
            if (dataSource == null)
            {
                throw new Exception(configPath + " has no dataSource");
            }
            string connectionString = Regex.Replace(dataSource.GetAttribute("connectionString"), @"\$\{(\w+)\}",
                m => properties[m.Groups[1].Value] ?? m.Value);

            SqlMapper mapper = new SqlMapper(connectionString);
            mapper.Watch(Path.GetDirectoryName(configPath), Path.GetFileName(configPath), configureDelegate);
            foreach (XmlElement sqlMap in config.SelectNodes("//*[local-name()='sqlMap']"))
            {
                string mapPath = FullPath(sqlMap.GetAttribute("resource"));
                XmlDocument map = new XmlDocument();
                map.Load(mapPath);
                mapper.AddMap(map.DocumentElement);
                mapper.Watch(Path.GetDirectoryName(mapPath), "*" + Path.GetExtension(mapPath), configureDelegate);
            }
            return mapper;
        }

        private static string FullPath(string resource)
        {
            resource = resource.Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar);
            return Path.IsPathRooted(resource) ? resource : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, resource);
        }
    }
}
