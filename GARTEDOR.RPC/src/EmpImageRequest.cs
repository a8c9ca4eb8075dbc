/*
 * Request naming an employee by EmpId and whether to fetch its icon, image, or both.
 */
using System;
using GARTEDOR.RPC;

namespace GARTEDOR.RPC {
    [MOD.JavaClass("GARTEDOR.RPC.EmpImageRequest")]
    public class EmpImageRequest : GARTEDOR.RPC.Request {
        public ActionEnum Action;
        public string EmpId;
        public enum ActionEnum { Null, GetIcon, GetImage, GetIconAndImage }
    }
}
