/*
 * Fetches remote file information by RPC and walks remote directories. GetFileInfo sends a
 * RemoteFileRequest in GetRemoteFileInfo mode for one name. Download calls it, and for a directory
 * calls itself on each child's file name, so the tree is walked depth first with one RPC per
 * entry.
 */
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;

/*
 * 描述：用于和服务器交换文件，由此类实现的下载需要服务器上存在
 *			/temp/和/repository/两个路径
 */

namespace GARTEDOR.CommonData.RemoteFile
{
	class FileTransfer
    {
        /*
         * 递归下载文件列表
         */
        public void Download(string file)
        {
            // GetFileInfo returns null when the call fails.
            GARTEDOR.MOD.RemoteFileInfo remoteFile = GetFileInfo(file);
            if (remoteFile == null)
                return;
            /*
              * 如果远程文件是个目录
            */
            if (remoteFile.getIsDirectory())
            {
                // The listing comes back inside the directory's info, but each child is fetched
                // again by name in the recursive call.
                RemoteFileInfoList remoteFileList = remoteFile.getList();
                foreach (GARTEDOR.MOD.RemoteFileInfo rf in remoteFileList)
                {
                    Download(rf.getFileName());
                }
            }
            /*
              * 如果是文件则执行
            */
            if (remoteFile.getIsFile())
            {
                Download(remoteFile.getFileName());
            }
            
        }

        /*
         * 通过文件名取得远程文件实体
         */
        public GARTEDOR.MOD.RemoteFileInfo GetFileInfo(string file)
        {
            RemoteFileRequest remoteFileRequest = new RemoteFileRequest();
            remoteFileRequest.ActionMode = RemoteFileRequest.ActionType.GetRemoteFileInfo;
            remoteFileRequest.fileName = file;
            Response<RemoteFileInfo> remoteFileResponse = GARTEDOR.RPC.Rpc.Call<RemoteFileInfo>(remoteFileRequest);

            // Unlike DownLoadData in AspSysInfo, a failed call is not shown to the user; the
            // caller only gets null, and Download stops at that entry.
            if (remoteFileResponse.IsDone)
            {
                return remoteFileResponse.Value;
            }
            else
                return null;
        }
    }
}
