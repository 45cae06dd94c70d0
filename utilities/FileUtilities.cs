using System.IO;

namespace AutoMate.Utilities.v11
{
	/// <summary>
	/// File access used by the proxies.
	/// </summary>
	public static class FileUtilities
	{
		public static string ReadAllText(string path)
		{
			return File.ReadAllText(path);
		}

		public static byte[] ReadAllBytes(string path)
		{
			return File.ReadAllBytes(path);
		}

		public static void WriteAllBytes(string path, byte[] bytes)
		{
			File.WriteAllBytes(path, bytes);
		}

		/// <summary>
		/// Opens the file for writing, creating it when missing.
		/// </summary>
		public static FileStream OpenWrite(string path)
		{
			return File.OpenWrite(path);
		}

		public static void Delete(string path)
		{
			File.Delete(path);
		}
	}
}
