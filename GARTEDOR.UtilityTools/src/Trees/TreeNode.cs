/*
 * Plain node record for a Tree: public fields for ids, text, payload, level and links; Children
 * starts as an empty list rather than null.
 */
using System.Collections.Generic;

namespace GARTEDOR.UtilityTools.Trees
{
    /// <summary>
    /// Tree 的节点，由 INode 记录生成
    /// </summary>
    public class TreeNode
    {
        public string ID;
        public string ParentId;
        public string Text;
        public object Data;
        public int Level;
        public TreeNode Parent;
        public Tree Tree;
        public List<TreeNode> Children = new List<TreeNode>();
    }
}
