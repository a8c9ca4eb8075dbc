/*
 * Request types sent over the RPC layer. Each is tagged with JavaClass to name its counterpart
 * class. An action field selects the operation, and the remaining fields carry its inputs.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC {
    [JavaClass("GARTEDOR.RPC.Property1GroupRequest")]
    public class Property1GroupRequest : BillRequest {

        public enum ActionType {
            loadData,           //载入数据
            save,               //保存
            update,             //修改
            delete,             //删除
            getVO,              //获取VO
            getByGoodsNo
        }

        public Property1GroupRequest.ActionType ActionMode;

        public Property1Group Property1Group;

        public Property1GroupVO vo;

        public string GoodsNo;
    }
    [JavaClass("GARTEDOR.RPC.FileRequest")]
    public class FileRequest : BillRequest {
        public enum ActionType {
            UploadFile,
            DownFile
        }
        public ActionType ActionMode;
        /// <summary>
        /// Starts at 0 unless the caller sets a position.
        /// </summary>
        public int Offset = 0;
        public string FileName;
        public byte[] FileBytes;
    }

    [JavaClass("GARTEDOR.RPC.GoodsTypeQueryRequest")]
    public class GoodsTypeQueryRequest : Request {
        public string Action;
        public int Level;
        public string ParentCode;
    }
}
