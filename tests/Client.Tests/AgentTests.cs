/*
 * Runs BPAExecutionServerProxy as an agent would against an ExecutionServerStandIn on a local
 * port, with AgentClient as the implementor that receives what the proxy hands on. Start brings
 * the server up first, then opens the proxy and usually a session whose ConnectionID later calls
 * carry and queued commands are keyed by. Tests send commands by queueing them on the server for
 * that session, where the proxy's polling picks them up. They then wait on what the client
 * recorded and on the requests the server received at each URL.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using AutoMate.Constructs.v11;
using AutoMate.Messages.WCF;
using AutoMate.Utilities.v11;
using StandIns;
using Xunit;

namespace AutoMate.Communications.Client.Tests
{
	/// <summary>
	/// An agent drives BPAExecutionServerProxy against the execution server stand-in.
	/// </summary>
	public class AgentTests : IDisposable
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so every test gets its own free port, server,
		/// proxy and client, and Dispose runs after each one.
		/// </summary>
		private readonly int m_Port = Wait.FreePort();
		private ExecutionServerStandIn m_Server;
		private BPAExecutionServerProxy m_Proxy;
		private readonly AgentClient m_Client = new AgentClient();
		private string m_SessionID;

		/// <summary>
		/// Starts the stand-in, then opens the proxy and, when asked, a session, as an agent does.
		/// </summary>
		private void Start(bool openSession = true, bool plain = true, bool secure = false, string serverHost = "127.0.0.1")
		{
			m_Server = new ExecutionServerStandIn(serverHost, m_Port, plain, secure);
			m_Server.Start();
			m_Proxy = new BPAExecutionServerProxy { Host = "127.0.0.1", Port = m_Port, ClientImplementor = m_Client };
			m_Proxy.Open();
			if (openSession)
			{
				// The session's ConnectionID is kept so later calls can pass it and queued
				// commands can be keyed by it and carry it.
				m_SessionID = m_Proxy.OpenSessionRequest(new OpenSessionRequestMessage()).ConnectionID;
			}
		}

		public void Dispose()
		{
			// Both null checks are needed: OpenThrowsWhenNeitherEndpointAnswers never creates a
			// server, so m_Server is null there.
			if (m_Proxy != null) m_Proxy.Dispose();
			if (m_Server != null) m_Server.Dispose();
		}

		#region Connect
		[Fact]
		public void OpenPingsThePlainEndpoint()
		{
			Start(openSession: false);

			Assert.Equal(ProxyState.Opened, m_Proxy.ProxyState);
			// The base URL is built from the proxy's host and port plus the BPAExecutionServer
			// path, over plain HTTP.
			Assert.Equal(string.Format("http://127.0.0.1:{0}/BPAExecutionServer", m_Port), m_Proxy.ServerBaseUrl);
			// Exactly one request at /ping means Open checked the plain endpoint once.
			Assert.Single(m_Server.Received.At("/ping"));
		}

		[Fact]
		public void OpenFallsBackToHttpsWhereTheCertificateValidates()
		{
			// With no plain endpoint, the proxy has to reach the secure one; the server is started
			// with host * rather than 127.0.0.1.
			Start(openSession: false, plain: false, secure: true, serverHost: "*");

			// the certificate names localhost: the try on 127.0.0.1 fails on the name
			Assert.Equal(ProxyState.Opened, m_Proxy.ProxyState);
			// The secure endpoint sits 15 above the given port, so port 50000 gives a base URL of
			// https on localhost at port 50015. StartsWith leaves the rest of the path unchecked.
			Assert.StartsWith(string.Format("https://localhost:{0}/", m_Port + 15), m_Proxy.ServerBaseUrl);
		}

		[Fact]
		public void OpenThrowsWhenNeitherEndpointAnswers()
		{
			// No server is started, so both the plain and the secure try fail; ThrowsAny accepts
			// any exception type.
			m_Proxy = new BPAExecutionServerProxy { Host = "localhost", Port = m_Port, ClientImplementor = m_Client };

			Assert.ThrowsAny<Exception>(() => m_Proxy.Open());
		}
		#endregion

		#region Open session
		[Fact]
		public void OpenSessionKeepsTheSessionMakesThePropertiesReadableAndStartsPolling()
		{
			Start(openSession: false);

			OpenSessionResponseMessage response = m_Proxy.OpenSessionRequest(new OpenSessionRequestMessage());

			Assert.False(string.IsNullOrEmpty(response.ConnectionID));
			Assert.False(string.IsNullOrEmpty(response.AgentID));
			Assert.Equal("agent secret", response.AgentProperties.Password);
			// The test sent an empty request, so an OSUser equal to Environment.UserName shows the
			// proxy fills it in before posting.
			OpenSessionRequestMessage sent = (OpenSessionRequestMessage)m_Server.Received.At("/session/open").Single().Message;
			Assert.Equal(Environment.UserName, sent.OSUser);
			// At least two gets show that polling repeats after the session opens, rather than
			// running once.
			Wait.For(() => m_Server.Received.At("/agent/messages/get").Count >= 2, "polling");
		}
		#endregion

		#region Authenticate
		[Fact]
		public void AuthenticateAnswersSyncAndThroughPolling()
		{
			Start();

			AuthenticateResponseMessage response = m_Proxy.AuthenticateRequest(new AuthenticateRequestMessage(), m_SessionID);
			// The async form returns nothing; its answer arrives later through the client's
			// AuthenticateResponseAsync.
			m_Proxy.AuthenticateRequestAsync(new AuthenticateRequestMessage(), m_SessionID);

			Assert.Equal(AuthenticationResult.Authenticated, response.AuthenticationResult);
			Assert.Equal("agent secret", response.AgentProperties.Password);
			// Single also shows that the async call posted somewhere other than
			// /session/authenticate.
			Assert.Equal(m_SessionID, m_Server.Received.At("/session/authenticate").Single().Message.ConnectionID);
			Wait.For(() => m_Client.Has("AuthenticateResponseAsync"), "the async answer");
			AuthenticateResponseMessage async = (AuthenticateResponseMessage)m_Client.Of("AuthenticateResponseAsync").Single();
			Assert.Equal(AuthenticationResult.Authenticated, async.AuthenticationResult);
			Assert.Equal("agent secret", async.AgentProperties.Password);
		}
		#endregion

		#region Agent-to-server calls
		[Fact]
		public void CallsAnswerSyncAndAsyncEachPostedOnceWithTheSession()
		{
			Start();

			// Each sync call returns its answer directly, and the session ID passed in comes back
			// as the answer's ConnectionID.
			Assert.True(m_Proxy.GetTriggersForAgentRequest(new GetTriggersForAgentRequestMessage(), m_SessionID).ResponseResult);
			Assert.Equal(m_SessionID, m_Proxy.NotifyOfTriggerFiringRequest(new NotifyOfTriggerFiringRequestMessage(), m_SessionID).ConnectionID);
			Assert.Equal(m_SessionID, m_Proxy.NotifyOfTaskRunCompletedRequest(new NotifyOfTaskRunCompletedRequestMessage(), m_SessionID).ConnectionID);
			Assert.Equal(m_SessionID, m_Proxy.NotifyOfProcessRunCompletedRequest(new NotifyOfProcessRunCompletedRequestMessage(), m_SessionID).ConnectionID);
			Assert.Equal(m_SessionID, m_Proxy.UpdateInstanceStatusRequest(new UpdateInstanceStatusRequestMessage(), m_SessionID).ConnectionID);

			m_Proxy.GetTriggersForAgentRequestAsync(new GetTriggersForAgentRequestMessage(), m_SessionID);
			m_Proxy.NotifyOfTriggerFiringRequestAsync(new NotifyOfTriggerFiringRequestMessage(), m_SessionID);
			m_Proxy.NotifyOfTaskRunCompletedRequestAsync(new NotifyOfTaskRunCompletedRequestMessage(), m_SessionID);
			m_Proxy.NotifyOfProcessRunCompletedRequestAsync(new NotifyOfProcessRunCompletedRequestMessage(), m_SessionID);
			m_Proxy.UpdateInstanceStatusRequestAsync(new UpdateInstanceStatusRequestMessage(), m_SessionID);

			string[] callbacks = { "GetTriggersForAgentResponseAsync", "NotifyOfTriggerFiringResponseAsync", "NotifyOfTaskRunCompletedResponseAsync", "NotifyOfProcessRunCompletedResponseAsync", "UpdateInstanceStatusResponseAsync" };
			// callbacks.All(m_Client.Has) uses Has as a predicate, so the wait ends only once all
			// five callbacks have been recorded.
			Wait.For(() => callbacks.All(m_Client.Has), "every async answer");
			Assert.All(callbacks, c => Assert.Equal(m_SessionID, m_Client.Of(c).Single().ConnectionID));
			string[] asyncPaths = { "/trigger/async/get", "/trigger/async/notifyoffiring", "/task/async/runcompleted", "/process/async/runcompleted", "/instance/async/responsetoupdatestatus" };
			// Each async call must have posted exactly once to its own path with the session; a
			// retry or a double post would fail Single.
			Assert.All(asyncPaths, p => Assert.Equal(m_SessionID, m_Server.Received.At(p).Single().Message.ConnectionID));
		}
		#endregion

		#region Server commands
		[Fact]
		public void EachCommandReachesItsClientMethodAndItsAnswerItsUrl()
		{
			Start();
			// Each entry holds the command to queue, the AgentClient method that must see it, and
			// the URL its answer must be posted to.
			var commands = new List<Tuple<MessageBase, string, string>>
			{
				Tuple.Create<MessageBase, string, string>(new UpdateAgentPropertiesOnAgentRequestMessage { AgentProperties = Protected("changed") }, "UpdateAgentPropertiesOnAgentRequestAsync", "/agentproperties/async/responsetoupdate"),
				Tuple.Create<MessageBase, string, string>(new RunTaskOnAgentRequestMessage { AgentProperties = Protected("run"), TaskProperties = new TaskPropertiesConstruct(), VariableData = "x" }, "RunTaskOnAgentRequestAsync", "/task/async/responsetorun"),
				Tuple.Create<MessageBase, string, string>(new StopTaskOnAgentRequestMessage(), "StopTaskOnAgentRequestAsync", "/task/async/responsetostop"),
				Tuple.Create<MessageBase, string, string>(new PauseTaskOnAgentRequestMessage(), "PauseTaskOnAgentRequestAsync", "/task/async/responsetopause"),
				Tuple.Create<MessageBase, string, string>(new ResumeTaskOnAgentRequestMessage(), "ResumeTaskOnAgentRequestAsync", "/task/async/responsetoresume"),
				Tuple.Create<MessageBase, string, string>(new RunProcessOnAgentRequestMessage(), "RunProcessOnAgentRequestAsync", "/process/async/responsetorun"),
				Tuple.Create<MessageBase, string, string>(new StopProcessOnAgentRequestMessage(), "StopProcessOnAgentRequestAsync", "/process/async/responsetostop"),
				Tuple.Create<MessageBase, string, string>(new PauseProcessOnAgentRequestMessage(), "PauseProcessOnAgentRequestAsync", "/process/async/responsetopause"),
				Tuple.Create<MessageBase, string, string>(new ResumeProcessOnAgentRequestMessage(), "ResumeProcessOnAgentRequestAsync", "/process/async/responsetoresume"),
				Tuple.Create<MessageBase, string, string>(new RenameAgentRequestMessage(), "RenameAgentRequestAsync", "/agent/async/responsetorename"),
				Tuple.Create<MessageBase, string, string>(new NotifyOfLicenseChangedRequestMessage(), "NotifyOfLicenseChangedRequest", "/license/async/responsetolicensechange"),
			};
			foreach (var command in commands)
			{
				// Answer copies this ConnectionID into the response, and the check on each answer
				// URL compares that value with the session.
				command.Item1.ConnectionID = m_SessionID;
				m_Server.Queue(m_SessionID, command.Item1);
			}
			// This command is queued apart because it is checked apart: its answer goes to its own
			// URL, and its two distinct triggers feed TriggersSeen.
			m_Server.Queue(m_SessionID, new UpdateTriggerOnAgentRequestMessage { ConnectionID = m_SessionID, Triggers = new List<TriggerConstruct> { new TriggerConstruct(), new TriggerConstruct() } });

			// The test waits on the server's answer URLs rather than on the client, so each answer
			// has been posted and not just received as a command.
			Wait.For(() => commands.All(c => m_Server.Received.At(c.Item3).Count == 1) && m_Server.Received.At("/trigger/async/responsetoupdate").Count == 1, "every answer");
			Assert.All(commands, c => Assert.Single(m_Client.Of(c.Item2)));
			Assert.All(commands, c => Assert.Equal(m_SessionID, m_Server.Received.At(c.Item3).Single().Message.ConnectionID));
			// once for the request as it came, then once per trigger
			TriggerConstruct[] seen = m_Client.TriggersSeen.ToArray();
			// Two triggers give 1 + 2 = 3 calls. The first sees null because the message was
			// queued with Triggers and no Trigger, and NotSame proves the later calls saw
			// different objects.
			Assert.Equal(3, seen.Length);
			Assert.Null(seen[0]);
			Assert.NotSame(seen[1], seen[2]);
		}

		[Fact]
		public void AnUnknownMessageTypeDoesNotStopPolling()
		{
			Start();

			// An OpenSessionRequestMessage queued as a command is what this test treats as unknown
			// to the agent.
			m_Server.Queue(m_SessionID, new OpenSessionRequestMessage { ConnectionID = m_SessionID });
			m_Server.Queue(m_SessionID, new StopTaskOnAgentRequestMessage { ConnectionID = m_SessionID });
			// Rename is queued only after the stop command has been handled, so its answer proves
			// polling went on past the unknown message.
			Wait.For(() => m_Client.Has("StopTaskOnAgentRequestAsync"), "the command before it");
			m_Server.Queue(m_SessionID, new RenameAgentRequestMessage { ConnectionID = m_SessionID });

			Wait.For(() => m_Server.Received.At("/agent/async/responsetorename").Count == 1, "the command after it");
		}

		private static AgentPropertiesConstruct Protected(string password)
		{
			AgentPropertiesConstruct properties = new AgentPropertiesConstruct { Password = password };
			// The properties go through TransportHelper.SecureAgentPropertiesContruct before being
			// queued. The agent therefore gets them in whatever form that call leaves them, not
			// with the password as set here.
			TransportHelper.SecureAgentPropertiesContruct(properties, false);
			return properties;
		}
		#endregion

		#region File transfer and agent upgrade
		/// <summary>
		/// Sends the file in fragments in the given order, each once the agent has answered the one before.
		/// </summary>
		private void SendFile(string name, byte[] content, int fragmentSize, IEnumerable<int> order)
		{
			// Ceiling division: 2500 bytes in 1000-byte fragments gives (2500 + 999) / 1000 = 3
			// fragments, and a 3-byte file gives 1.
			int total = (content.Length + fragmentSize - 1) / fragmentSize;
			int answered = 0;
			foreach (int i in order)
			{
				// Fragment i starts at byte i * fragmentSize; for i = 2 of 2500 bytes, that is the
				// last 500 bytes.
				byte[] part = content.Skip(i * fragmentSize).Take(fragmentSize).ToArray();
				m_Server.Queue(m_SessionID, new SendFileFragmentRequestMessage { ConnectionID = m_SessionID, Filename = name, FragmentID = i, TotalFragments = total, Base64Bytes = Convert.ToBase64String(part) });
				answered++;
				// answered counts the fragments queued so far, and the lambda reads its current
				// value. Each wait therefore needs one more successful answer than the last, and
				// only answers with ResponseResult true count.
				Wait.For(() => m_Server.Received.At("/filefragments/async/responsetosend").Count(r => ((ResponseMessageBase)r.Message).ResponseResult) == answered, "the fragment's answer");
			}
		}

		[Fact]
		public void FragmentsOutOfOrderAreJoinedByteExact()
		{
			Start();
			// A fresh name per run keeps this test's folder in the task cache apart from any
			// folders left by earlier runs.
			string name = "transfer-" + Guid.NewGuid().ToString("N") + ".bin";
			// The byte values repeat every 251 bytes, and 1000 is not a multiple of 251, so the
			// three fragments differ. A fragment joined in the wrong place would change the bytes.
			byte[] content = Enumerable.Range(0, 2500).Select(i => (byte)(i * 7 % 251)).ToArray();

			// The order 2, 0, 1 sends the short last fragment first.
			SendFile(name, content, 1000, new[] { 2, 0, 1 });

			string joined = Path.Combine(InfoManager.GetDefaultTaskCachePath(), name, name);
			// Length is checked as well, since the file can exist before all 2500 bytes are in it.
			Wait.For(() => File.Exists(joined) && new FileInfo(joined).Length == content.Length, "the joined file");
			Assert.Equal(content, File.ReadAllBytes(joined));
			// The folder must hold only the joined file, so no fragment files may remain.
			Assert.Equal(new[] { joined }, Directory.GetFiles(Path.GetDirectoryName(joined)));
		}

		[Fact]
		public void UpgradeRunsTheUpdaterInTheCachedInstallersFolder()
		{
			Start();
			// The installer name follows Environment.Is64BitProcess, so a 32-bit test run expects
			// the other file.
			string installer = Environment.Is64BitProcess ? "Automate Agent 2022 (64-bit).msi" : "Automate Agent 2022 (32-bit).msi";
			string folder = Path.Combine(InfoManager.GetDefaultTaskCachePath(), installer);
			// An old folder would hold an old record file, which could satisfy the wait before the
			// new upgrade runs.
			if (Directory.Exists(folder)) Directory.Delete(folder, true);
			SendFile(installer, new byte[] { 1, 2, 3 }, 1000, new[] { 0 });

			m_Server.Queue(m_SessionID, new UpgradeAgentRequestMessage { ConnectionID = m_SessionID });

			string record = Path.Combine(folder, AgentUpdater.Program.RECORD_FILENAME);
			Wait.For(() => File.Exists(record), "the updater's record");
			// The record file can appear before it is complete, so the wait also requires all four
			// lines.
			Wait.For(() => File.ReadAllLines(record).Length == 4, "the whole record");
			// The record lists the folder, the updater executable, the utilities library and the
			// installer, in that order.
			Assert.Equal(new[] { folder, "AgentUpdater.exe", "AutoMate.Utilities.v11.dll", installer }, File.ReadAllLines(record));
			Assert.Equal("Update.exe", ((UpgradeAgentRequestMessage)m_Client.Of("UpgradeAgentRequestAsync").Single()).MSIToExecute);
			Assert.Single(m_Server.Received.At("/agent/async/responsetoupgrade"));
		}
		#endregion

		#region Metrics
		[Fact]
		public void MetricsArePostedWhileASessionIsOpen()
		{
			Start();

			// This wait is given 8000 ms, and two reports show that metrics posting repeats.
			Wait.For(() => m_Server.Received.At("/metrics/async/metricsreported").Count >= 2, "two metrics reports", 8000);
			NotifyOfMetricsReportedRequestMessage report = (NotifyOfMetricsReportedRequestMessage)m_Server.Received.At("/metrics/async/metricsreported").Last().Message;
			Assert.Equal(m_SessionID, report.ConnectionID);
			Assert.Equal(MetricsSource.AutomateAgent, report.MetricsSource);
			Assert.True(report.Metrics.FreeRAM > 0);
			// TotalCPU may go above 100 on several processors: with 4 processors the allowed range
			// is 0 to 400.
			Assert.InRange(report.Metrics.TotalCPU, 0f, 100f * Environment.ProcessorCount);
		}
		#endregion

		#region Step logging
		[Fact]
		public void StepLogLinesArePostedAsInstancesWhileStepLoggingIsEnabled()
		{
			Start();
			// The step log lives in the Logs folder under the agent path; the folder is created in
			// case it is missing.
			string log = Path.Combine(InfoManager.GetAgentPath(), "Logs", "GlobalStepExecutionOutput.log");
			Directory.CreateDirectory(Path.GetDirectoryName(log));

			File.AppendAllLines(log, new[] { "2026-03-04T05:06:07.089Z,c1,i1,name,x,fn,12,step" });
			// Three seconds without a step logging event shows that nothing is posted while step
			// logging is off.
			Thread.Sleep(3000);
			Assert.Empty(m_Server.Received.At("/logging/async/steploggingevent"));

			m_Proxy.AuthenticateRequestAsync(new AuthenticateRequestMessage(), m_SessionID);
			// The async authenticate answer is taken as the point where step logging is on; the
			// wait only checks that the answer reached the client.
			Wait.For(() => m_Client.Has("AuthenticateResponseAsync"), "step logging enabled");
			// There are three lines: a quoted one with doubled quotes and a comma inside a field,
			// one with too few fields, and one whose step number is not a number. Only the first
			// may become an instance.
			File.AppendAllLines(log, new[]
			{
				"\"2026-03-04T05:06:07.089Z\",\"c1\",\"i1\",\"say \"\"hi\"\"\",x,fn,12,\"step, one\"",
				"too,few,fields",
				"2026-03-04T05:06:08.000Z,c1,i1,name,x,fn,notanumber,step",
			});

			Wait.For(() => m_Server.Received.At("/logging/async/steploggingevent").Count > 0, "the step logging event");
			NotifyOfStepLoggingEventRequestMessage posted = (NotifyOfStepLoggingEventRequestMessage)m_Server.Received.At("/logging/async/steploggingevent").Single().Message;
			// Single also shows that the line written before step logging was enabled is not
			// posted later.
			InstanceConstruct instance = posted.StepInstances.Single();
			Assert.Equal(m_SessionID, posted.ConnectionID);
			Assert.Equal(new DateTime(2026, 3, 4, 5, 6, 7, 89, DateTimeKind.Utc), instance.LastChanged.ToUniversalTime());
			// The doubled quotes collapse to one, the quoted comma stays inside the description,
			// and 12 is read as an int; the fifth field is not checked.
			Assert.Equal(new object[] { "c1", "i1", "say \"hi\"", "fn", 12, "step, one" },
				new object[] { instance.ConstructID, instance.InstanceID, instance.ConstructName, instance.CurrentFunctionName, instance.CurrentStepNumber, instance.CurrentStepDescription });
		}
		#endregion

		#region Connection loss
		[Fact]
		public void RepeatedFaultsFaultTheProxyAndTellTheClient()
		{
			Start();

			// Stopping the server makes every later poll fail.
			m_Server.Stop();

			// The proxy has up to 20000 ms to give up after repeated faults, tell the client and
			// become Faulted.
			Wait.For(() => m_Client.Has("HandleChannelDisconnection"), "the disconnection", 20000);
			Assert.Equal(ProxyState.Faulted, m_Proxy.ProxyState);
		}
		#endregion

		#region Close
		[Fact]
		public void CloseSessionStopsPollingAndShutdownStopsTheTimers()
		{
			Start();
			// A close sent by the server through polling reaches the client's
			// CloseSessionResponseAsync. A new session is then opened so the proxy's own close can
			// be checked.
			m_Server.Queue(m_SessionID, new CloseSessionResponseMessage { ConnectionID = m_SessionID });
			Wait.For(() => m_Client.Has("CloseSessionResponseAsync"), "the server's close");
			m_SessionID = m_Proxy.OpenSessionRequest(new OpenSessionRequestMessage()).ConnectionID;

			CloseSessionResponseMessage response = m_Proxy.CloseSessionRequest(new CloseSessionRequestMessage());

			Assert.Equal(m_SessionID, response.ConnectionID);
			// The test sent an empty close request, so the SessionID the server received was
			// filled in from the open session.
			Assert.Equal(m_SessionID, ((CloseSessionRequestMessage)m_Server.Received.At("/session/close").Single().Message).SessionID);
			AssertNothingMoreArrives();
			// Opening a session again and then disposing the proxy checks that Dispose stops
			// whatever the new session started.
			m_Proxy.OpenSessionRequest(new OpenSessionRequestMessage());
			m_Proxy.Dispose();
			AssertNothingMoreArrives();
		}

		private void AssertNothingMoreArrives()
		{
			// Counts every request the server has received, whatever its URL, and compares after
			// 2500 ms; any post in between fails the test.
			int requests = m_Server.Received.Count;
			Thread.Sleep(2500);
			Assert.Equal(requests, m_Server.Received.Count);
		}
		#endregion
	}
}
