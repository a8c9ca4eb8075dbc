/*
 * Request object for answers: Action selects query by QuestionId, get, insert, update or delete,
 * and Answer carries the record involved.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [MOD.JavaClass("GARTEDOR.RPC.AnswerRequest")]
    public class AnswerRequest:Request
    {
        public enum ActionType 
        { 
            QueryByQuestionId, 
            /// <summary>
            /// 得到明细
            /// </summary>
            Get,
            /// <summary>
            /// 新增
            /// </summary>
            Insert,
            /// <summary>
            /// 更新
            /// </summary>
            Update,
            /// <summary>
            /// 删除
            /// </summary>
            Del
        }
        public Answer Answer;

        /// <summary>
        /// Left unset, Action is QueryByQuestionId, the first member with value 0.
        /// </summary>
        public ActionType Action;

        public String QuestionId;
    }
}
