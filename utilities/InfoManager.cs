using System;
using System.IO;

namespace AutoMate.Utilities.v11
{
	/// <summary>
	/// Where the running program and the agent live, and fresh identifiers.
	/// </summary>
	public static class InfoManager
	{
		#region Constants
		private const string TASK_CACHE_FOLDER = "TaskCache";
		#endregion

		#region Public Methods
		/// <summary>
		/// The folder of the running program.
		/// </summary>
		public static string GetExePath()
		{
			return AppDomain.CurrentDomain.BaseDirectory;
		}

		/// <summary>
		/// The folder the agent runs from: the folder of the agent's libraries.
		/// </summary>
		public static string GetAgentPath()
		{
			return Path.GetDirectoryName(typeof(InfoManager).Assembly.Location);
		}

		/// <summary>
		/// A new globally unique identifier as a string.
		/// </summary>
		public static string NewGUID()
		{
			return Guid.NewGuid().ToString();
		}

		/// <summary>
		/// The folder under the agent's folder where tasks and files sent by the server are cached; made when missing.
		/// </summary>
		public static string GetDefaultTaskCachePath()
		{
			string path = Path.Combine(GetAgentPath(), TASK_CACHE_FOLDER);
			Directory.CreateDirectory(path);
			return path;
		}
		#endregion
	}
}
