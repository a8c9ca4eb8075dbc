/*
 * Asks the remote side to insert, update or delete the AspDatasource held in Main; Action starts
 * as SaveInsert.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.SYS
{
    [JavaClassAttribute("GARTEDOR.RPC.SYS.AspDatasourceRequest")]
    public class AspDatasourceRequest : Request
    {// AspDatasourceRequest

        public enum ActionMode { SaveInsert, SaveUpdate, Delete }

        public ActionMode Action = ActionMode.SaveInsert;

        public AspDatasource Main;

    }
}
