// Stand-in for IBatisNet (IBatisNet.DataMapper.SqlMapper): runs the mapped statements on SQLite.
// Outside a transaction each call opens and closes its own connection; between BeginTransaction
// and CommitTransaction or RollBackTransaction the calls of that thread share one connection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Threading;
using System.Xml;
using IBatisNet.Common.Utilities;

namespace IBatisNet.DataMapper
{
    public class SqlMapper : ISqlMapper
    {
        private class Session
        {
            internal SQLiteConnection Connection;
            internal SQLiteTransaction Transaction;
        }

        private readonly string connectionString;
        private readonly Dictionary<string, MappedStatement> statements = new Dictionary<string, MappedStatement>();
        private readonly List<FileSystemWatcher> watchers = new List<FileSystemWatcher>();
        private readonly ThreadLocal<Session> session = new ThreadLocal<Session>();

        internal SqlMapper(string connectionString)
        {
            this.connectionString = connectionString;
        }

        /// <summary>
        /// Adds the statements of one map as "namespace.id", with the map's typeAlias names usable
        /// as resultClass.
        /// </summary>
        internal void AddMap(XmlElement sqlMap)
        {
            // Reads only the typeAlias entries and the statements. The resultMaps, parameterMaps
            // and cacheModels that IBatisNet loads from a map are ignored here.
            string ns = sqlMap.GetAttribute("namespace");
            Dictionary<string, string> aliases = new Dictionary<string, string>();
            foreach (XmlElement alias in sqlMap.SelectNodes(".//*[local-name()='typeAlias']"))
            {
                aliases[alias.GetAttribute("alias")] = alias.GetAttribute("type");
            }
            foreach (XmlNode node in sqlMap.SelectNodes("*[local-name()='statements']/*"))
            {
                XmlElement element = node as XmlElement;
                if (element == null) continue;
                string resultClass = element.GetAttribute("resultClass");
                string type;
                if (aliases.TryGetValue(resultClass, out type)) resultClass = type;
                string id = ns.Length > 0 ? ns + "." + element.GetAttribute("id") : element.GetAttribute("id");
                statements.Add(id, new MappedStatement(id, element, resultClass));
            }
        }

        internal void Watch(string directory, string filter, ConfigureHandler handler)
        {
            foreach (FileSystemWatcher w in watchers)
            {
                if (w.Path == directory && w.Filter == filter) return;
            }
            FileSystemWatcher watcher = new FileSystemWatcher(directory, filter);
            FileSystemEventHandler changed = delegate { handler(null); };
            watcher.Changed += changed;
            watcher.Created += changed;
            watcher.Deleted += changed;
            watcher.Renamed += delegate { handler(null); };
            watcher.EnableRaisingEvents = true;
            watchers.Add(watcher);
        }

        public object QueryForObject(string statementName, object parameterObject)
        {
            return Run(statementName, parameterObject, delegate(MappedStatement st, SQLiteCommand cmd)
            {
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    return reader.Read() ? st.ReadRow(reader) : null;
                }
            });
        }

        public IList QueryForList(string statementName, object parameterObject)
        {
            return (IList)Run(statementName, parameterObject, delegate(MappedStatement st, SQLiteCommand cmd)
            {
                ArrayList list = new ArrayList();
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        list.Add(st.ReadRow(reader));
                    }
                }
                return list;
            });
        }

        public object Insert(string statementName, object parameterObject)
        {
            Run(statementName, parameterObject, delegate(MappedStatement st, SQLiteCommand cmd) { return cmd.ExecuteNonQuery(); });
            // Always returns null, even when a row is inserted. IBatisNet returns the key produced
            // by the statement's selectKey, or null when it has none.
            return null;
        }

        public int Update(string statementName, object parameterObject)
        {
            return (int)Run(statementName, parameterObject, delegate(MappedStatement st, SQLiteCommand cmd) { return cmd.ExecuteNonQuery(); });
        }

        public int Delete(string statementName, object parameterObject)
        {
            return Update(statementName, parameterObject);
        }

        public void BeginTransaction()
        {
            if (session.Value != null)
            {
                // IBatisNet reports this case with its own DataMapperException rather than
                // InvalidOperationException, and the same holds for the check in End.
                throw new InvalidOperationException("A transaction is already open on this thread.");
            }
            Session s = new Session();
            s.Connection = Open();
            s.Transaction = s.Connection.BeginTransaction();
            session.Value = s;
        }

        public void CommitTransaction()
        {
            End(true);
        }

        public void RollBackTransaction()
        {
            End(false);
        }

        private void End(bool commit)
        {
            Session s = session.Value;
            if (s == null)
            {
                throw new InvalidOperationException("No transaction is open on this thread.");
            }
            session.Value = null;
            try
            {
                if (commit) s.Transaction.Commit();
                else s.Transaction.Rollback();
            }
            finally
            {
                s.Connection.Dispose();
            }
        }

        private SQLiteConnection Open()
        {
            SQLiteConnection connection = new SQLiteConnection(connectionString);
            connection.Open();
            return connection;
        }

        private object Run(string statementName, object parameterObject, Func<MappedStatement, SQLiteCommand, object> body)
        {
            MappedStatement st;
            if (!statements.TryGetValue(statementName, out st))
            {
                throw new ArgumentException("No mapped statement named " + statementName);
            }
            Session s = session.Value;
            SQLiteConnection connection = s != null ? s.Connection : Open();
            try
            {
                using (SQLiteCommand cmd = st.CreateCommand(connection, parameterObject))
                {
                    if (s != null) cmd.Transaction = s.Transaction;
                    return body(st, cmd);
                }
            }
            finally
            {
                if (s == null) connection.Dispose();
            }
        }
    }
}
