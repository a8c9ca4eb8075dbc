/*
 * Wires drag-and-drop of nodes inside a DevExpress TreeList to three caller hooks: one decides
 * whether a node may be dragged, one picks the drop effect for the node under the pointer, and the
 * TreeNodeDragDrop event reports the moved node and its new parent once the control has moved it.
 */
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.Windows.Forms;

namespace GARTEDOR.UtilityTools
{
	/// <summary>
	/// 这个类是一个TreeList的帮助类,主要是因为TreeList 的过于复杂;同时对于和Node无关的TreeList的方法,特意封装
	/// </summary>
	public class TreeListHelper
	{
		private DropEffectsHandler   dropEffectsHandler = null;
		private TreeListNodeCanDragHandler treeListNodeCanDragHandler= null;
		private TreeList    treeList  = null;

		public delegate DragDropEffects DropEffectsHandler(TreeListNode dragNode, TreeListNode destNode);
		public delegate bool TreeListNodeCanDragHandler(TreeListNode node);
		public delegate void TreeNodeDragDropHandler(TreeListNode dragNode, TreeListNode destNode);

		public event TreeNodeDragDropHandler TreeNodeDragDrop;

		public TreeListHelper(TreeList tree, DropEffectsHandler h1, TreeListNodeCanDragHandler h2)
		{
			// With any null argument the helper returns before enabling dragging or subscribing,
			// so it does nothing.
			if (tree == null || h1 == null || h2 == null)
				return;
			treeList = tree;

			treeList.OptionsBehavior.DragNodes = true;

			tree.BeforeDragNode  -= new BeforeDragNodeEventHandler(tree_BeforeDragNode);
			tree.BeforeDragNode  += new BeforeDragNodeEventHandler(tree_BeforeDragNode);
			tree.DragOver   -= new DragEventHandler(tree_DragOver);
			tree.DragOver   += new DragEventHandler(tree_DragOver);
			tree.DragDrop   -= new DragEventHandler(tree_DragDrop);
			tree.DragDrop   += new DragEventHandler(tree_DragDrop);
			tree.AfterDragNode -= new NodeEventHandler(tree_AfterDragNode);
			tree.AfterDragNode += new NodeEventHandler(tree_AfterDragNode);

			dropEffectsHandler = h1;
			treeListNodeCanDragHandler = h2;
		}


		private void tree_BeforeDragNode(object sender, BeforeDragNodeEventArgs e)
		{
			e.CanDrag = treeListNodeCanDragHandler(e.Node);
		}



		private void tree_DragOver(object sender, DragEventArgs e)
		{
			var dragNode = GetDragNode(e.Data);
			TreeListNode destNode = null;

			// DragEventArgs carries screen coordinates, which must be converted to client
			// coordinates before hit testing.
			TreeListHitInfo hit = (sender as TreeList).CalcHitInfo((sender as TreeList).PointToClient(new System.Drawing.Point(e.X, e.Y)));

			// Only a cell or row yields a target; anywhere else the drop is refused with None.
			if (hit.HitInfoType == HitInfoType.Cell || hit.HitInfoType == HitInfoType.Row)
			{
				destNode = hit.Node as TreeListNode;
			}
			else
			{
				e.Effect = DragDropEffects.None;
				return;
			}

			// dragNode is null when the drag data holds no TreeListNode, and the handler receives
			// it as is.
			e.Effect =   dropEffectsHandler(dragNode, destNode);
		}

		private void tree_DragDrop(object sender, DragEventArgs e)
		{
			var dragNode = GetDragNode(e.Data);
		}

		private void tree_AfterDragNode(object sender, NodeEventArgs e)
		{
			var dragNode = e.Node;
			TreeListNode destNode = null;
			// The parent is read after the control has moved the node, so it is the node's new
			// parent.
			destNode = dragNode.ParentNode;
			if (TreeNodeDragDrop != null)
				TreeNodeDragDrop(dragNode, destNode); //这是主要的模块中面对的事件
		}

		private static TreeListNode GetDragNode(IDataObject data)
		{
		    return (data.GetData(typeof(TreeListNode)) as TreeListNode);
		}
	}
}
