/*
 * A typed DataSet built by hand, holding a single Node table whose rows describe organisation tree
 * nodes linked by NodeId and ParentId. The table overrides row creation so that every row it
 * builds is a NodeRow, which is what lets the indexer and NewNodeRow cast rows to NodeRow. NodeRow
 * exposes each column as a property.
 */
using System;
using System.Collections;
using System.Data;

namespace GARTEDOR.SelectData.OrgFramework
{
    /// <summary>
    /// 组织架构树的数据：Node 表每行一个节点（公司 C、分组 G、部门 D、仓库 W、店铺 S、员工 E），以 NodeId、ParentId 成树
    /// </summary>
    public class OrgNodeDS : DataSet
    {
        /// <summary>
        /// Created with the DataSet and added to Tables in the constructor; Node returns this same
        /// instance.
        /// </summary>
        private readonly NodeDataTable node = new NodeDataTable();

        public OrgNodeDS()
        {
            DataSetName = "OrgNodeDS";
            Tables.Add(node);
        }

        public NodeDataTable Node
        {
            get { return node; }
        }

        /// <summary>
        /// Enumeration yields the objects in Rows, which are NodeRow instances because every row is
        /// built through NewRowFromBuilder.
        /// </summary>
        public class NodeDataTable : DataTable, IEnumerable
        {
            public NodeDataTable()
                : base("Node")
            {
                Columns.Add("NodeId", typeof(string));
                Columns.Add("NodeName", typeof(string));
                Columns.Add("NodeType", typeof(string));
                Columns.Add("ParentId", typeof(string));
                Columns.Add("CompId", typeof(string));
                Columns.Add("ImageIndex", typeof(int));
                Columns.Add("TreeNo", typeof(string));
            }

            public NodeRow this[int index]
            {
                get { return (NodeRow)Rows[index]; }
            }

            public NodeRow NewNodeRow()
            {
                // NewRow goes through NewRowFromBuilder, so the cast holds; the row stays detached
                // until AddNodeRow.
                return (NodeRow)NewRow();
            }

            public void AddNodeRow(NodeRow row)
            {
                Rows.Add(row);
            }

            public void RemoveNodeRow(NodeRow row)
            {
                Rows.Remove(row);
            }

            public IEnumerator GetEnumerator()
            {
                return Rows.GetEnumerator();
            }

            /// <summary>
            /// GetRowType and NewRowFromBuilder both name NodeRow; if either returned a plain
            /// DataRow, the casts in the indexer and NewNodeRow would fail.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(NodeRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new NodeRow(builder);
            }
        }

        public class NodeRow : DataRow
        {
            internal NodeRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public string NodeId
            {
                // The string getters use `as`, so a DBNull cell reads as null.
                get { return this["NodeId"] as string; }
                set { this["NodeId"] = value; }
            }

            public string NodeName
            {
                get { return this["NodeName"] as string; }
                set { this["NodeName"] = value; }
            }

            public string NodeType
            {
                get { return this["NodeType"] as string; }
                set { this["NodeType"] = value; }
            }

            public string ParentId
            {
                get { return this["ParentId"] as string; }
                set { this["ParentId"] = value; }
            }

            public string CompId
            {
                get { return this["CompId"] as string; }
                set { this["CompId"] = value; }
            }

            public int ImageIndex
            {
                // A null ImageIndex reads as 0; any other value is unboxed as int, matching the
                // column's declared type.
                get { return IsNull("ImageIndex") ? 0 : (int)this["ImageIndex"]; }
                set { this["ImageIndex"] = value; }
            }

            public string TreeNo
            {
                get { return this["TreeNo"] as string; }
                set { this["TreeNo"] = value; }
            }

            public bool IsTreeNoNull()
            {
                // Checks the cell for DBNull directly; the TreeNo getter returns null in that same
                // case.
                return IsNull("TreeNo");
            }
        }
    }
}
