/*
 * Internal enum tagging a node as Dept or Warehouse.
 */
using GARTEDOR.UtilityControls;

namespace GARTEDOR.SelectData.BizSelectControl
{
    internal enum NodeType
    {
        Dept,
        Warehouse,
    }
}
