/*
 * Lists the operation names a caller can request, as an enum with implicit values counting up from
 * zero.
 */
namespace GARTEDOR.RPC
{
    /// <summary>
    /// 接受动作
    /// </summary>
    public enum Actions
    {
        /// <summary>
        /// Get is 0 and each later member is one higher, so inserting or reordering members changes
        /// the numbers of those after it.
        /// </summary>
        Get,
        SafeGet,
        Insert,
        Update,
        SafeUpdate,
        Delete,
        SafeDelete,
        Audit,
        UnAudit,
        Receive,
        Recede,
        SaveList,  
        GetByNo,
        Valid,
        Select,
        GetUserByGroup,
        CheckModuleAction,
    }
}
