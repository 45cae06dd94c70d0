using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using AutoMate.Constructs.v11;
using AutoMate.Messages.WCF;
using AutoMate.Utilities.v11;
using StandIns;
using Xunit;

namespace AutoMate.Communications.Client.Tests
{
	/// <summary>
	/// A management console drives BPAManagementServerProxy against the management server stand-in.
	/// </summary>
	public class ConsoleTests : IDisposable
	{
		private const string PASSWORD = "console secret";
		/// <summary>
		/// xUnit makes a fresh instance per test, so each test gets its own port, and the port 15
		/// above it is also free for the https endpoint.
		/// </summary>
		private readonly int m_Port = Wait.FreePort();
		private ManagementServerStandIn m_Server;
		private BPAManagementServerProxy m_Proxy;
		private readonly ConsoleClient m_Client = new ConsoleClient();
		/// <summary>
		/// Set only when Start opens a session; otherwise it stays null.
		/// </summary>
		private string m_SessionID;

		/// <summary>
		/// Starts the stand-in, then opens the proxy and, when asked, a session, as a console does.
		/// </summary>
		private void Start(bool openSession = true, bool plain = true, bool secure = false, string serverHost = "127.0.0.1")
		{
			m_Server = new ManagementServerStandIn(serverHost, m_Port, PASSWORD, plain, secure);
			m_Server.Start();
			m_Proxy = new BPAManagementServerProxy { Host = "127.0.0.1", Port = m_Port, ClientImplementor = m_Client };
			m_Proxy.Open();
			if (openSession)
			{
				m_SessionID = m_Proxy.OpenSessionRequest(new OpenSessionRequestMessage { Password = PASSWORD }).ConnectionID;
			}
		}

		public void Dispose()
		{
			if (m_Proxy != null) m_Proxy.Close();
			if (m_Server != null) m_Server.Dispose();
		}

		#region Connect
		[Fact]
		public void OpenProbesThePlainEndpointAndCloseClosesIt()
		{
			Start(openSession: false);

			Assert.Equal(ProxyState.Opened, m_Proxy.ProxyState);
			Assert.Null(m_Server.Received.At("CloseSessionRequest").Single().Message);
			m_Proxy.Close();
			Assert.Equal(ProxyState.Closed, m_Proxy.ProxyState);
		}

		[Fact]
		public void OpenFallsBackToHttpsWhereTheCertificateValidates()
		{
			Start(plain: false, secure: true, serverHost: "localhost");

			// the certificate names localhost: the try on 127.0.0.1 fails on the name
			Assert.Equal("localhost", m_Proxy.Host);
			Assert.Equal(ProxyState.Opened, m_Proxy.ProxyState);
			// Start also opened a session, so session requests work on the switched host over
			// https.
			Assert.NotNull(m_SessionID);
		}

		[Fact]
		public void OpenThrowsWhenNeitherEndpointAnswers()
		{
			m_Proxy = new BPAManagementServerProxy { Host = "localhost", Port = m_Port, ClientImplementor = m_Client };

			Assert.ThrowsAny<Exception>(() => m_Proxy.Open());
		}

		[Fact]
		public void OpenReadsTheSendTimeoutsBesideTheProgram()
		{
			string initial = Path.Combine(InfoManager.GetExePath(), "SMC_Config_InitalSendTimeout.xml");
			string final = Path.Combine(InfoManager.GetExePath(), "SMC_Config_FinalSendTimeout.xml");
			// Written before Start because they are read while opening; 7 and 9 differ so each
			// assertion shows which file fed which value.
			File.WriteAllText(initial, "7");
			File.WriteAllText(final, "9");
			try
			{
				Start(openSession: false);
			}
			finally
			{
				// Deleted in finally so a failed Open leaves no files beside the program, a folder
				// later tests share.
				File.Delete(initial);
				File.Delete(final);
			}

			// Both values are private and read by reflection, so renaming INITIAL_SEND_TIMEOUT or
			// m_ServiceProxy breaks this test.
			BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
			Assert.Equal(7, typeof(BPAManagementServerProxy).GetField("INITIAL_SEND_TIMEOUT", flags).GetValue(m_Proxy));
			var client = (BPAManagementServerHTTPServiceContractClient)typeof(BPAManagementServerProxy).GetField("m_ServiceProxy", flags).GetValue(m_Proxy);
			Assert.Equal(TimeSpan.FromSeconds(9), client.Endpoint.Binding.SendTimeout);
		}
		#endregion

		#region Open session
		[Fact]
		public void OpenSessionSendsThePasswordEncryptedAndAnswersReadableSyncAndAsync()
		{
			Start(openSession: false);

			OpenSessionResponseMessage response = m_Proxy.OpenSessionRequest(new OpenSessionRequestMessage { Password = PASSWORD });
			m_Proxy.OpenSessionRequestAsync(new OpenSessionRequestMessage { Password = PASSWORD });

			Assert.True(response.ResponseResult);
			// The agent password arrives as plain text in the sync answer, and below in the async
			// one too.
			Assert.Equal("agent secret", response.AgentProperties.Password);
			Wait.For(() => m_Client.Has("OpenSessionResponseAsync"), "the async answer");
			Assert.Equal("agent secret", ((OpenSessionResponseMessage)m_Client.Of("OpenSessionResponseAsync").Single()).AgentProperties.Password);
			// Covers both the sync and the async request: each carried the password encrypted
			// under the transport key, plus the machine and OS user names.
			Assert.All(m_Server.Received.At("OpenSessionRequest"), r =>
			{
				OpenSessionRequestMessage sent = (OpenSessionRequestMessage)r.Message;
				Assert.NotEqual(PASSWORD, sent.Password);
				Assert.Equal(PASSWORD, StringManager.DecryptWithMostAdvanced(sent.Password));
				Assert.Equal(Environment.MachineName, sent.ClientName);
				Assert.Equal(Environment.UserName, sent.OSUser);
			});
		}

		[Fact]
		public void AWrongPasswordGetsNoSession()
		{
			Start(openSession: false);

			OpenSessionResponseMessage response = m_Proxy.OpenSessionRequest(new OpenSessionRequestMessage { Password = "wrong" });

			Assert.False(response.ResponseResult);
			Assert.Null(response.ConnectionID);
		}
		#endregion

		#region Every operation
		[Fact]
		public void EveryOperationAnswersSyncAndReachesItsCallbackAsync()
		{
			Start();
			string[] licence = { "ApplyLicenseKeyRequest", "GetLicenseKeyInfoRequest", "GetTrialLicenseKeyRequest" };
			// Picks the public async operations taking a request and a session id; the counts 87
			// and 79 pin the proxy's surface and must change with it.
			MethodInfo[] operations = typeof(BPAManagementServerProxy).GetMethods()
				.Where(m => m.Name.EndsWith("RequestAsync") && m.GetParameters().Length == 2).ToArray();
			Assert.Equal(87, operations.Length);

			int sync = 0;
			foreach (MethodInfo operation in operations)
			{
				// For ModifyFolderRequestAsync this gives ModifyFolderRequest, the callback
				// ModifyFolderResponseAsync and the expected type ModifyFolderResponseMessage.
				string name = operation.Name.Replace("RequestAsync", "Request");
				string callback = name.Replace("Request", "ResponseAsync");
				Type requestType = operation.GetParameters()[0].ParameterType;
				// one async call at a time: Mono's WCF client drops the callbacks of overlapping async calls
				operation.Invoke(m_Proxy, new[] { Activator.CreateInstance(requestType), m_SessionID });
				Wait.For(() => m_Client.Has(callback), callback);
				MessageBase answer = m_Client.Of(callback).Single();
				Assert.Equal(name.Replace("Request", "ResponseMessage"), answer.GetType().Name);
				Assert.Equal(m_SessionID, answer.ConnectionID);

				// snapshots, revisions, the recycle bin and the difference report are offered async only
				MethodInfo syncOperation = typeof(BPAManagementServerProxy).GetMethod(name);
				// With no sync method of that name, the operation counts only toward the async
				// total.
				if (syncOperation == null) continue;
				sync++;
				ResponseMessageBase response = (ResponseMessageBase)syncOperation.Invoke(m_Proxy, new[] { Activator.CreateInstance(requestType), m_SessionID });
				Assert.IsType(syncOperation.ReturnType, response);
				Assert.Equal(m_SessionID, response.ConnectionID);
				// Default-constructed licence requests answer with ResponseResult false, and all
				// other operations answer with true.
				Assert.Equal(!licence.Contains(name), response.ResponseResult);
			}

			Assert.Equal(79, sync);
			Assert.Equal(2 * 79 + 8, operations.Sum(o => m_Server.Received.At(o.Name.Replace("RequestAsync", "Request")).Count));
		}
		#endregion

		#region Server and agent properties
		[Fact]
		public void HolidaysTravelPackedAndComeBackReadableSyncAndAsync()
		{
			Start();
			const string holidays = "2026-12-25;2027-01-01";

			ModifyServerPropertiesResponseMessage response = m_Proxy.ModifyServerPropertiesRequest(new ModifyServerPropertiesRequestMessage { ServerProperties = new ServerPropertiesConstruct { DefaultHolidays = holidays, Password = "server secret" } }, m_SessionID);
			// The async call carries no password, so only the first received request is checked
			// for one below.
			m_Proxy.ModifyServerPropertiesRequestAsync(new ModifyServerPropertiesRequestMessage { ServerProperties = new ServerPropertiesConstruct { DefaultHolidays = holidays } }, m_SessionID);

			Assert.Equal(holidays, response.ServerProperties.DefaultHolidays);
			Assert.Equal("server secret", response.ServerProperties.Password);
			Wait.For(() => m_Client.Has("ModifyServerPropertiesResponseAsync"), "the async answer");
			Assert.Equal(holidays, ((ModifyServerPropertiesResponseMessage)m_Client.Of("ModifyServerPropertiesResponseAsync").Single()).ServerProperties.DefaultHolidays);
			// Both requests carry the holidays packed under the ***Compressed*** marker, while
			// both answers give them back as sent.
			Assert.All(m_Server.Received.At("ModifyServerPropertiesRequest"), r => Assert.StartsWith("***Compressed***", ((ModifyServerPropertiesRequestMessage)r.Message).ServerProperties.DefaultHolidays));
			Assert.NotEqual("server secret", ((ModifyServerPropertiesRequestMessage)m_Server.Received.At("ModifyServerPropertiesRequest").First().Message).ServerProperties.Password);
		}

		[Fact]
		public void AgentPropertiesTravelProtectedAndComeBackReadable()
		{
			Start();

			ModifyAgentPropertiesResponseMessage response = m_Proxy.ModifyAgentPropertiesRequest(new ModifyAgentPropertiesRequestMessage { AgentProperties = new AgentPropertiesConstruct { Password = "p1" } }, m_SessionID);
			m_Proxy.ModifyAgentPropertiesRequestAsync(new ModifyAgentPropertiesRequestMessage { AgentProperties = new AgentPropertiesConstruct { Password = "p2" } }, m_SessionID);

			Assert.Equal("p1", response.AgentProperties.Password);
			Wait.For(() => m_Client.Has("ModifyAgentPropertiesResponseAsync"), "the async answer");
			Assert.Equal("p2", ((ModifyAgentPropertiesResponseMessage)m_Client.Of("ModifyAgentPropertiesResponseAsync").Single()).AgentProperties.Password);
			// The order p1 then p2 shows the sync request arrived first, and each password
			// decrypts under the transport key.
			Assert.Equal(new[] { "p1", "p2" }, m_Server.Received.At("ModifyAgentPropertiesRequest").Select(r => ((ModifyAgentPropertiesRequestMessage)r.Message).AgentProperties.Password).Select(StringManager.DecryptWithMostAdvanced));
		}
		#endregion

		#region Message queue
		[Fact]
		public void QueuedNotificationsReachTheClientInTimestampOrderOnePerTimestamp()
		{
			Start();
			// Queued out of order at 3, 2, 1 and 1 seconds after t; the close message shares its
			// timestamp with the licence notification.
			DateTime t = DateTime.UtcNow;
			m_Server.Queue(m_SessionID, new RenameAgentRequestMessage { Timestamp = t.AddSeconds(3) });
			m_Server.Queue(m_SessionID, new NotifyOfMetricsReportedRequestMessage { Timestamp = t.AddSeconds(2) }, "NotifyOfMetricsReportedMessages");
			m_Server.Queue(m_SessionID, new NotifyOfLicenseChangedRequestMessage { Timestamp = t.AddSeconds(1) }, "NotifyOfLicenseChangedMessages");
			m_Server.Queue(m_SessionID, new CloseSessionRequestMessage { Timestamp = t.AddSeconds(1) }, "CloseSessionMessages");

			m_Proxy.QueryMessageQueueRequestAsync(new QueryMessageQueueRequestMessage(), m_SessionID);

			Wait.For(() => m_Client.Has("QueryMessageQueueResponseAsync"), "the queue's answer");
			// Notifications arrive sorted by timestamp, ahead of the queue's own answer, and the
			// close message at the licence's timestamp is not delivered.
			Assert.Equal(new[] { "NotifyOfLicenseChangedRequestAsync", "NotifyOfMetricsReportedRequestAsync", "RenameAgentRequestAsync", "QueryMessageQueueResponseAsync" },
				m_Client.Calls.Select(c => c.Key));
		}
		#endregion

		#region Async error paths
		[Fact]
		public void AnExceptionOccurredAnswerIsNotHandedOn()
		{
			Start();

			// The unknown session draws the ExceptionOccurred answer this test is named for.
			m_Proxy.ModifyFolderRequestAsync(new ModifyFolderRequestMessage(), "no such session");
			Wait.For(() => m_Server.Received.At("ModifyFolderRequest").Count == 1, "the call");
			// one async call at a time: Mono's WCF client drops the callbacks of overlapping async calls
			Thread.Sleep(500);
			m_Proxy.ModifyFolderRequestAsync(new ModifyFolderRequestMessage(), m_SessionID);
			Wait.For(() => m_Client.Has("ModifyFolderResponseAsync"), "the valid call's answer");

			// Single shows the first answer never reached the client; only the valid session's
			// answer is recorded.
			Assert.Equal(m_SessionID, m_Client.Of("ModifyFolderResponseAsync").Single().ConnectionID);
		}

		[Fact]
		public void AnAsyncCallToAStoppedServerReportsTheDisconnection()
		{
			Start();
			m_Server.Stop();

			m_Proxy.ModifyFolderRequestAsync(new ModifyFolderRequestMessage(), m_SessionID);

			Wait.For(() => m_Client.Has("HandleChannelDisconnection"), "the disconnection");
			Assert.False(m_Client.Has("ModifyFolderResponseAsync"));
		}
		#endregion

		#region Close session
		[Fact]
		public void CloseSessionEndsTheSessionSyncAndAsync()
		{
			Start();

			CloseSessionResponseMessage response = m_Proxy.CloseSessionRequest(new CloseSessionRequestMessage { SessionID = m_SessionID });
			// After the close the session id no longer works, so this call must come back as
			// ExceptionOccurred.
			ModifyFolderResponseMessage after = m_Proxy.ModifyFolderRequest(new ModifyFolderRequestMessage(), m_SessionID);
			// The async close reuses the closed session id and still reaches its callback.
			m_Proxy.CloseSessionRequestAsync(new CloseSessionRequestMessage { SessionID = m_SessionID });

			Assert.True(response.ResponseResult);
			Assert.Equal(ResponseResultTypes.ExceptionOccurred, after.ResponseResultType);
			Wait.For(() => m_Client.Has("CloseSessionResponseAsync"), "the async close");
		}
		#endregion
	}
}
