/*
 * Three action states: None is 0, then 新增 and 修改.
 */
namespace GARTEDOR.SelectData.TempBackup
{
    public enum ActionType
    {
        None, 新增, 修改
    }
}
