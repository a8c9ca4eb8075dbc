/*
 * Describes a master list whose rows each have RelationCount detail lists, each addressed by row
 * index and relation index.
 */
using System.Collections;

namespace GARTEDOR.UtilityTools
{
    /// <summary>
    /// 主从列表：每行有 RelationCount 个明细列表
    /// </summary>
    public interface IRelationList
    {
        int RelationCount { get; }

        string GetRelationName(int index, int relationIndex);

        bool IsMasterRowEmpty(int index, int relationIndex);

        IList GetDetailList(int index, int relationIndex);
    }
}
