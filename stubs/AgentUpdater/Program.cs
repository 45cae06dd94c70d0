// STAND-IN: plays the agent updater, which would install the cached installer. It only writes a record of
// where it ran and what it found there (AgentUpdater.record in that folder), and installs nothing.
using System;
using System.IO;
using System.Linq;

namespace AgentUpdater
{
	public static class Program
	{
		public const string RECORD_FILENAME = "AgentUpdater.record";

		public static int Main(string[] args)
		{
			string folder = Environment.CurrentDirectory;
			string[] found = Directory.GetFiles(folder).Select(Path.GetFileName).Where(name => name != RECORD_FILENAME).OrderBy(name => name, StringComparer.Ordinal).ToArray();
			File.WriteAllLines(Path.Combine(folder, RECORD_FILENAME), new[] { folder }.Concat(found));
			return 0;
		}
	}
}
