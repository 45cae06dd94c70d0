using System;
using System.Threading;

namespace AutoMate.Utilities.v11
{
	/// <summary>
	/// Keeps a thread-pool thread busy with a periodic registered wait on an event that is never set, so that
	/// WCF calls do not time out while the pool is slow to grow.
	/// </summary>
	public static class ThreadPoolTimeoutWorkaround
	{
		private const int WAIT_PERIOD = 1000;
		private static readonly object s_Lock = new object();
		private static ManualResetEvent s_NeverSet = null;
		private static RegisteredWaitHandle s_Registration = null;

		public static void DoWorkaround()
		{
			lock (s_Lock)
			{
				if (s_Registration != null) return;

				s_NeverSet = new ManualResetEvent(false);
				s_Registration = ThreadPool.RegisterWaitForSingleObject(s_NeverSet, (state, timedOut) => { }, null, WAIT_PERIOD, false);
			}
		}
	}
}
