// Stand-in for IBatisNet (IBatisNet.DataMapper.ISqlMapper): the members the DO layer calls.
using System.Collections;

namespace IBatisNet.DataMapper
{
    /// <summary>
    /// Only some of IBatisNet's ISqlMapper members are declared.
    /// </summary>
    public interface ISqlMapper
    {
        object QueryForObject(string statementName, object parameterObject);
        IList QueryForList(string statementName, object parameterObject);
        object Insert(string statementName, object parameterObject);
        int Update(string statementName, object parameterObject);
        int Delete(string statementName, object parameterObject);
        void BeginTransaction();
        void CommitTransaction();
        void RollBackTransaction();
    }
}
