/*
 * Declares the console-side callbacks, and every member returns void. Apart from
 * HandleChannelDisconnection, each one matches an operation of
 * IBPAManagementServerHTTPServiceContract by name and response type: XRequest in the contract
 * returns XResponseMessage, and its answer lands in XResponseAsync here. The contract operations
 * take the request message plus a SessionID, except OpenSession and CloseSession. Adding an
 * operation there and keeping the pairing means adding a NameResponseAsync member here and
 * implementing it in every client.
 */
using AutoMate.Messages.WCF;

namespace AutoMate.Communications.Client
{
	/// <summary>
	/// What a management console hands to BPAManagementServerProxy: it receives the answers of the asynchronous calls.
	/// Notifications from the message queue reach its public methods named after the message type (...Message -> ...Async).
	/// The caller of the library implements it.
	/// </summary>
	public interface IBPAManagementClient
	{
		/// <summary>
		/// Answer to AddWorkflowBreakpointRequest; the matching removal answer is
		/// RemoveWorkflowBreakpointResponseAsync further down, since members are sorted
		/// alphabetically.
		/// </summary>
		void AddWorkflowBreakpointResponseAsync(AddWorkflowBreakpointResponseMessage Response);
		void ApplyLicenseKeyResponseAsync(ApplyLicenseKeyResponseMessage Response);
		/// <summary>
		/// The contract's CloseSessionRequest returns a CloseSessionResponseMessage, yet this
		/// callback takes nothing, so none of that message's content reaches the implementation.
		/// </summary>
		void CloseSessionResponseAsync();
		void CopyConstructsResponseAsync(CopyConstructsResponseMessage Response);
		void CreateDatabaseTablesResponseAsync(CreateDatabaseTablesResponseMessage Response);
		void DeleteConstructsResponseAsync(DeleteConstructsResponseMessage Response);
		/// <summary>
		/// DeleteSnapshot and DeleteSnapshots are separate contract operations with separate
		/// response types, so an implementation needs both callbacks; handling one does not cover
		/// the other.
		/// </summary>
		void DeleteSnapshotResponseAsync(DeleteSnapshotResponseMessage Response);
		void DeleteSnapshotsResponseAsync(DeleteSnapshotsResponseMessage Response);
		void ExportConstructsResponseAsync(ExportConstructsResponseMessage Response);
		void GetAllAgentGroupsResponseAsync(GetAllAgentGroupsResponseMessage Response);
		void GetAllAgentsResponseAsync(GetAllAgentsResponseMessage Response);
		void GetAllConnectedAgentsResponseAsync(GetAllConnectedAgentsResponseMessage Response);
		void GetAllFoldersResponseAsync(GetAllFoldersResponseMessage Response);
		void GetAllRepositoryContentsResponseAsync(GetAllRepositoryContentsResponseMessage Response);
		void GetAllRunningProcessesResponseAsync(GetAllRunningProcessesResponseMessage Response);
		void GetAllRunningTasksResponseAsync(GetAllRunningTasksResponseMessage Response);
		void GetAllRunningWorkflowsResponseAsync(GetAllRunningWorkflowsResponseMessage Response);
		void GetAllUserGroupsResponseAsync(GetAllUserGroupsResponseMessage Response);
		void GetAllUsersResponseAsync(GetAllUsersResponseMessage Response);
		void GetDifferenceReportResponseAsync(GetDifferenceReportResponseMessage Response);
		void GetExecutedConstructsEventsResponseAsync(GetExecutedConstructsEventsResponseMessage Response);
		void GetFolderContentsResponseAsync(GetFolderContentsResponseMessage Response);
		void GetLicenseKeyInfoResponseAsync(GetLicenseKeyInfoResponseMessage Response);
		void GetLogEventsResponseAsync(GetLogEventsResponseMessage Response);
		void GetRecycleBinContentsResponseAsync(GetRecycleBinContentsResponseMessage Response);
		/// <summary>
		/// Seven report callbacks follow, one per item kind (agent group, agent, process, task,
		/// trigger, user, workflow), each with its own response type, so they cannot share one
		/// handler signature.
		/// </summary>
		void GetReportForAgentGroupResponseAsync(GetReportForAgentGroupResponseMessage Response);
		void GetReportForAgentResponseAsync(GetReportForAgentResponseMessage Response);
		void GetReportForProcessResponseAsync(GetReportForProcessResponseMessage Response);
		void GetReportForTaskResponseAsync(GetReportForTaskResponseMessage Response);
		void GetReportForTriggerResponseAsync(GetReportForTriggerResponseMessage Response);
		void GetReportForUserResponseAsync(GetReportForUserResponseMessage Response);
		void GetReportForWorkflowResponseAsync(GetReportForWorkflowResponseMessage Response);
		void GetSnapshotInfosResponseAsync(GetSnapshotInfosResponseMessage Response);
		void GetSnapshotResponseAsync(GetSnapshotResponseMessage Response);
		void GetTrialLicenseKeyResponseAsync(GetTrialLicenseKeyResponseMessage Response);
		/// <summary>
		/// The only member with no server operation behind it; it takes no message, so no detail of
		/// the disconnection is passed in.
		/// </summary>
		void HandleChannelDisconnection();
		void ImportPackagesResponseAsync(ImportPackagesResponseMessage Response);
		void MigrateFromPreviousToCurrentDataStoreResponseAsync(MigrateFromPreviousToCurrentDataStoreResponseMessage Response);
		/// <summary>
		/// The Modify callbacks run from here to ModifyWorkflowResponseAsync. Object and property
		/// updates are split, for example ModifyAgent versus ModifyAgentProperties, and
		/// ModifyWorkflow versus ModifyWorkflowProperties and ModifyWorkflowItemProperties, each
		/// with its own answer.
		/// </summary>
		void ModifyAgentGroupResponseAsync(ModifyAgentGroupResponseMessage Response);
		void ModifyAgentPropertiesResponseAsync(ModifyAgentPropertiesResponseMessage Response);
		void ModifyAgentResponseAsync(ModifyAgentResponseMessage Response);
		void ModifyApiPermissionsResponseAsync(ModifyApiPermissionsResponseMessage Response);
		void ModifyConstructInfosResponseAsync(ModifyConstructInfosResponseMessage Response);
		void ModifyConstructsResponseAsync(ModifyConstructsResponseMessage Response);
		void ModifyCredentialsResponseAsync(ModifyCredentialsResponseMessage Response);
		void ModifyEventSubscriptionResponseAsync(ModifyEventSubscriptionResponseMessage Response);
		void ModifyFolderResponseAsync(ModifyFolderResponseMessage Response);
		void ModifyItemExclusionsResponseAsync(ModifyItemExclusionsResponseMessage Response);
		void ModifyItemPermissionsResponseAsync(ModifyItemPermissionsResponseMessage Response);
		void ModifyProcessResponseAsync(ModifyProcessResponseMessage Response);
		void ModifyServerPropertiesResponseAsync(ModifyServerPropertiesResponseMessage Response);
		void ModifySystemPermissionsResponseAsync(ModifySystemPermissionsResponseMessage Response);
		void ModifyTaskPropertiesResponseAsync(ModifyTaskPropertiesResponseMessage Response);
		void ModifyTaskResponseAsync(ModifyTaskResponseMessage Response);
		void ModifyTriggerResponseAsync(ModifyTriggerResponseMessage Response);
		void ModifyUserGroupResponseAsync(ModifyUserGroupResponseMessage Response);
		void ModifyUserResponseAsync(ModifyUserResponseMessage Response);
		void ModifyVaultConnectionsResponseAsync(ModifyVaultConnectionsResponseMessage Response);
		void ModifyWorkflowItemPropertiesResponseAsync(ModifyWorkflowItemPropertiesResponseMessage Response);
		void ModifyWorkflowPropertiesResponseAsync(ModifyWorkflowPropertiesResponseMessage Response);
		void ModifyWorkflowResponseAsync(ModifyWorkflowResponseMessage Response);
		void MoveConstructsResponseAsync(MoveConstructsResponseMessage Response);
		/// <summary>
		/// OpenSessionResponseMessage is also what IBPAExecutionClient.OpenSessionResponseAsync
		/// takes, so a change to that message touches both interfaces. In the contract, its request
		/// is one of two sent without a SessionID.
		/// </summary>
		void OpenSessionResponseAsync(OpenSessionResponseMessage Response);
		void PauseWorkflowItemsResponseAsync(PauseWorkflowItemsResponseMessage Response);
		void PauseWorkflowResponseAsync(PauseWorkflowResponseMessage Response);
		void QueryDoTablesExistResponseAsync(QueryDoTablesExistResponseMessage Response);
		void QueryDoesObjectExistResponseAsync(QueryDoesObjectExistResponseMessage Response);
		void QueryMessageQueueResponseAsync(QueryMessageQueueResponseMessage Response);
		void QueryScheduleForecastResponseAsync(QueryScheduleForecastResponseMessage Response);
		void RemoveWorkflowBreakpointResponseAsync(RemoveWorkflowBreakpointResponseMessage Response);
		void RenameConstructResponseAsync(RenameConstructResponseMessage Response);
		void RestoreSnapshotResponseAsync(RestoreSnapshotResponseMessage Response);
		/// <summary>
		/// ResumeFailedWorkflow, ResumeWorkflowItems and ResumeWorkflow are three distinct
		/// operations, each answered through its own callback.
		/// </summary>
		void ResumeFailedWorkflowResponseAsync(ResumeFailedWorkflowResponseMessage Response);
		void ResumeWorkflowItemsResponseAsync(ResumeWorkflowItemsResponseMessage Response);
		void ResumeWorkflowResponseAsync(ResumeWorkflowResponseMessage Response);
		/// <summary>
		/// RunProcesses and RunTasks are plural while RunWorkflow is singular, mirroring the
		/// contract operations RunProcessesRequest, RunTasksRequest and RunWorkflowRequest.
		/// </summary>
		void RunProcessesResponseAsync(RunProcessesResponseMessage Response);
		void RunTasksResponseAsync(RunTasksResponseMessage Response);
		void RunWorkflowResponseAsync(RunWorkflowResponseMessage Response);
		void SearchResponseAsync(SearchResponseMessage Response);
		void StepWorkflowItemResponseAsync(StepWorkflowItemResponseMessage Response);
		/// <summary>
		/// StopAllWorkflows, StopWorkflowItems and StopWorkflows each have their own response type
		/// and callback.
		/// </summary>
		void StopAllWorkflowsResponseAsync(StopAllWorkflowsResponseMessage Response);
		void StopWorkflowItemsResponseAsync(StopWorkflowItemsResponseMessage Response);
		void StopWorkflowsResponseAsync(StopWorkflowsResponseMessage Response);
		void TestConnectionToDataStoreResponseAsync(TestConnectionToDataStoreResponseMessage Response);
		void TrimLoggingTableResponseAsync(TrimLoggingTableResponseMessage Response);
		void TrimRevisionResponseAsync(TrimRevisionResponseMessage Response);
		void UpdateRevisionResponseAsync(UpdateRevisionResponseMessage Response);
		/// <summary>
		/// UpgradeAgentResponseMessage is also the return type of
		/// IBPAExecutionClient.UpgradeAgentRequestAsync, so the agent's reply type and the
		/// console's answer type are one and the same.
		/// </summary>
		void UpgradeAgentResponseAsync(UpgradeAgentResponseMessage Response);
		void ValidateItemPermissionResponseAsync(ValidateItemPermissionResponseMessage Response);
		void ValidateSystemPermissionResponseAsync(ValidateSystemPermissionResponseMessage Response);
	}
}
