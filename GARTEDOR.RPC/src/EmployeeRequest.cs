/*
 * Carries one employee-maintenance request: Action picks the operation and the other fields hold
 * what that operation needs, from a full Employee with its project and annex lists down to a
 * single card number, skin name, password or image bytes. Nothing here checks the fields, so each
 * caller fills only the ones its Action reads and the rest keep their defaults (null, 0, or
 * DateTime.MinValue for Version).
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC {
    /// <summary>
    /// 员工信息维护的请求类
    /// </summary>
    [MOD.JavaClass("GARTEDOR.RPC.EmployeeRequest")]
    public class EmployeeRequest : GARTEDOR.RPC.Request {
        public ActionType Action;
        public MOD.Employee Employee;
        public MOD.EmployeeProjectList ProjectList;
        public string EmployeeNo;
        public string CardNo;
        public string SkinName;
        public int IsAutoRemind;
        public string EmpId;
        public DateTime Version;

        public string Password;
        public byte[] IconBytes;
        public byte[] ImageBytes;
        public MOD.AnnexList AnnexList;

        /// <summary>
        /// Starts false, so only a caller that sets it to true asks for the annex list to be
        /// updated.
        /// </summary>
        public bool IsUpdateAnnexList = false;

        /// <summary>
        /// Members take implicit numbers from zero (Insert = 0 through Disable = 12), so an unset
        /// Action means Insert, and adding a member in the middle renumbers all later ones.
        /// </summary>
        public enum ActionType {
            /// <summary>
            /// 增加
            /// </summary>
            Insert,
            /// <summary>
            /// 修改
            /// </summary>
            Update,
            /// <summary>
            /// 修改主表
            /// </summary>
            UpdateMaster,
            /// <summary>
            /// 更新皮肤名字
            /// </summary>
            UpdateSkin,
            /// <summary>
            /// 更新启动警告
            /// </summary>
            UpdateIsAutoRemind,
            /// <summary>
            /// 删除
            /// </summary>
            Delete,
            /// <summary>
            /// 读取
            /// </summary>
            Get,
            /// <summary>
            /// 通过卡号读取
            /// </summary>
            byCardNo,
            /// <summary>
            /// 通过卡号或是编码进行读取
            /// </summary>
            byCardNoOrEmployeeNo,
            /// <summary>
            /// 修改密码
            /// </summary>
            ChangePassword,

            /// <summary>
            /// 检查员工编码是否重复（除自己）
            /// </summary>
            IsEmpNoDuplicate,

            /// <summary>
            /// 启用
            /// </summary>
            Enable,
            /// <summary>
            /// 禁用
            /// </summary>
            Disable

        }
    }


}
