/*
 * Holds one process-wide iBATIS ISqlMapper, built lazily from sqlmap.config with the database path
 * and password passed to the builder as properties. Transaction begin, commit and rollback all go
 * through that mapper. Every accessor calls getTransaction, so clearing _mapper, through
 * CloseTransaction or the configuration handler, makes the next call build a new mapper.
 */
using System;
using System.Collections.Specialized;
using IBatisNet.Common.Utilities;
using IBatisNet.DataMapper;
using IBatisNet.DataMapper.Configuration;

namespace GARTEDOR.DO
{
    public class DatasourceContext
    {
        /// <summary>
        /// Read only while the mapper is being built, so a change made after the first
        /// getTransaction call has no effect until _mapper is cleared.
        /// </summary>
        public static string DBPath = @"E:\Workspace\Release\Data\main.db";
        public static string Password = @"<DB_PASSWORD>";
        protected static void Configure(Object obj)
        {
            _mapper = null;
        }
        /// <summary>
        /// volatile so the unlocked null check in getTransaction sees a mapper that another thread
        /// published.
        /// </summary>
        private static volatile ISqlMapper _mapper = null;
        public static ISqlMapper getTransaction()
        {
            if (_mapper == null)
            {
                lock (typeof(ISqlMapper))
                {
                    // The second check inside the lock stops two threads that both saw null from
                    // each building a mapper.
                    if(_mapper == null)
                    {
                        NameValueCollection properties = new NameValueCollection();
                        properties.Add("connectionString",DBPath);
                        properties.Add("password", Password);
                        // The handler goes to ConfigureAndWatch, and Configure only nulls _mapper,
                        // so the next call rebuilds from the configuration.
                        ConfigureHandler handler = new ConfigureHandler(Configure);
                        DomSqlMapBuilder domSqlMapBuilder = new DomSqlMapBuilder();
                        domSqlMapBuilder.Properties = properties;
                        _mapper = domSqlMapBuilder.ConfigureAndWatch("sqlmap.config", handler);
                    }
                }
            }
           return _mapper;
        }
	    public static void CloseTransaction() 
        {
            _mapper = null;
        }
	    
        public static void BeginTransaction() 
        {
            getTransaction().BeginTransaction();
        }
        public static void CommitTransaction() 
        {
            getTransaction().CommitTransaction();
        }
        public static void RollBackTransaction()
        {
            getTransaction().RollBackTransaction();
        }
        /// <summary>
        /// Runs a DO's maxVersion statement. When it yields null, as when no rows match,
        /// DateTime.MinValue is returned.
        /// </summary>
        public static DateTime QueryForMaxVersion(string statementName, object parameterObject)
        {
            object result = getTransaction().QueryForObject(statementName, parameterObject);
            return result == null ? DateTime.MinValue : (DateTime)result;
        }
    }
}
