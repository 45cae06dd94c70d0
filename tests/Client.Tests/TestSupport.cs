using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using AutoMate.Messages.WCF;
using StandIns;
using Xunit;

// The tests share the step log file, the task cache and loopback ports: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AutoMate.Communications.Client.Tests
{
	public static class Wait
	{
		/// <summary>
		/// Waits until the condition holds, failing the test when it does not within the time.
		/// </summary>
		public static void For(Func<bool> condition, string what, int milliseconds = 10000)
		{
			DateTime end = DateTime.UtcNow.AddMilliseconds(milliseconds);
			while (!condition())
			{
				if (DateTime.UtcNow > end) Assert.Fail("Timed out waiting for " + what);
				Thread.Sleep(50);
			}
		}

		/// <summary>
		/// A loopback port with nothing listening on it, nor on the port 15 above it (the https endpoint).
		/// </summary>
		public static int FreePort()
		{
			while (true)
			{
				TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
				probe.Start();
				int port = ((IPEndPoint)probe.LocalEndpoint).Port;
				probe.Stop();
				if (port + 15 > 65535) continue;
				try
				{
					TcpListener secure = new TcpListener(IPAddress.Loopback, port + 15);
					secure.Start();
					secure.Stop();
					return port;
				}
				catch (SocketException) { }
			}
		}
	}

	public static class ReceivedRequests
	{
		/// <summary>
		/// What a stand-in received at the path (the operation's name for the management server).
		/// </summary>
		public static List<ReceivedRequest> At(this List<ReceivedRequest> received, string path)
		{
			return received.Where(r => r.Path == path).ToList();
		}
	}

	/// <summary>
	/// Records what reaches a client implementor: the method's name and the message it got.
	/// </summary>
	public class CallRecorder
	{
		public readonly ConcurrentQueue<KeyValuePair<string, MessageBase>> Calls = new ConcurrentQueue<KeyValuePair<string, MessageBase>>();

		public void Got(string method, MessageBase message)
		{
			Calls.Enqueue(new KeyValuePair<string, MessageBase>(method, message));
		}

		public List<MessageBase> Of(string method)
		{
			return Calls.Where(c => c.Key == method).Select(c => c.Value).ToList();
		}

		public bool Has(string method)
		{
			return Calls.Any(c => c.Key == method);
		}
	}
}
