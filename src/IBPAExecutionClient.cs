/*
 * Declares what an execution agent implements to talk with the server. Void members ending in
 * ResponseAsync take an answer from the server. Members ending in RequestAsync, plus
 * NotifyOfLicenseChangedRequest, take a server command and return the reply as the matching
 * response message. Members are in alphabetical order.
 */
using AutoMate.Messages.WCF;

namespace AutoMate.Communications.Client
{
	/// <summary>
	/// What the agent hands to BPAExecutionServerProxy: it receives the server's answers and commands.
	/// The caller of the library implements it.
	/// </summary>
	public interface IBPAExecutionClient
	{
		void AuthenticateResponseAsync(AuthenticateResponseMessage Response);
		/// <summary>
		/// Takes no argument, so an implementation learns only that the close finished.
		/// </summary>
		void CloseSessionResponseAsync();
		void GetTriggersForAgentResponseAsync(GetTriggersForAgentResponseMessage Response);
		void HandleChannelDisconnection();
		/// <summary>
		/// Has no Async suffix but the same shape as the command members below: request in,
		/// response out.
		/// </summary>
		NotifyOfLicenseChangedResponseMessage NotifyOfLicenseChangedRequest(NotifyOfLicenseChangedRequestMessage Request);
		void NotifyOfProcessRunCompletedResponseAsync(NotifyOfProcessRunCompletedResponseMessage Response);
		void NotifyOfTaskRunCompletedResponseAsync(NotifyOfTaskRunCompletedResponseMessage Response);
		void NotifyOfTriggerFiringResponseAsync(NotifyOfTriggerFiringResponseMessage Response);
		void OpenSessionResponseAsync(OpenSessionResponseMessage Response);
		/// <summary>
		/// Despite the suffix, these return their response directly, so the reply must be built
		/// before the method returns.
		/// </summary>
		PauseProcessOnAgentResponseMessage PauseProcessOnAgentRequestAsync(PauseProcessOnAgentRequestMessage Request);
		PauseTaskOnAgentResponseMessage PauseTaskOnAgentRequestAsync(PauseTaskOnAgentRequestMessage Request);
		RenameAgentResponseMessage RenameAgentRequestAsync(RenameAgentRequestMessage Request);
		ResumeProcessOnAgentResponseMessage ResumeProcessOnAgentRequestAsync(ResumeProcessOnAgentRequestMessage Request);
		ResumeTaskOnAgentResponseMessage ResumeTaskOnAgentRequestAsync(ResumeTaskOnAgentRequestMessage Request);
		RunProcessOnAgentResponseMessage RunProcessOnAgentRequestAsync(RunProcessOnAgentRequestMessage Request);
		RunTaskOnAgentResponseMessage RunTaskOnAgentRequestAsync(RunTaskOnAgentRequestMessage Request);
		StopProcessOnAgentResponseMessage StopProcessOnAgentRequestAsync(StopProcessOnAgentRequestMessage Request);
		StopTaskOnAgentResponseMessage StopTaskOnAgentRequestAsync(StopTaskOnAgentRequestMessage Request);
		UpdateAgentPropertiesOnAgentResponseMessage UpdateAgentPropertiesOnAgentRequestAsync(UpdateAgentPropertiesOnAgentRequestMessage Request);
		/// <summary>
		/// A void answer sitting among the commands only because of alphabetical order.
		/// </summary>
		void UpdateInstanceStatusResponseAsync(UpdateInstanceStatusResponseMessage Response);
		UpdateTriggerOnAgentResponseMessage UpdateTriggerOnAgentRequestAsync(UpdateTriggerOnAgentRequestMessage Request);
		UpgradeAgentResponseMessage UpgradeAgentRequestAsync(UpgradeAgentRequestMessage Request);
	}
}
