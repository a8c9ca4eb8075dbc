/*
 * Abstract base for one unit in an organization tree. It holds an ID, a number code, a name, a
 * tree code, the parent's ID, an integer type and an internal tag object. Subclasses decide how
 * the parent is found within an OrganizationUnitList. The unit displays as its name, and TypeName
 * maps Type to a fixed label.
 */
using System;

namespace GARTEDOR.SelectData
{
    public abstract class OrganizationUnit
    {        
        private string id;        
        private string nr;        
        private string name;        
        private string treeNo;        
        private string parentId;        
        private object tag;        
        private int type;        

        /// <summary>
        /// Each subclass supplies the lookup of its parent within the given list. This class stores
        /// ParentId but does not read it itself.
        /// </summary>
        public abstract OrganizationUnit GetParent(OrganizationUnitList list);

        /// <summary>
        /// 组织ID
        /// </summary>
        public virtual string Id
        {
          get { return this.id; }
          set { this.id = value; }
        }

        /// <summary>
        /// 组织编号
        /// </summary>
        public virtual string Nr
        {
          get { return this.nr; }
          set { this.nr = value; }
        }

        /// <summary>
        /// 组织名称
        /// </summary>
        public string Name
        {
          get { return this.name; }
          set { this.name = value; }
        }

        /// <summary>
        /// 组织的树结构表示
        /// </summary>
        public string TreeNo
        {
          get { return this.treeNo; }
          set { this.treeNo = value; }
        }

        /// <summary>
        /// 上级组织的ID
        /// </summary>
        public string ParentId
        {
          get{ return this.parentId;}
          set { this.parentId = value;}
        }

        /// <summary>
        /// Returns only the name, so a control that renders items through ToString shows the unit's
        /// name. A null name gives null.
        /// </summary>
        public override string ToString()
        {
            return this.name;
        }

        /// <summary>
        /// A free slot for any object that code in the same assembly attaches to the unit. It is
        /// not visible outside the assembly.
        /// </summary>
        internal object Tag
        {
          get { return this.tag; }
          set { this.tag = value; }
        }
        /// <summary>
        /// 组织机构类型
        /// </summary>
        public int Type
        {
            get { return type; }
            set { type = value; }
        }

        public string TypeName
        {
            get 
            {
                // Values 1 through 4 each get a fixed label. Any other value, such as 0 or 5,
                // falls to the default label.
                switch (Type)
                { 
                   case 1:
                        return "公司";
                   case 2:
                        return "部门";
                    case 3:
                        return "仓库";
                    case 4:
                        return "店铺";
                    default:
                        return "其它";
                }
            }
        }
    }
}
