/*
 * Carries icon bytes, image bytes and an employee project list together.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClassAttribute("GARTEDOR.RPC.EmpImageData")]
    public class EmpImageData
    {
        public byte[] IconBytes;
        public byte[] ImageBytes;
        public EmployeeProjectList EmpProjectList;
    }
}
