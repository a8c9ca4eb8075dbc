/*
 * Request whose Action chooses between saving the SmtpClientList and saving the TemplateList, so
 * only the list that matches the action needs to be filled.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.UuMailRequest")]
    public class UuMailRequest : Request
    {
        public UuMailRequest.ActionType Action;
        public UuSmtpClientList SmtpClientList;
        public UuMailTemplateList TemplateList;

        public enum ActionType
        {
            SaveSmtpClient,
            SaveTemplate
        }
    }

}
