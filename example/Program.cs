/*
 * Runs a two-part check against a host: an agent session on the execution proxy, then a console
 * session on the management proxy, printing each answer. Main reads the host, two ports and a
 * password, runs the agent part first and the console part only if the agent part returns, and
 * maps the outcome to exit code 0, 1 or 2. In both parts, the ConnectionID of the open-session
 * answer is passed back as the session ID of later calls. Expect turns a null or failed answer
 * into an exception that unwinds to Main. PrintingAgent answers the server's commands and signals
 * RunAgent when the async authentication arrives.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using AutoMate.Communications.Client;
using AutoMate.Constructs.v11;
using AutoMate.Messages.WCF;

namespace Example
{
	/// <summary>
	/// A short caller of the library: an agent on BPAExecutionServerProxy, then a console on BPAManagementServerProxy.
	/// Example.exe HOST EXECUTION_PORT MANAGEMENT_PORT CONSOLE_PASSWORD
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			// Fewer than four arguments end the run with code 2 before any connection is made;
			// extra arguments are ignored.
			if (args.Length < 4)
			{
				Console.Error.WriteLine("usage: Example.exe HOST EXECUTION_PORT MANAGEMENT_PORT CONSOLE_PASSWORD");
				return 2;
			}

			try
			{
				// int.Parse runs inside the try, so a non-numeric port becomes exit code 1 like
				// any failed call; the management port is parsed only after the agent part has
				// finished.
				RunAgent(args[0], int.Parse(args[1]));
				RunConsole(args[0], int.Parse(args[2]), args[3]);
				Console.WriteLine("all answers came back");
				return 0;
			}
			catch (Exception erp)
			{
				Console.WriteLine("failed: " + erp.Message);
				return 1;
			}
		}

		#region Agent
		private static void RunAgent(string host, int port)
		{
			PrintingAgent client = new PrintingAgent();
			// The using block disposes the proxy on every path out, including the TimeoutException
			// below and any failure raised by Expect.
			using (BPAExecutionServerProxy proxy = new BPAExecutionServerProxy { Host = host, Port = port, ClientImplementor = client })
			{
				proxy.Open();
				Console.WriteLine("agent: connected to {0}", proxy.ServerBaseUrl);

				OpenSessionResponseMessage session = Expect(proxy.OpenSessionRequest(new OpenSessionRequestMessage()), "open session");
				Print("agent", session, "agent " + session.AgentID);
				// The ConnectionID of the open-session answer is the session ID for every later
				// agent call.
				string sessionID = session.ConnectionID;

				AuthenticateResponseMessage authenticated = Expect(proxy.AuthenticateRequest(new AuthenticateRequestMessage(), sessionID), "authenticate");
				Print("agent", authenticated, authenticated.AuthenticationResult.ToString());
				// The return value of the async call is not used. The answer arrives in
				// PrintingAgent.AuthenticateResponseAsync, which sets Authenticated, and WaitOne
				// allows it 10000 ms, that is 10 seconds, before the run fails.
				proxy.AuthenticateRequestAsync(new AuthenticateRequestMessage(), sessionID);
				if (!client.Authenticated.WaitOne(10000)) throw new TimeoutException("the async authentication did not come back");

				Print("agent", Expect(proxy.GetTriggersForAgentRequest(new GetTriggersForAgentRequestMessage(), sessionID), "get triggers"), "");
				Print("agent", Expect(proxy.NotifyOfTaskRunCompletedRequest(new NotifyOfTaskRunCompletedRequestMessage(), sessionID), "task run completed"), "");
				// Unlike the console's close request, this one leaves SessionID unset.
				Print("agent", Expect(proxy.CloseSessionRequest(new CloseSessionRequestMessage()), "close session"), "");
			}
		}

		/// <summary>
		/// The agent's client implementor: prints what reaches it and answers commands with success.
		/// </summary>
		private class PrintingAgent : IBPAExecutionClient
		{
			/// <summary>
			/// A ManualResetEvent stays signalled once set, so a response that lands before WaitOne
			/// starts is still seen.
			/// </summary>
			public readonly ManualResetEvent Authenticated = new ManualResetEvent(false);

			public void AuthenticateResponseAsync(AuthenticateResponseMessage Response)
			{
				Print("agent (async)", Response, Response.AuthenticationResult.ToString());
				Authenticated.Set();
			}

			public void CloseSessionResponseAsync() { Console.WriteLine("agent (async): the server closed the session"); }
			public void GetTriggersForAgentResponseAsync(GetTriggersForAgentResponseMessage Response) { Print("agent (async)", Response, ""); }
			public void HandleChannelDisconnection() { Console.WriteLine("agent: the connection to the server is lost"); }
			public void NotifyOfProcessRunCompletedResponseAsync(NotifyOfProcessRunCompletedResponseMessage Response) { Print("agent (async)", Response, ""); }
			public void NotifyOfTaskRunCompletedResponseAsync(NotifyOfTaskRunCompletedResponseMessage Response) { Print("agent (async)", Response, ""); }
			public void NotifyOfTriggerFiringResponseAsync(NotifyOfTriggerFiringResponseMessage Response) { Print("agent (async)", Response, ""); }
			public void OpenSessionResponseAsync(OpenSessionResponseMessage Response) { Print("agent (async)", Response, ""); }
			public void UpdateInstanceStatusResponseAsync(UpdateInstanceStatusResponseMessage Response) { Print("agent (async)", Response, ""); }
			public NotifyOfLicenseChangedResponseMessage NotifyOfLicenseChangedRequest(NotifyOfLicenseChangedRequestMessage Request) { return Command<NotifyOfLicenseChangedResponseMessage>(Request); }
			public PauseProcessOnAgentResponseMessage PauseProcessOnAgentRequestAsync(PauseProcessOnAgentRequestMessage Request) { return Command<PauseProcessOnAgentResponseMessage>(Request); }
			public PauseTaskOnAgentResponseMessage PauseTaskOnAgentRequestAsync(PauseTaskOnAgentRequestMessage Request) { return Command<PauseTaskOnAgentResponseMessage>(Request); }
			public RenameAgentResponseMessage RenameAgentRequestAsync(RenameAgentRequestMessage Request) { return Command<RenameAgentResponseMessage>(Request); }
			public ResumeProcessOnAgentResponseMessage ResumeProcessOnAgentRequestAsync(ResumeProcessOnAgentRequestMessage Request) { return Command<ResumeProcessOnAgentResponseMessage>(Request); }
			public ResumeTaskOnAgentResponseMessage ResumeTaskOnAgentRequestAsync(ResumeTaskOnAgentRequestMessage Request) { return Command<ResumeTaskOnAgentResponseMessage>(Request); }
			public RunProcessOnAgentResponseMessage RunProcessOnAgentRequestAsync(RunProcessOnAgentRequestMessage Request) { return Command<RunProcessOnAgentResponseMessage>(Request); }
			public RunTaskOnAgentResponseMessage RunTaskOnAgentRequestAsync(RunTaskOnAgentRequestMessage Request) { return Command<RunTaskOnAgentResponseMessage>(Request); }
			public StopProcessOnAgentResponseMessage StopProcessOnAgentRequestAsync(StopProcessOnAgentRequestMessage Request) { return Command<StopProcessOnAgentResponseMessage>(Request); }
			public StopTaskOnAgentResponseMessage StopTaskOnAgentRequestAsync(StopTaskOnAgentRequestMessage Request) { return Command<StopTaskOnAgentResponseMessage>(Request); }
			public UpdateAgentPropertiesOnAgentResponseMessage UpdateAgentPropertiesOnAgentRequestAsync(UpdateAgentPropertiesOnAgentRequestMessage Request) { return Command<UpdateAgentPropertiesOnAgentResponseMessage>(Request); }
			public UpdateTriggerOnAgentResponseMessage UpdateTriggerOnAgentRequestAsync(UpdateTriggerOnAgentRequestMessage Request) { return Command<UpdateTriggerOnAgentResponseMessage>(Request); }
			public UpgradeAgentResponseMessage UpgradeAgentRequestAsync(UpgradeAgentRequestMessage Request) { return Command<UpgradeAgentResponseMessage>(Request); }

			/// <summary>
			/// Every server command is answered through this helper. The new() constraint lets it
			/// build any response type, it sets ResponseResult to true without acting on the
			/// command, and it copies the request's ConnectionID into the answer.
			/// </summary>
			private static T Command<T>(MessageBase Request) where T : ResponseMessageBase, new()
			{
				Console.WriteLine("agent: the server sent {0}", Request.GetType().Name);
				return new T { ResponseResult = true, ConnectionID = Request.ConnectionID };
			}
		}
		#endregion

		#region Console
		private static void RunConsole(string host, int port, string password)
		{
			// This proxy is not in a using block; the finally below closes it, but only once Open
			// has returned.
			BPAManagementServerProxy proxy = new BPAManagementServerProxy { Host = host, Port = port };
			proxy.Open();
			Console.WriteLine("console: connected, {0}", proxy.ProxyState);
			try
			{
				OpenSessionResponseMessage session = proxy.OpenSessionRequest(new OpenSessionRequestMessage { Password = password });
				// The session answer is checked here instead of through Expect, so a refusal
				// surfaces as UnauthorizedAccessException; Main reports either kind as exit code
				// 1.
				if (session == null || !session.ResponseResult) throw new UnauthorizedAccessException("the management server refused the session (wrong password?)");
				Print("console", session, "");
				string sessionID = session.ConnectionID;

				ModifyServerPropertiesRequestMessage properties = new ModifyServerPropertiesRequestMessage
				{
					ServerProperties = new ServerPropertiesConstruct { DefaultHolidays = "2026-12-25;2027-01-01" }
				};
				ModifyServerPropertiesResponseMessage saved = Expect(proxy.ModifyServerPropertiesRequest(properties, sessionID), "save server properties");
				// If the response carries no ServerProperties, this read throws
				// NullReferenceException, which Main also reports as a failure.
				Print("console", saved, "holidays " + saved.ServerProperties.DefaultHolidays);

				Print("console", Expect(proxy.GetAllFoldersRequest(new GetAllFoldersRequestMessage(), sessionID), "list folders"), "");
				Print("console", Expect(proxy.CloseSessionRequest(new CloseSessionRequestMessage { SessionID = sessionID }), "close session"), "");
			}
			finally
			{
				proxy.Close();
			}
		}
		#endregion

		#region Helpers
		/// <summary>
		/// Returns the same object typed as its concrete response, so callers can read members such
		/// as AgentID without a cast. It checks only the ResponseResult flag, not
		/// ResponseResultType or AuthenticationResult.
		/// </summary>
		private static T Expect<T>(T response, string what) where T : ResponseMessageBase
		{
			if (response == null || !response.ResponseResult) throw new InvalidOperationException(what + " did not come back");
			return response;
		}

		private static void Print(string side, ResponseMessageBase response, string values)
		{
			// An empty values string leaves a trailing space after the connection ID.
			Console.WriteLine("{0}: {1} result={2} connection={3} {4}", side, response.GetType().Name, response.ResponseResult, response.ConnectionID, values);
		}
		#endregion
	}
}
