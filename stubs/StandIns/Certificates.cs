// Stand-in support: not part of the library. Lets the stand-in servers serve https under Mono.
using System;
using System.IO;

namespace StandIns
{
	/// <summary>
	/// Mono's HttpListener serves https on a port from &lt;port&gt;.cer and &lt;port&gt;.pvk in ~/.config/.mono/httplistener/.
	/// The test script makes one self-signed pair for CN=localhost there (localhost.cer, localhost.pvk); this copies it
	/// to the names of a port.
	/// </summary>
	public static class Certificates
	{
		public static void InstallFor(int port)
		{
			string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ".mono", "httplistener");
			foreach (string extension in new[] { ".cer", ".pvk" })
			{
				string source = Path.Combine(folder, "localhost" + extension);
				if (!File.Exists(source))
				{
					throw new FileNotFoundException("No certificate for https: run the test script once, it makes " + source, source);
				}
				File.Copy(source, Path.Combine(folder, port + extension), true);
			}
		}
	}
}
