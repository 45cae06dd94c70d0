using System;
using System.Diagnostics;

namespace AutoMate.Utilities.v11
{
	/// <summary>
	/// Writes exceptions to the event log through StringManager.
	/// </summary>
	public static class ExceptionManager
	{
		#region Constants
		private const string CLIENT_SOURCE = "BPA Client";
		private const string AGENT_SOURCE = "BPA Agent";
		#endregion

		private static string s_EventSource = CLIENT_SOURCE;

		/// <summary>
		/// Exceptions handled without a source of their own are written under the agent's source from now on.
		/// </summary>
		public static void SetEventSourceToAgent()
		{
			s_EventSource = AGENT_SOURCE;
		}

		public static void HandleServerException(string source, Exception ex)
		{
			StringManager.GuardedWriteToEventLog(source, Describe(ex), EventLogEntryType.Error);
		}

		public static void HandleServerException(Exception ex)
		{
			HandleServerException(s_EventSource, ex);
		}

		public static void HandleException(string source, Exception ex)
		{
			HandleServerException(source, ex);
		}

		/// <summary>
		/// Writes the exception under the current source, as an error or else as a warning.
		/// </summary>
		public static void HandleException(Exception ex, bool isError)
		{
			StringManager.GuardedWriteToEventLog(s_EventSource, Describe(ex), isError ? EventLogEntryType.Error : EventLogEntryType.Warning);
		}

		private static string Describe(Exception ex)
		{
			return ex == null ? "Unknown exception" : ex.ToString();
		}
	}
}
