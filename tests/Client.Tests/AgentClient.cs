/*
 * Answers the agent side of the proxy's callbacks in tests. Each callback hands its own name,
 * taken with nameof, and its message to the inherited Got, so AgentTests can wait on a call with
 * Has and read it back by that name. Callbacks that only receive a server response return nothing.
 * Callbacks that receive a server command go through Answer, which records the request and returns
 * a successful response with the request's ConnectionID; the proxy posts that response back to the
 * server. UpdateTriggerOnAgentRequestAsync also keeps each Trigger it is shown in TriggersSeen.
 */
using System.Collections.Concurrent;
using AutoMate.Constructs.v11;
using AutoMate.Messages.WCF;

namespace AutoMate.Communications.Client.Tests
{
	/// <summary>
	/// An agent's client implementor that records what reaches it and answers each command with success and the request's ConnectionID.
	/// </summary>
	public class AgentClient : CallRecorder, IBPAExecutionClient
	{
		/// <summary>
		/// A ConcurrentQueue lets UpdateTriggerOnAgentRequestAsync enqueue while the test thread
		/// may be taking a snapshot with ToArray. It keeps enqueue order, and the test depends on
		/// that order: first the call for the request as it arrived, then one call per trigger.
		/// </summary>
		public readonly ConcurrentQueue<TriggerConstruct> TriggersSeen = new ConcurrentQueue<TriggerConstruct>();

		/// <summary>
		/// The string passed must equal the name the tests give to Has. Using nameof keeps the two
		/// in step when a method is renamed.
		/// </summary>
		public void AuthenticateResponseAsync(AuthenticateResponseMessage Response) { Got(nameof(AuthenticateResponseAsync), Response); }
		/// <summary>
		/// This callback and HandleChannelDisconnection carry no message, so null is stored; only
		/// the fact of the call under its name can be checked.
		/// </summary>
		public void CloseSessionResponseAsync() { Got(nameof(CloseSessionResponseAsync), null); }
		public void GetTriggersForAgentResponseAsync(GetTriggersForAgentResponseMessage Response) { Got(nameof(GetTriggersForAgentResponseAsync), Response); }
		public void HandleChannelDisconnection() { Got(nameof(HandleChannelDisconnection), null); }
		/// <summary>
		/// Unlike the other handlers this one has no Async suffix, and AgentTests expects exactly
		/// this key. The response it returns is what reaches the license answer URL.
		/// </summary>
		public NotifyOfLicenseChangedResponseMessage NotifyOfLicenseChangedRequest(NotifyOfLicenseChangedRequestMessage Request) { return Answer<NotifyOfLicenseChangedResponseMessage>(nameof(NotifyOfLicenseChangedRequest), Request); }
		public void NotifyOfProcessRunCompletedResponseAsync(NotifyOfProcessRunCompletedResponseMessage Response) { Got(nameof(NotifyOfProcessRunCompletedResponseAsync), Response); }
		public void NotifyOfTaskRunCompletedResponseAsync(NotifyOfTaskRunCompletedResponseMessage Response) { Got(nameof(NotifyOfTaskRunCompletedResponseAsync), Response); }
		public void NotifyOfTriggerFiringResponseAsync(NotifyOfTriggerFiringResponseMessage Response) { Got(nameof(NotifyOfTriggerFiringResponseAsync), Response); }
		public void OpenSessionResponseAsync(OpenSessionResponseMessage Response) { Got(nameof(OpenSessionResponseAsync), Response); }
		public PauseProcessOnAgentResponseMessage PauseProcessOnAgentRequestAsync(PauseProcessOnAgentRequestMessage Request) { return Answer<PauseProcessOnAgentResponseMessage>(nameof(PauseProcessOnAgentRequestAsync), Request); }
		public PauseTaskOnAgentResponseMessage PauseTaskOnAgentRequestAsync(PauseTaskOnAgentRequestMessage Request) { return Answer<PauseTaskOnAgentResponseMessage>(nameof(PauseTaskOnAgentRequestAsync), Request); }
		public RenameAgentResponseMessage RenameAgentRequestAsync(RenameAgentRequestMessage Request) { return Answer<RenameAgentResponseMessage>(nameof(RenameAgentRequestAsync), Request); }
		public ResumeProcessOnAgentResponseMessage ResumeProcessOnAgentRequestAsync(ResumeProcessOnAgentRequestMessage Request) { return Answer<ResumeProcessOnAgentResponseMessage>(nameof(ResumeProcessOnAgentRequestAsync), Request); }
		public ResumeTaskOnAgentResponseMessage ResumeTaskOnAgentRequestAsync(ResumeTaskOnAgentRequestMessage Request) { return Answer<ResumeTaskOnAgentResponseMessage>(nameof(ResumeTaskOnAgentRequestAsync), Request); }
		public RunProcessOnAgentResponseMessage RunProcessOnAgentRequestAsync(RunProcessOnAgentRequestMessage Request) { return Answer<RunProcessOnAgentResponseMessage>(nameof(RunProcessOnAgentRequestAsync), Request); }
		public RunTaskOnAgentResponseMessage RunTaskOnAgentRequestAsync(RunTaskOnAgentRequestMessage Request) { return Answer<RunTaskOnAgentResponseMessage>(nameof(RunTaskOnAgentRequestAsync), Request); }
		public StopProcessOnAgentResponseMessage StopProcessOnAgentRequestAsync(StopProcessOnAgentRequestMessage Request) { return Answer<StopProcessOnAgentResponseMessage>(nameof(StopProcessOnAgentRequestAsync), Request); }
		public StopTaskOnAgentResponseMessage StopTaskOnAgentRequestAsync(StopTaskOnAgentRequestMessage Request) { return Answer<StopTaskOnAgentResponseMessage>(nameof(StopTaskOnAgentRequestAsync), Request); }
		public UpdateAgentPropertiesOnAgentResponseMessage UpdateAgentPropertiesOnAgentRequestAsync(UpdateAgentPropertiesOnAgentRequestMessage Request) { return Answer<UpdateAgentPropertiesOnAgentResponseMessage>(nameof(UpdateAgentPropertiesOnAgentRequestAsync), Request); }
		public void UpdateInstanceStatusResponseAsync(UpdateInstanceStatusResponseMessage Response) { Got(nameof(UpdateInstanceStatusResponseAsync), Response); }
		public UpdateTriggerOnAgentResponseMessage UpdateTriggerOnAgentRequestAsync(UpdateTriggerOnAgentRequestMessage Request)
		{
			// the proxy hands on one request, setting its Trigger before each call: keep what each call saw
			TriggersSeen.Enqueue(Request.Trigger);
			// Answer is called after the enqueue, so by the time the answer is posted every
			// trigger this call saw is already in TriggersSeen.
			return Answer<UpdateTriggerOnAgentResponseMessage>(nameof(UpdateTriggerOnAgentRequestAsync), Request);
		}
		public UpgradeAgentResponseMessage UpgradeAgentRequestAsync(UpgradeAgentRequestMessage Request) { return Answer<UpgradeAgentResponseMessage>(nameof(UpgradeAgentRequestAsync), Request); }

		/// <summary>
		/// T must derive from ResponseMessageBase so that ResponseResult and ConnectionID can be
		/// set. It also needs a parameterless constructor for new T.
		/// </summary>
		private T Answer<T>(string method, MessageBase request) where T : ResponseMessageBase, new()
		{
			// The request is recorded before the response exists, so a test that sees the call
			// recorded may still be ahead of the answer's post. AgentTests waits on the server's
			// received answers when it needs both.
			Got(method, request);
			// ConnectionID is copied from the request. A command queued with ConnectionID s1 comes
			// back as a response with ResponseResult true and ConnectionID s1, and a request
			// without a ConnectionID gives a response without one.
			return new T { ResponseResult = true, ConnectionID = request.ConnectionID };
		}
	}
}
