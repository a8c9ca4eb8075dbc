/*
 * Sends an exception to the server as an error-log record, then signals a shared event. Process
 * fills an ErrorLog from the current login and clock and appends the innermost exception's details
 * to the outer ones. It then inserts the record through an RPC call and swallows any failure.
 * IsSubmitCompleted is set afterwards so a thread waiting on it can continue. A null exception
 * does nothing and leaves the event unset.
 */
using System;
using System.Windows.Forms;

using GARTEDOR.UtilityTools;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.SYS;
using System.Threading;

#region "文件说明"

/*
 * 文件说明：
 *      出错日志基础函数
 * 
 * */

#endregion

namespace GARTEDOR.CommonData
{
    /// <summary>
    /// 出错日志
    /// </summary>
    public class ErrorLogInfo
    {

        /// <summary>
        /// 出错日志提交完成信号
        /// </summary>
        public static AutoResetEvent IsSubmitCompleted = new AutoResetEvent(false);


        /// <summary>
        /// 提交出错日志
        /// </summary>
        public static void Process(Exception ex)
        {
            if (ex != null)
            {
                try
                {
                    ErrorLog errLog = new ErrorLog();
                    errLog.Id = Sequence.NewKey();
                    errLog.Submiter = Global.LoginInfo.EmpInfo.EmpNo;
                    errLog.SubmiterCompany = Global.LoginInfo.CompInfo.ComName;
                    errLog.SubmiterTime = Global.Now;
                    errLog.ErrorPromptMessage = ex.Message;
                    errLog.ErrorSource = ex.Source;
                    errLog.ErrorTraceMessage = ex.StackTrace;
                    errLog.LogLevel = "ER";

                    // Walks to the deepest InnerException. If ex has none, tempEx is ex itself, so
                    // the outer text is repeated after the separator.
                    Exception tempEx = ex;
                    while (tempEx.InnerException != null)
                    {
                        tempEx = tempEx.InnerException;
                    }

                    errLog.ErrorPromptMessage =
                        errLog.ErrorPromptMessage +
                        "||内层异常信息：" + tempEx.Message;
                    errLog.ErrorSource =
                        errLog.ErrorSource +
                        "||内层异常信息：" + tempEx.Source;
                    errLog.ErrorTraceMessage =
                        errLog.ErrorTraceMessage +
                        "||内层异常信息：" + tempEx.StackTrace;


                    Rpc.Call<bool>(new ErrorLogRequest()
                    {
                        ErrorLog = errLog,
                        ActionMode = ErrorLogRequest.ActionType.Insert
                    });
                }
                catch (Exception)
                {
                }

                // This runs whether or not the insert succeeded, because the catch above swallows
                // errors. As an AutoResetEvent it releases one waiter and then resets.
                IsSubmitCompleted.Set();

                return;
            }
        }
    }

}
