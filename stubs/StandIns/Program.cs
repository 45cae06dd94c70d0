// STAND-IN: starts the execution and management server stand-ins as a program, beside the README's example.
using System;
using System.Threading;

namespace StandIns
{
	public static class Program
	{
		/// <summary>
		/// StandIns.exe HOST EXECUTION_PORT MANAGEMENT_PORT CONSOLE_PASSWORD [https]: serves until it is stopped.
		/// </summary>
		public static int Main(string[] args)
		{
			if (args.Length < 4)
			{
				Console.Error.WriteLine("usage: StandIns.exe HOST EXECUTION_PORT MANAGEMENT_PORT CONSOLE_PASSWORD [https]");
				return 2;
			}
			bool secure = args.Length > 4 && args[4] == "https";

			ExecutionServerStandIn execution = new ExecutionServerStandIn(args[0], int.Parse(args[1]), true, secure);
			ManagementServerStandIn management = new ManagementServerStandIn(args[0], int.Parse(args[2]), args[3], true, secure);
			execution.Start();
			management.Start();
			Console.WriteLine("stand-ins ready: execution server on port {0}, management server on port {1}{2}", args[1], args[2], secure ? ", https on both ports + 15" : "");
			Thread.Sleep(Timeout.Infinite);
			return 0;
		}
	}
}
