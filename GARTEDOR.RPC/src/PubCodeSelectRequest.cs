/*
 * Request carrying a single Type string, bound by attribute to a Java class name.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClassAttribute("GARTEDOR.RPC.PubCodeSelectRequest")]
    public class PubCodeSelectRequest : Request
    {
        
        public string Type;
    }
}
