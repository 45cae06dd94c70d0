/*
 * Declares the messages exchanged with the execution and management servers, one class per
 * operation. Nearly all come in pairs: a request deriving from MessageBase and a response deriving
 * from ResponseMessageBase. Most classes add no members; the type itself names the operation, and
 * the base classes carry ConnectionID, Timestamp and the response result. The few with members
 * carry settings constructs, metrics, step states, file fragments or lists of other messages.
 * MessageBase registers as known types the subclasses found in its own assembly, so a class built
 * alongside it can travel inside a List<MessageBase> without further registration.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using AutoMate.Constructs.v11;

namespace AutoMate.Messages.WCF
{
	/// <summary>
	/// An empty body is enough for an operation message: the serializer still writes the base
	/// members, and the distinct type tells this operation apart from the others, also inside a
	/// List&lt;MessageBase&gt;. Because DataContract is given no Name, the contract name is the
	/// class name, so renaming a class or moving its namespace changes what peers expect on the
	/// wire.
	/// </summary>
	[DataContract] public class AddWorkflowBreakpointRequestMessage : MessageBase { }
	/// <summary>
	/// Responses derive from ResponseMessageBase, so every answer carries ResponseResult and
	/// ResponseResultType even when it declares no members of its own.
	/// </summary>
	[DataContract] public class AddWorkflowBreakpointResponseMessage : ResponseMessageBase { }
	[DataContract] public class ApplyLicenseKeyRequestMessage : MessageBase { }
	[DataContract] public class ApplyLicenseKeyResponseMessage : ResponseMessageBase { }
	/// <summary>
	/// The client's clock settings travel as separate whole hours and minutes plus a
	/// daylight-saving flag; for a zone such as UTC+5:30, the two offsets would be 5 and 30.
	/// </summary>
	[DataContract]
	public class AuthenticateRequestMessage : MessageBase
	{
		[DataMember] public int UTCHourOffset { get; set; }
		[DataMember] public int UTCMinuteOffset { get; set; }
		[DataMember] public bool DST { get; set; }
		/// <summary>
		/// Program sends an empty AuthenticateRequestMessage, so on its requests these strings stay
		/// null and the offsets stay 0.
		/// </summary>
		[DataMember] public string ClientName { get; set; }
		[DataMember] public string ClientVersion { get; set; }
		[DataMember] public string OSUser { get; set; }
	}
	[DataContract]
	public class AuthenticateResponseMessage : ResponseMessageBase
	{
		/// <summary>
		/// AuthenticationResult is separate from ResponseResult, so an answer can report success as
		/// a response while saying NotAuthenticated; Program prints this value, and Expect does not
		/// look at it.
		/// </summary>
		[DataMember] public AuthenticationResult AuthenticationResult { get; set; }
		/// <summary>
		/// Its Password is the field TransportHelper protects for the wire and makes readable on
		/// arrival, and AgentPropertiesConstruct.Dispose sets it to null.
		/// </summary>
		[DataMember] public AgentPropertiesConstruct AgentProperties { get; set; }
	}
	[DataContract]
	public class CloseSessionRequestMessage : MessageBase
	{
		/// <summary>
		/// SessionID names the session to close, apart from the ConnectionID every message carries;
		/// Program's console fills it from the ConnectionID it got on opening, while its agent
		/// leaves it null.
		/// </summary>
		[DataMember] public string SessionID { get; set; }
	}
	[DataContract] public class CloseSessionResponseMessage : ResponseMessageBase { }
	[DataContract] public class CopyConstructsRequestMessage : MessageBase { }
	[DataContract] public class CopyConstructsResponseMessage : ResponseMessageBase { }
	[DataContract] public class CreateDatabaseTablesRequestMessage : MessageBase { }
	[DataContract] public class CreateDatabaseTablesResponseMessage : ResponseMessageBase { }
	[DataContract] public class DeleteConstructsRequestMessage : MessageBase { }
	[DataContract] public class DeleteConstructsResponseMessage : ResponseMessageBase { }
	[DataContract] public class DeleteSnapshotRequestMessage : MessageBase { }
	[DataContract] public class DeleteSnapshotResponseMessage : ResponseMessageBase { }
	[DataContract] public class DeleteSnapshotsRequestMessage : MessageBase { }
	[DataContract] public class DeleteSnapshotsResponseMessage : ResponseMessageBase { }
	[DataContract] public class ExportConstructsRequestMessage : MessageBase { }
	[DataContract] public class ExportConstructsResponseMessage : ResponseMessageBase { }
	[DataContract] public class GetAllAgentGroupsRequestMessage : MessageBase { }
	[DataContract] public class GetAllAgentGroupsResponseMessage : ResponseMessageBase { }
	[DataContract] public class GetAllAgentsRequestMessage : MessageBase { }
	[DataContract] public class GetAllAgentsResponseMessage : ResponseMessageBase { }
	[DataContract] public class GetAllConnectedAgentsRequestMessage : MessageBase { }
	[DataContract] public class GetAllConnectedAgentsResponseMessage : ResponseMessageBase { }
	/// <summary>
	/// Program's console sends this request after saving the server properties; the response
	/// declares no members, so only the base fields come back.
	/// </summary>
	[DataContract] public class GetAllFoldersRequestMessage : MessageBase { }
	[DataContract] public class GetAllFoldersResponseMessage : ResponseMessageBase { }
	[DataContract] public class GetAllRepositoryContentsRequestMessage : MessageBase { }
	[DataContract] public class GetAllRepositoryContentsResponseMessage : ResponseMessageBase { }
	[DataContract] public class GetAllRunningProcessesRequestMessage : MessageBase { }
	[DataContract] public class GetAllRunningProcessesResponseMessage : ResponseMessageBase { }
	[DataContract] public class GetAllRunningTasksRequestMessage : MessageBase { }
	[DataContract] public class GetAllRunningTasksResponseMessage : ResponseMessageBase { }
	[DataContract] public class GetAllRunningWorkflowsRequestMessage : MessageBase { }
	[DataContract] public class GetAllRunningWorkflowsResponseMessage : ResponseMessageBase { }
	[DataContract] public class GetAllUserGroupsRequestMessage : MessageBase { }
	[DataContract] public class GetAllUserGroupsResponseMessage : ResponseMessageBase { }
	[DataContract] public class GetAllUsersRequestMessage : MessageBase { }
	[DataContract] public class GetAllUsersResponseMessage : ResponseMessageBase { }
	[DataContract] public class GetDifferenceReportRequestMessage : MessageBase { }
	[DataContract] public class GetDifferenceReportResponseMessage : ResponseMessageBase { }
	[DataContract] public class GetExecutedConstructsEventsRequestMessage : MessageBase { }
	[DataContract] public class GetExecutedConstructsEventsResponseMessage : ResponseMessageBase { }
	[DataContract] public class GetFolderContentsRequestMessage : MessageBase { }
	[DataContract] public class GetFolderContentsResponseMessage : ResponseMessageBase { }
	[DataContract] public class GetLicenseKeyInfoRequestMessage : MessageBase { }
	[DataContract] public class GetLicenseKeyInfoResponseMessage : ResponseMessageBase { }
	[DataContract] public class GetLogEventsRequestMessage : MessageBase { }
	[DataContract] public class GetLogEventsResponseMessage : ResponseMessageBase { }
	[DataContract] public class GetRecycleBinContentsRequestMessage : MessageBase { }
	[DataContract] public class GetRecycleBinContentsResponseMessage : ResponseMessageBase { }
	[DataContract] public class GetReportForAgentGroupRequestMessage : MessageBase { }
	[DataContract] public class GetReportForAgentGroupResponseMessage : ResponseMessageBase { }
	[DataContract] public class GetReportForAgentRequestMessage : MessageBase { }
	[DataContract] public class GetReportForAgentResponseMessage : ResponseMessageBase { }
	[DataContract] public class GetReportForProcessRequestMessage : MessageBase { }
	[DataContract] public class GetReportForProcessResponseMessage : ResponseMessageBase { }
	[DataContract] public class GetReportForTaskRequestMessage : MessageBase { }
	[DataContract] public class GetReportForTaskResponseMessage : ResponseMessageBase { }
	[DataContract] public class GetReportForTriggerRequestMessage : MessageBase { }
	[DataContract] public class GetReportForTriggerResponseMessage : ResponseMessageBase { }
	[DataContract] public class GetReportForUserRequestMessage : MessageBase { }
	[DataContract] public class GetReportForUserResponseMessage : ResponseMessageBase { }
	[DataContract] public class GetReportForWorkflowRequestMessage : MessageBase { }
	[DataContract] public class GetReportForWorkflowResponseMessage : ResponseMessageBase { }
	[DataContract] public class GetSnapshotInfosRequestMessage : MessageBase { }
	[DataContract] public class GetSnapshotInfosResponseMessage : ResponseMessageBase { }
	[DataContract] public class GetSnapshotRequestMessage : MessageBase { }
	[DataContract] public class GetSnapshotResponseMessage : ResponseMessageBase { }
	[DataContract] public class GetTrialLicenseKeyRequestMessage : MessageBase { }
	[DataContract] public class GetTrialLicenseKeyResponseMessage : ResponseMessageBase { }
	/// <summary>
	/// The agent sends this request right after authenticating; the client interface also has a
	/// GetTriggersForAgentResponseAsync callback taking its response.
	/// </summary>
	[DataContract] public class GetTriggersForAgentRequestMessage : MessageBase { }
	[DataContract] public class GetTriggersForAgentResponseMessage : ResponseMessageBase { }
	[DataContract] public class ImportPackagesRequestMessage : MessageBase { }
	[DataContract] public class ImportPackagesResponseMessage : ResponseMessageBase { }
	[DataContract] public class MigrateFromPreviousToCurrentDataStoreRequestMessage : MessageBase { }
	[DataContract] public class MigrateFromPreviousToCurrentDataStoreResponseMessage : ResponseMessageBase { }
	[DataContract] public class ModifyAgentGroupRequestMessage : MessageBase { }
	[DataContract] public class ModifyAgentGroupResponseMessage : ResponseMessageBase { }
	[DataContract]
	public class ModifyAgentPropertiesRequestMessage : MessageBase
	{
		/// <summary>
		/// Both this request and its response carry a whole AgentPropertiesConstruct, so a Password
		/// travels in each direction.
		/// </summary>
		[DataMember] public AgentPropertiesConstruct AgentProperties { get; set; }
	}
	[DataContract]
	public class ModifyAgentPropertiesResponseMessage : ResponseMessageBase
	{
		[DataMember] public AgentPropertiesConstruct AgentProperties { get; set; }
	}
	[DataContract] public class ModifyAgentRequestMessage : MessageBase { }
	[DataContract] public class ModifyAgentResponseMessage : ResponseMessageBase { }
	[DataContract] public class ModifyApiPermissionsRequestMessage : MessageBase { }
	[DataContract] public class ModifyApiPermissionsResponseMessage : ResponseMessageBase { }
	[DataContract] public class ModifyConstructInfosRequestMessage : MessageBase { }
	[DataContract] public class ModifyConstructInfosResponseMessage : ResponseMessageBase { }
	[DataContract] public class ModifyConstructsRequestMessage : MessageBase { }
	[DataContract] public class ModifyConstructsResponseMessage : ResponseMessageBase { }
	[DataContract] public class ModifyCredentialsRequestMessage : MessageBase { }
	[DataContract] public class ModifyCredentialsResponseMessage : ResponseMessageBase { }
	[DataContract] public class ModifyEventSubscriptionRequestMessage : MessageBase { }
	[DataContract] public class ModifyEventSubscriptionResponseMessage : ResponseMessageBase { }
	[DataContract] public class ModifyFolderRequestMessage : MessageBase { }
	[DataContract] public class ModifyFolderResponseMessage : ResponseMessageBase { }
	[DataContract] public class ModifyItemExclusionsRequestMessage : MessageBase { }
	[DataContract] public class ModifyItemExclusionsResponseMessage : ResponseMessageBase { }
	[DataContract] public class ModifyItemPermissionsRequestMessage : MessageBase { }
	[DataContract] public class ModifyItemPermissionsResponseMessage : ResponseMessageBase { }
	[DataContract] public class ModifyProcessRequestMessage : MessageBase { }
	[DataContract] public class ModifyProcessResponseMessage : ResponseMessageBase { }
	/// <summary>
	/// The server's settings go out in this request's ServerProperties and come back in the
	/// response's ServerProperties.
	/// </summary>
	[DataContract]
	public class ModifyServerPropertiesRequestMessage : MessageBase
	{
		[DataMember] public ServerPropertiesConstruct ServerProperties { get; set; }
	}
	[DataContract]
	public class ModifyServerPropertiesResponseMessage : ResponseMessageBase
	{
		/// <summary>
		/// Program reads DefaultHolidays from the returned construct; a response without
		/// ServerProperties makes that read throw.
		/// </summary>
		[DataMember] public ServerPropertiesConstruct ServerProperties { get; set; }
	}
	[DataContract] public class ModifySystemPermissionsRequestMessage : MessageBase { }
	[DataContract] public class ModifySystemPermissionsResponseMessage : ResponseMessageBase { }
	[DataContract] public class ModifyTaskPropertiesRequestMessage : MessageBase { }
	[DataContract] public class ModifyTaskPropertiesResponseMessage : ResponseMessageBase { }
	[DataContract] public class ModifyTaskRequestMessage : MessageBase { }
	[DataContract] public class ModifyTaskResponseMessage : ResponseMessageBase { }
	[DataContract] public class ModifyTriggerRequestMessage : MessageBase { }
	[DataContract] public class ModifyTriggerResponseMessage : ResponseMessageBase { }
	[DataContract] public class ModifyUserGroupRequestMessage : MessageBase { }
	[DataContract] public class ModifyUserGroupResponseMessage : ResponseMessageBase { }
	[DataContract] public class ModifyUserRequestMessage : MessageBase { }
	[DataContract] public class ModifyUserResponseMessage : ResponseMessageBase { }
	[DataContract] public class ModifyVaultConnectionsRequestMessage : MessageBase { }
	[DataContract] public class ModifyVaultConnectionsResponseMessage : ResponseMessageBase { }
	[DataContract] public class ModifyWorkflowItemPropertiesRequestMessage : MessageBase { }
	[DataContract] public class ModifyWorkflowItemPropertiesResponseMessage : ResponseMessageBase { }
	[DataContract] public class ModifyWorkflowPropertiesRequestMessage : MessageBase { }
	[DataContract] public class ModifyWorkflowPropertiesResponseMessage : ResponseMessageBase { }
	[DataContract] public class ModifyWorkflowRequestMessage : MessageBase { }
	[DataContract] public class ModifyWorkflowResponseMessage : ResponseMessageBase { }
	[DataContract] public class MoveConstructsRequestMessage : MessageBase { }
	[DataContract] public class MoveConstructsResponseMessage : ResponseMessageBase { }
	/// <summary>
	/// PrintingAgent.NotifyOfLicenseChangedRequest takes this request and returns the response
	/// built by Command, with ResponseResult true and the request's ConnectionID.
	/// </summary>
	[DataContract] public class NotifyOfLicenseChangedRequestMessage : MessageBase { }
	[DataContract] public class NotifyOfLicenseChangedResponseMessage : ResponseMessageBase { }
	[DataContract]
	public class NotifyOfMetricsReportedRequestMessage : MessageBase
	{
		/// <summary>
		/// MetricsSource says where the figures came from; its only member is AutomateAgent.
		/// </summary>
		[DataMember] public MetricsSource MetricsSource { get; set; }
		/// <summary>
		/// Only FreeRAM and TotalCPU of AgentMetrics are data members; its PerformanceCounter
		/// properties are not. The receiver therefore gets the figures left by the last
		/// GatherMetrics call, and both are 0 if it was never called.
		/// </summary>
		[DataMember] public AgentMetrics Metrics { get; set; }
	}
	/// <summary>
	/// The response to this notification declares no members; PrintingAgent only prints it when it
	/// arrives through NotifyOfProcessRunCompletedResponseAsync.
	/// </summary>
	[DataContract] public class NotifyOfProcessRunCompletedRequestMessage : MessageBase { }
	[DataContract] public class NotifyOfProcessRunCompletedResponseMessage : ResponseMessageBase { }
	[DataContract]
	public class NotifyOfStepLoggingEventRequestMessage : MessageBase
	{
		/// <summary>
		/// The empty list serves senders that build the message with new. Data contract
		/// deserialization does not run constructors, so on the receiving side StepInstances holds
		/// what the payload gives and stays null if the payload leaves it out.
		/// </summary>
		public NotifyOfStepLoggingEventRequestMessage()
		{
			StepInstances = new List<InstanceConstruct>();
		}

		/// <summary>
		/// Each InstanceConstruct reports one running instance at its current step: construct and
		/// instance IDs and name, step number, function name, step description and the time of the
		/// last change.
		/// </summary>
		[DataMember] public List<InstanceConstruct> StepInstances { get; set; }
	}
	[DataContract] public class NotifyOfStepLoggingEventResponseMessage : ResponseMessageBase { }
	/// <summary>
	/// Program's agent sends this with an empty body; the client interface also has a
	/// NotifyOfTaskRunCompletedResponseAsync callback taking its response.
	/// </summary>
	[DataContract] public class NotifyOfTaskRunCompletedRequestMessage : MessageBase { }
	[DataContract] public class NotifyOfTaskRunCompletedResponseMessage : ResponseMessageBase { }
	[DataContract] public class NotifyOfTriggerFiringRequestMessage : MessageBase { }
	[DataContract] public class NotifyOfTriggerFiringResponseMessage : ResponseMessageBase { }
	[DataContract]
	public class OpenSessionRequestMessage : MessageBase
	{
		/// <summary>
		/// Program's console puts its command-line password here; the agent's open-session request
		/// leaves every member unset.
		/// </summary>
		[DataMember] public string Password { get; set; }
		[DataMember] public string ClientName { get; set; }
		[DataMember] public string OSUser { get; set; }
		[DataMember] public string ClientVersion { get; set; }
		[DataMember] public bool Isx64 { get; set; }
	}
	[DataContract]
	public class OpenSessionResponseMessage : ResponseMessageBase
	{
		/// <summary>
		/// Program prints AgentID and passes the base ConnectionID of this response as the session
		/// ID on every later agent request.
		/// </summary>
		[DataMember] public string AgentID { get; set; }
		[DataMember] public AgentPropertiesConstruct AgentProperties { get; set; }
	}
	[DataContract] public class PauseProcessOnAgentRequestMessage : MessageBase { }
	[DataContract] public class PauseProcessOnAgentResponseMessage : ResponseMessageBase { }
	[DataContract] public class PauseTaskOnAgentRequestMessage : MessageBase { }
	[DataContract] public class PauseTaskOnAgentResponseMessage : ResponseMessageBase { }
	[DataContract] public class PauseWorkflowItemsRequestMessage : MessageBase { }
	[DataContract] public class PauseWorkflowItemsResponseMessage : ResponseMessageBase { }
	[DataContract] public class PauseWorkflowRequestMessage : MessageBase { }
	[DataContract] public class PauseWorkflowResponseMessage : ResponseMessageBase { }
	[DataContract]
	public class QueryAgentMessagesResponseMessage : ResponseMessageBase
	{
		/// <summary>
		/// Messages is typed by the base class, so each entry keeps its concrete type through the
		/// known types that MessageBase declares. Unlike QueryMessageQueueResponseMessage, this
		/// class has no constructor, so a new instance starts with Messages null.
		/// </summary>
		[DataMember] public List<MessageBase> Messages { get; set; }
	}
	[DataContract] public class QueryDoTablesExistRequestMessage : MessageBase { }
	/// <summary>
	/// The response declares no members of its own, so the base ResponseResult and
	/// ResponseResultType are the only fields it carries.
	/// </summary>
	[DataContract] public class QueryDoTablesExistResponseMessage : ResponseMessageBase { }
	[DataContract] public class QueryDoesObjectExistRequestMessage : MessageBase { }
	[DataContract] public class QueryDoesObjectExistResponseMessage : ResponseMessageBase { }
	[DataContract] public class QueryMessageQueueRequestMessage : MessageBase { }
	[DataContract]
	public class QueryMessageQueueResponseMessage : ResponseMessageBase
	{
		/// <summary>
		/// The constructor gives each of the nine lists an empty value, so a sender can call Add
		/// without null checks. Deserialization skips the constructor, so a list the payload leaves
		/// out stays null on the receiving side.
		/// </summary>
		public QueryMessageQueueResponseMessage()
		{
			Messages = new List<MessageBase>();
			NotifyOfMetricsReportedMessages = new List<MessageBase>();
			NotifyOfTriggeringToggleMessages = new List<MessageBase>();
			NotifyOfExecutionEventLoggedMessages = new List<MessageBase>();
			NotifyOfGeneralEventLoggedMessages = new List<MessageBase>();
			NotifyOfVariablesChangedMessages = new List<MessageBase>();
			NotifyOfAgentEventMessages = new List<MessageBase>();
			NotifyOfLicenseChangedMessages = new List<MessageBase>();
			CloseSessionMessages = new List<MessageBase>();
		}

		/// <summary>
		/// Every list here is List&lt;MessageBase&gt;, so its type does not limit which message
		/// subclasses an entry may be; only the list's name groups them.
		/// </summary>
		[DataMember] public List<MessageBase> Messages { get; set; }
		[DataMember] public List<MessageBase> NotifyOfMetricsReportedMessages { get; set; }
		[DataMember] public List<MessageBase> NotifyOfTriggeringToggleMessages { get; set; }
		[DataMember] public List<MessageBase> NotifyOfExecutionEventLoggedMessages { get; set; }
		[DataMember] public List<MessageBase> NotifyOfGeneralEventLoggedMessages { get; set; }
		[DataMember] public List<MessageBase> NotifyOfVariablesChangedMessages { get; set; }
		[DataMember] public List<MessageBase> NotifyOfAgentEventMessages { get; set; }
		[DataMember] public List<MessageBase> NotifyOfLicenseChangedMessages { get; set; }
		[DataMember] public List<MessageBase> CloseSessionMessages { get; set; }
	}
	[DataContract] public class QueryScheduleForecastRequestMessage : MessageBase { }
	[DataContract] public class QueryScheduleForecastResponseMessage : ResponseMessageBase { }
	[DataContract] public class RemoveWorkflowBreakpointRequestMessage : MessageBase { }
	[DataContract] public class RemoveWorkflowBreakpointResponseMessage : ResponseMessageBase { }
	[DataContract] public class RenameAgentRequestMessage : MessageBase { }
	[DataContract] public class RenameAgentResponseMessage : ResponseMessageBase { }
	[DataContract] public class RenameConstructRequestMessage : MessageBase { }
	[DataContract] public class RenameConstructResponseMessage : ResponseMessageBase { }
	[DataContract] public class RestoreSnapshotRequestMessage : MessageBase { }
	[DataContract] public class RestoreSnapshotResponseMessage : ResponseMessageBase { }
	[DataContract] public class ResumeFailedWorkflowRequestMessage : MessageBase { }
	[DataContract] public class ResumeFailedWorkflowResponseMessage : ResponseMessageBase { }
	[DataContract] public class ResumeProcessOnAgentRequestMessage : MessageBase { }
	[DataContract] public class ResumeProcessOnAgentResponseMessage : ResponseMessageBase { }
	[DataContract] public class ResumeTaskOnAgentRequestMessage : MessageBase { }
	[DataContract] public class ResumeTaskOnAgentResponseMessage : ResponseMessageBase { }
	[DataContract] public class ResumeWorkflowItemsRequestMessage : MessageBase { }
	[DataContract] public class ResumeWorkflowItemsResponseMessage : ResponseMessageBase { }
	[DataContract] public class ResumeWorkflowRequestMessage : MessageBase { }
	[DataContract] public class ResumeWorkflowResponseMessage : ResponseMessageBase { }
	[DataContract] public class RunProcessOnAgentRequestMessage : MessageBase { }
	[DataContract] public class RunProcessOnAgentResponseMessage : ResponseMessageBase { }
	[DataContract] public class RunProcessesRequestMessage : MessageBase { }
	[DataContract] public class RunProcessesResponseMessage : ResponseMessageBase { }
	[DataContract]
	public class RunTaskOnAgentRequestMessage : MessageBase
	{
		/// <summary>
		/// The agent's settings, with their Password, ride along with the task. Besides the plain
		/// variant, TransportHelper offers SecureAgentPropertiesContructForRuntime, keyed by the
		/// machine name and the agent path.
		/// </summary>
		[DataMember] public AgentPropertiesConstruct AgentProperties { get; set; }
		/// <summary>
		/// AgentPropertiesConstruct and TaskPropertiesConstruct both implement IDisposable; only
		/// the agent construct's Dispose clears a value, its Password.
		/// </summary>
		[DataMember] public TaskPropertiesConstruct TaskProperties { get; set; }
		[DataMember] public string VariableData { get; set; }
	}
	/// <summary>
	/// PrintingAgent answers RunTaskOnAgentRequestAsync with this type through Command, reporting
	/// success without running anything.
	/// </summary>
	[DataContract] public class RunTaskOnAgentResponseMessage : ResponseMessageBase { }
	[DataContract] public class RunTasksRequestMessage : MessageBase { }
	[DataContract] public class RunTasksResponseMessage : ResponseMessageBase { }
	[DataContract] public class RunWorkflowRequestMessage : MessageBase { }
	[DataContract] public class RunWorkflowResponseMessage : ResponseMessageBase { }
	[DataContract] public class SearchRequestMessage : MessageBase { }
	[DataContract] public class SearchResponseMessage : ResponseMessageBase { }
	[DataContract]
	public class SendFileFragmentRequestMessage : MessageBase
	{
		/// <summary>
		/// A file travels as fragments, each with its Filename, its FragmentID among
		/// TotalFragments, and its bytes as Base64 text in a string member. Base64 grows data by a
		/// third: 3 bytes become 4 characters.
		/// </summary>
		[DataMember] public string Filename { get; set; }
		[DataMember] public int FragmentID { get; set; }
		[DataMember] public int TotalFragments { get; set; }
		[DataMember] public string Base64Bytes { get; set; }
	}
	[DataContract] public class SendFileFragmentResponseMessage : ResponseMessageBase { }
	[DataContract] public class StepWorkflowItemRequestMessage : MessageBase { }
	[DataContract] public class StepWorkflowItemResponseMessage : ResponseMessageBase { }
	[DataContract] public class StopAllWorkflowsRequestMessage : MessageBase { }
	[DataContract] public class StopAllWorkflowsResponseMessage : ResponseMessageBase { }
	[DataContract] public class StopProcessOnAgentRequestMessage : MessageBase { }
	[DataContract] public class StopProcessOnAgentResponseMessage : ResponseMessageBase { }
	[DataContract] public class StopTaskOnAgentRequestMessage : MessageBase { }
	[DataContract] public class StopTaskOnAgentResponseMessage : ResponseMessageBase { }
	[DataContract] public class StopWorkflowItemsRequestMessage : MessageBase { }
	[DataContract] public class StopWorkflowItemsResponseMessage : ResponseMessageBase { }
	[DataContract] public class StopWorkflowsRequestMessage : MessageBase { }
	[DataContract] public class StopWorkflowsResponseMessage : ResponseMessageBase { }
	/// <summary>
	/// This response declares no members either, so a caller learns the outcome from ResponseResult
	/// and ResponseResultType alone.
	/// </summary>
	[DataContract] public class TestConnectionToDataStoreRequestMessage : MessageBase { }
	[DataContract] public class TestConnectionToDataStoreResponseMessage : ResponseMessageBase { }
	[DataContract] public class TrimLoggingTableRequestMessage : MessageBase { }
	[DataContract] public class TrimLoggingTableResponseMessage : ResponseMessageBase { }
	[DataContract] public class TrimRevisionRequestMessage : MessageBase { }
	[DataContract] public class TrimRevisionResponseMessage : ResponseMessageBase { }
	[DataContract]
	public class UpdateAgentPropertiesOnAgentRequestMessage : MessageBase
	{
		/// <summary>
		/// The agent's new settings, Password included, go to the agent in this request;
		/// PrintingAgent acknowledges it through Command without applying anything.
		/// </summary>
		[DataMember] public AgentPropertiesConstruct AgentProperties { get; set; }
	}
	[DataContract] public class UpdateAgentPropertiesOnAgentResponseMessage : ResponseMessageBase { }
	/// <summary>
	/// PrintingAgent receives the response through UpdateInstanceStatusResponseAsync and only
	/// prints it.
	/// </summary>
	[DataContract] public class UpdateInstanceStatusRequestMessage : MessageBase { }
	[DataContract] public class UpdateInstanceStatusResponseMessage : ResponseMessageBase { }
	[DataContract] public class UpdateRevisionRequestMessage : MessageBase { }
	[DataContract] public class UpdateRevisionResponseMessage : ResponseMessageBase { }
	[DataContract]
	public class UpdateTriggerOnAgentRequestMessage : MessageBase
	{
		/// <summary>
		/// The request holds both a list of triggers and a single Trigger; TriggerConstruct
		/// declares no data members, so each one serializes as an empty element.
		/// </summary>
		[DataMember] public List<TriggerConstruct> Triggers { get; set; }
		[DataMember] public TriggerConstruct Trigger { get; set; }
	}
	[DataContract] public class UpdateTriggerOnAgentResponseMessage : ResponseMessageBase { }
	[DataContract]
	public class UpgradeAgentRequestMessage : MessageBase
	{
		/// <summary>
		/// MSIToExecute is a plain string member; PrintingAgent's Command answers with
		/// ResponseResult true and does nothing with it.
		/// </summary>
		[DataMember] public string MSIToExecute { get; set; }
	}
	[DataContract] public class UpgradeAgentResponseMessage : ResponseMessageBase { }
	/// <summary>
	/// Like most pairs here, these bodies are empty, so the permission check is identified by type
	/// alone and answered only through the base result fields.
	/// </summary>
	[DataContract] public class ValidateItemPermissionRequestMessage : MessageBase { }
	[DataContract] public class ValidateItemPermissionResponseMessage : ResponseMessageBase { }
	[DataContract] public class ValidateSystemPermissionRequestMessage : MessageBase { }
	[DataContract] public class ValidateSystemPermissionResponseMessage : ResponseMessageBase { }
}
