/*
 * Contract for objects that render a single TreeNode.
 */
namespace GARTEDOR.UtilityTools.Trees {
    public interface ITreeNodeRenderer {

        void Render( TreeNode node );
    }
}
