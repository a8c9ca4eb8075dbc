/*
 * QueryRequest subtype carrying an Action string, an integer Level and a ParentCode; its
 * constructor only runs the base one.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.PubAreaQueryRequest")]
    public class PubAreaQueryRequest : QueryRequest
    {
        public string Action;
        public int Level;
        public string ParentCode;

        public PubAreaQueryRequest()
            : base()
        {
        }
    }
}
