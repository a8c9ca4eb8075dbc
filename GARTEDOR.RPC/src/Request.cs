/*
 * Declares an empty Request base type and a download request carrying an action mode, project id
 * and file name.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
	[JavaClassAttribute("GARTEDOR.RPC.Request")]
	public class Request
	{
	}

	namespace SYS
	{
		[JavaClassAttribute("GARTEDOR.RPC.SYS.DowloadFileRequest")]
		public class DowloadFileRequest : Request
		{
			public enum Action
			{
				/// <summary>
				/// Being zero, this is the ActionMode a new request has until set.
				/// </summary>
				DownloadScript = 0,
				DowloadFile,
			}

			public DowloadFileRequest. Action ActionMode;
			public string ProjectId;
			public string Filename;
		}
	}
}
