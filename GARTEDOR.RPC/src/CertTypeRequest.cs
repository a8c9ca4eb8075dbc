/*
 * Request message carrying a CertTypeRequest action (Query, Insert or Update), a CertType string
 * and a Certype object for that action.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
	[JavaClass("GARTEDOR.RPC.CertTypeRequest")]
	public class CertTypeRequest:Request
	{
		#region enum

        public enum ActionType { Query, Insert, Update }

		#endregion

		#region ActionBase

		public CertTypeRequest.ActionType ActionMode;

		#endregion

		#region Action Fields

		public String CertType;

		public Certype ActionCertype;

		#endregion
	}
}
