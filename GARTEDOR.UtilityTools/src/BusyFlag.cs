/*
 * Holds a public busy flag that Dispose clears, so a using block resets it.
 */
using System;

namespace GARTEDOR.UtilityTools
{
	public class BusyFlag : IDisposable
	{
		public bool IsBusy;
		public void Dispose()
		{
			IsBusy = false;
		}
	}
}
