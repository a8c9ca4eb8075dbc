/*
 * Request message carrying an education-type string, an Education object and an ActionMode that
 * picks query, insert or update.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.EducationTypeRequest")]
    public class EducationTypeRequest : Request
    {
        public ActionType ActionMode;
        public string EduType;
        public Education ActionEduType;

        public enum ActionType
        {
            Query = 0,
            Insert = 1,
            Update = 2,
        }
    }
}
