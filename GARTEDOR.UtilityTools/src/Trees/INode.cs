/*
 * Tree node linked to its parent by ParentId, carrying text and data.
 */
namespace GARTEDOR.UtilityTools.Trees {
    public interface INode {
        string ID { get; set; }
        string ParentId { get; set; }
        string Text { get; set; }
        object Data { get; set; }
    }
}
