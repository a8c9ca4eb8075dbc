/*
 * Looks up the PosConfig for an employee id by delegating to PosConfigDO.
 */
using System;


using Db4objects.Db4o;

using GARTEDOR.DO;

using GARTEDOR.MOD;

namespace GARTEDOR.RPC.OffLine
{
    public sealed class CacheForPosConfig
    {
        public static PosConfig GetPostConfigByEmployeeId(String employeeId)
        {
            return PosConfigDO.getWithByEmpId(employeeId);
        }
    }
}
