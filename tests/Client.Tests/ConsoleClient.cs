/*
 * Serves as the console-side callback target in tests. Each method passes its own name, taken with
 * nameof, and the message it was handed to the inherited Got, with null where a callback carries
 * no message, so a test can look the call up afterwards by that name. No method answers, changes
 * or checks what it receives, and each returns void, unlike AgentClient's command handlers.
 * Responses to the console's own requests make up most of the class; the last four take request
 * messages that the message queue finds by name.
 */
using AutoMate.Messages.WCF;

namespace AutoMate.Communications.Client.Tests
{
	/// <summary>
	/// A console's client implementor that records what reaches it, notifications from the message queue included.
	/// </summary>
	public class ConsoleClient : CallRecorder, IBPAManagementClient
	{
		/// <summary>
		/// The recorded key is the method's own name through nameof, so renaming a callback renames
		/// its key, and any test looking it up by string must follow.
		/// </summary>
		public void AddWorkflowBreakpointResponseAsync(AddWorkflowBreakpointResponseMessage Response) { Got(nameof(AddWorkflowBreakpointResponseAsync), Response); }
		public void ApplyLicenseKeyResponseAsync(ApplyLicenseKeyResponseMessage Response) { Got(nameof(ApplyLicenseKeyResponseAsync), Response); }
		/// <summary>
		/// No message comes with a session close answer, so null is recorded; only the call under
		/// its name can be checked.
		/// </summary>
		public void CloseSessionResponseAsync() { Got(nameof(CloseSessionResponseAsync), null); }
		/// <summary>
		/// Copy, delete, export and move each have their own callback and key, so a wait on one is
		/// never met by another.
		/// </summary>
		public void CopyConstructsResponseAsync(CopyConstructsResponseMessage Response) { Got(nameof(CopyConstructsResponseAsync), Response); }
		public void CreateDatabaseTablesResponseAsync(CreateDatabaseTablesResponseMessage Response) { Got(nameof(CreateDatabaseTablesResponseAsync), Response); }
		public void DeleteConstructsResponseAsync(DeleteConstructsResponseMessage Response) { Got(nameof(DeleteConstructsResponseAsync), Response); }
		/// <summary>
		/// DeleteSnapshotResponseAsync and DeleteSnapshotsResponseAsync differ by one letter but
		/// record under different keys, so a test must name the exact one it expects.
		/// </summary>
		public void DeleteSnapshotResponseAsync(DeleteSnapshotResponseMessage Response) { Got(nameof(DeleteSnapshotResponseAsync), Response); }
		public void DeleteSnapshotsResponseAsync(DeleteSnapshotsResponseMessage Response) { Got(nameof(DeleteSnapshotsResponseAsync), Response); }
		public void ExportConstructsResponseAsync(ExportConstructsResponseMessage Response) { Got(nameof(ExportConstructsResponseAsync), Response); }
		/// <summary>
		/// The GetAll callbacks each record the whole response message as given; nothing here reads
		/// its contents.
		/// </summary>
		public void GetAllAgentGroupsResponseAsync(GetAllAgentGroupsResponseMessage Response) { Got(nameof(GetAllAgentGroupsResponseAsync), Response); }
		public void GetAllAgentsResponseAsync(GetAllAgentsResponseMessage Response) { Got(nameof(GetAllAgentsResponseAsync), Response); }
		public void GetAllConnectedAgentsResponseAsync(GetAllConnectedAgentsResponseMessage Response) { Got(nameof(GetAllConnectedAgentsResponseAsync), Response); }
		public void GetAllFoldersResponseAsync(GetAllFoldersResponseMessage Response) { Got(nameof(GetAllFoldersResponseAsync), Response); }
		public void GetAllRepositoryContentsResponseAsync(GetAllRepositoryContentsResponseMessage Response) { Got(nameof(GetAllRepositoryContentsResponseAsync), Response); }
		public void GetAllRunningProcessesResponseAsync(GetAllRunningProcessesResponseMessage Response) { Got(nameof(GetAllRunningProcessesResponseAsync), Response); }
		public void GetAllRunningTasksResponseAsync(GetAllRunningTasksResponseMessage Response) { Got(nameof(GetAllRunningTasksResponseAsync), Response); }
		public void GetAllRunningWorkflowsResponseAsync(GetAllRunningWorkflowsResponseMessage Response) { Got(nameof(GetAllRunningWorkflowsResponseAsync), Response); }
		public void GetAllUserGroupsResponseAsync(GetAllUserGroupsResponseMessage Response) { Got(nameof(GetAllUserGroupsResponseAsync), Response); }
		public void GetAllUsersResponseAsync(GetAllUsersResponseMessage Response) { Got(nameof(GetAllUsersResponseAsync), Response); }
		/// <summary>
		/// Report and query callbacks store their response as handed over, so any check of their
		/// data has to be made on what was recorded.
		/// </summary>
		public void GetDifferenceReportResponseAsync(GetDifferenceReportResponseMessage Response) { Got(nameof(GetDifferenceReportResponseAsync), Response); }
		public void GetExecutedConstructsEventsResponseAsync(GetExecutedConstructsEventsResponseMessage Response) { Got(nameof(GetExecutedConstructsEventsResponseAsync), Response); }
		public void GetFolderContentsResponseAsync(GetFolderContentsResponseMessage Response) { Got(nameof(GetFolderContentsResponseAsync), Response); }
		public void GetLicenseKeyInfoResponseAsync(GetLicenseKeyInfoResponseMessage Response) { Got(nameof(GetLicenseKeyInfoResponseAsync), Response); }
		public void GetLogEventsResponseAsync(GetLogEventsResponseMessage Response) { Got(nameof(GetLogEventsResponseAsync), Response); }
		public void GetRecycleBinContentsResponseAsync(GetRecycleBinContentsResponseMessage Response) { Got(nameof(GetRecycleBinContentsResponseAsync), Response); }
		/// <summary>
		/// The seven GetReportFor callbacks share no key, so a test waiting on one report cannot be
		/// satisfied by another.
		/// </summary>
		public void GetReportForAgentGroupResponseAsync(GetReportForAgentGroupResponseMessage Response) { Got(nameof(GetReportForAgentGroupResponseAsync), Response); }
		public void GetReportForAgentResponseAsync(GetReportForAgentResponseMessage Response) { Got(nameof(GetReportForAgentResponseAsync), Response); }
		public void GetReportForProcessResponseAsync(GetReportForProcessResponseMessage Response) { Got(nameof(GetReportForProcessResponseAsync), Response); }
		public void GetReportForTaskResponseAsync(GetReportForTaskResponseMessage Response) { Got(nameof(GetReportForTaskResponseAsync), Response); }
		public void GetReportForTriggerResponseAsync(GetReportForTriggerResponseMessage Response) { Got(nameof(GetReportForTriggerResponseAsync), Response); }
		public void GetReportForUserResponseAsync(GetReportForUserResponseMessage Response) { Got(nameof(GetReportForUserResponseAsync), Response); }
		public void GetReportForWorkflowResponseAsync(GetReportForWorkflowResponseMessage Response) { Got(nameof(GetReportForWorkflowResponseAsync), Response); }
		/// <summary>
		/// GetSnapshotInfosResponseAsync and GetSnapshotResponseAsync record separately, like the
		/// delete pair above.
		/// </summary>
		public void GetSnapshotInfosResponseAsync(GetSnapshotInfosResponseMessage Response) { Got(nameof(GetSnapshotInfosResponseAsync), Response); }
		public void GetSnapshotResponseAsync(GetSnapshotResponseMessage Response) { Got(nameof(GetSnapshotResponseAsync), Response); }
		public void GetTrialLicenseKeyResponseAsync(GetTrialLicenseKeyResponseMessage Response) { Got(nameof(GetTrialLicenseKeyResponseAsync), Response); }
		/// <summary>
		/// Takes no message, so the call itself under this name is all a test can wait on when the
		/// channel drops.
		/// </summary>
		public void HandleChannelDisconnection() { Got(nameof(HandleChannelDisconnection), null); }
		public void ImportPackagesResponseAsync(ImportPackagesResponseMessage Response) { Got(nameof(ImportPackagesResponseAsync), Response); }
		/// <summary>
		/// Data store callbacks, like the create, test and migrate ones, only record; whether the
		/// operation worked has to be read from the stored response.
		/// </summary>
		public void MigrateFromPreviousToCurrentDataStoreResponseAsync(MigrateFromPreviousToCurrentDataStoreResponseMessage Response) { Got(nameof(MigrateFromPreviousToCurrentDataStoreResponseAsync), Response); }
		/// <summary>
		/// ModifyAgentGroup, ModifyAgentProperties and ModifyAgent are separate keys even though
		/// their names overlap. The same holds for the workflow, task and other Modify groups
		/// below.
		/// </summary>
		public void ModifyAgentGroupResponseAsync(ModifyAgentGroupResponseMessage Response) { Got(nameof(ModifyAgentGroupResponseAsync), Response); }
		public void ModifyAgentPropertiesResponseAsync(ModifyAgentPropertiesResponseMessage Response) { Got(nameof(ModifyAgentPropertiesResponseAsync), Response); }
		public void ModifyAgentResponseAsync(ModifyAgentResponseMessage Response) { Got(nameof(ModifyAgentResponseAsync), Response); }
		public void ModifyApiPermissionsResponseAsync(ModifyApiPermissionsResponseMessage Response) { Got(nameof(ModifyApiPermissionsResponseAsync), Response); }
		public void ModifyConstructInfosResponseAsync(ModifyConstructInfosResponseMessage Response) { Got(nameof(ModifyConstructInfosResponseAsync), Response); }
		public void ModifyConstructsResponseAsync(ModifyConstructsResponseMessage Response) { Got(nameof(ModifyConstructsResponseAsync), Response); }
		public void ModifyCredentialsResponseAsync(ModifyCredentialsResponseMessage Response) { Got(nameof(ModifyCredentialsResponseAsync), Response); }
		public void ModifyEventSubscriptionResponseAsync(ModifyEventSubscriptionResponseMessage Response) { Got(nameof(ModifyEventSubscriptionResponseAsync), Response); }
		public void ModifyFolderResponseAsync(ModifyFolderResponseMessage Response) { Got(nameof(ModifyFolderResponseAsync), Response); }
		public void ModifyItemExclusionsResponseAsync(ModifyItemExclusionsResponseMessage Response) { Got(nameof(ModifyItemExclusionsResponseAsync), Response); }
		public void ModifyItemPermissionsResponseAsync(ModifyItemPermissionsResponseMessage Response) { Got(nameof(ModifyItemPermissionsResponseAsync), Response); }
		public void ModifyProcessResponseAsync(ModifyProcessResponseMessage Response) { Got(nameof(ModifyProcessResponseAsync), Response); }
		public void ModifyServerPropertiesResponseAsync(ModifyServerPropertiesResponseMessage Response) { Got(nameof(ModifyServerPropertiesResponseAsync), Response); }
		public void ModifySystemPermissionsResponseAsync(ModifySystemPermissionsResponseMessage Response) { Got(nameof(ModifySystemPermissionsResponseAsync), Response); }
		public void ModifyTaskPropertiesResponseAsync(ModifyTaskPropertiesResponseMessage Response) { Got(nameof(ModifyTaskPropertiesResponseAsync), Response); }
		public void ModifyTaskResponseAsync(ModifyTaskResponseMessage Response) { Got(nameof(ModifyTaskResponseAsync), Response); }
		public void ModifyTriggerResponseAsync(ModifyTriggerResponseMessage Response) { Got(nameof(ModifyTriggerResponseAsync), Response); }
		public void ModifyUserGroupResponseAsync(ModifyUserGroupResponseMessage Response) { Got(nameof(ModifyUserGroupResponseAsync), Response); }
		public void ModifyUserResponseAsync(ModifyUserResponseMessage Response) { Got(nameof(ModifyUserResponseAsync), Response); }
		public void ModifyVaultConnectionsResponseAsync(ModifyVaultConnectionsResponseMessage Response) { Got(nameof(ModifyVaultConnectionsResponseAsync), Response); }
		public void ModifyWorkflowItemPropertiesResponseAsync(ModifyWorkflowItemPropertiesResponseMessage Response) { Got(nameof(ModifyWorkflowItemPropertiesResponseAsync), Response); }
		public void ModifyWorkflowPropertiesResponseAsync(ModifyWorkflowPropertiesResponseMessage Response) { Got(nameof(ModifyWorkflowPropertiesResponseAsync), Response); }
		public void ModifyWorkflowResponseAsync(ModifyWorkflowResponseMessage Response) { Got(nameof(ModifyWorkflowResponseAsync), Response); }
		public void MoveConstructsResponseAsync(MoveConstructsResponseMessage Response) { Got(nameof(MoveConstructsResponseAsync), Response); }
		public void OpenSessionResponseAsync(OpenSessionResponseMessage Response) { Got(nameof(OpenSessionResponseAsync), Response); }
		/// <summary>
		/// Pause, resume, step and stop callbacks record under separate keys for a whole workflow
		/// and for its items.
		/// </summary>
		public void PauseWorkflowItemsResponseAsync(PauseWorkflowItemsResponseMessage Response) { Got(nameof(PauseWorkflowItemsResponseAsync), Response); }
		public void PauseWorkflowResponseAsync(PauseWorkflowResponseMessage Response) { Got(nameof(PauseWorkflowResponseAsync), Response); }
		public void QueryDoTablesExistResponseAsync(QueryDoTablesExistResponseMessage Response) { Got(nameof(QueryDoTablesExistResponseAsync), Response); }
		public void QueryDoesObjectExistResponseAsync(QueryDoesObjectExistResponseMessage Response) { Got(nameof(QueryDoesObjectExistResponseAsync), Response); }
		/// <summary>
		/// This callback is only the answer to a query about the message queue; notifications from
		/// the queue itself arrive through the request callbacks at the end.
		/// </summary>
		public void QueryMessageQueueResponseAsync(QueryMessageQueueResponseMessage Response) { Got(nameof(QueryMessageQueueResponseAsync), Response); }
		public void QueryScheduleForecastResponseAsync(QueryScheduleForecastResponseMessage Response) { Got(nameof(QueryScheduleForecastResponseAsync), Response); }
		public void RemoveWorkflowBreakpointResponseAsync(RemoveWorkflowBreakpointResponseMessage Response) { Got(nameof(RemoveWorkflowBreakpointResponseAsync), Response); }
		public void RenameConstructResponseAsync(RenameConstructResponseMessage Response) { Got(nameof(RenameConstructResponseAsync), Response); }
		public void RestoreSnapshotResponseAsync(RestoreSnapshotResponseMessage Response) { Got(nameof(RestoreSnapshotResponseAsync), Response); }
		/// <summary>
		/// ResumeFailedWorkflow, ResumeWorkflowItems and ResumeWorkflow record separately, so each
		/// resume path is checked on its own.
		/// </summary>
		public void ResumeFailedWorkflowResponseAsync(ResumeFailedWorkflowResponseMessage Response) { Got(nameof(ResumeFailedWorkflowResponseAsync), Response); }
		public void ResumeWorkflowItemsResponseAsync(ResumeWorkflowItemsResponseMessage Response) { Got(nameof(ResumeWorkflowItemsResponseAsync), Response); }
		public void ResumeWorkflowResponseAsync(ResumeWorkflowResponseMessage Response) { Got(nameof(ResumeWorkflowResponseAsync), Response); }
		public void RunProcessesResponseAsync(RunProcessesResponseMessage Response) { Got(nameof(RunProcessesResponseAsync), Response); }
		public void RunTasksResponseAsync(RunTasksResponseMessage Response) { Got(nameof(RunTasksResponseAsync), Response); }
		public void RunWorkflowResponseAsync(RunWorkflowResponseMessage Response) { Got(nameof(RunWorkflowResponseAsync), Response); }
		/// <summary>
		/// A search answer is kept whole, results included, for the test to inspect.
		/// </summary>
		public void SearchResponseAsync(SearchResponseMessage Response) { Got(nameof(SearchResponseAsync), Response); }
		public void StepWorkflowItemResponseAsync(StepWorkflowItemResponseMessage Response) { Got(nameof(StepWorkflowItemResponseAsync), Response); }
		/// <summary>
		/// StopAllWorkflows, StopWorkflowItems and StopWorkflows are three keys, so stopping all
		/// workflows is not recorded as stopping several.
		/// </summary>
		public void StopAllWorkflowsResponseAsync(StopAllWorkflowsResponseMessage Response) { Got(nameof(StopAllWorkflowsResponseAsync), Response); }
		public void StopWorkflowItemsResponseAsync(StopWorkflowItemsResponseMessage Response) { Got(nameof(StopWorkflowItemsResponseAsync), Response); }
		public void StopWorkflowsResponseAsync(StopWorkflowsResponseMessage Response) { Got(nameof(StopWorkflowsResponseAsync), Response); }
		public void TestConnectionToDataStoreResponseAsync(TestConnectionToDataStoreResponseMessage Response) { Got(nameof(TestConnectionToDataStoreResponseAsync), Response); }
		public void TrimLoggingTableResponseAsync(TrimLoggingTableResponseMessage Response) { Got(nameof(TrimLoggingTableResponseAsync), Response); }
		public void TrimRevisionResponseAsync(TrimRevisionResponseMessage Response) { Got(nameof(TrimRevisionResponseAsync), Response); }
		public void UpdateRevisionResponseAsync(UpdateRevisionResponseMessage Response) { Got(nameof(UpdateRevisionResponseAsync), Response); }
		/// <summary>
		/// The console only sees the answer to an upgrade here; the upgrade command itself is taken
		/// by AgentClient's UpgradeAgentRequestAsync.
		/// </summary>
		public void UpgradeAgentResponseAsync(UpgradeAgentResponseMessage Response) { Got(nameof(UpgradeAgentResponseAsync), Response); }
		/// <summary>
		/// Both permission checks answer the console through these two callbacks, and the answers
		/// are kept as received.
		/// </summary>
		public void ValidateItemPermissionResponseAsync(ValidateItemPermissionResponseMessage Response) { Got(nameof(ValidateItemPermissionResponseAsync), Response); }
		public void ValidateSystemPermissionResponseAsync(ValidateSystemPermissionResponseMessage Response) { Got(nameof(ValidateSystemPermissionResponseAsync), Response); }

		// reached by the message queue through their names
		public void NotifyOfMetricsReportedRequestAsync(NotifyOfMetricsReportedRequestMessage Message) { Got(nameof(NotifyOfMetricsReportedRequestAsync), Message); }
		/// <summary>
		/// These request handlers return void and send nothing back, unlike AgentClient's handlers
		/// with the same request types, so on the console side they only record.
		/// </summary>
		public void NotifyOfLicenseChangedRequestAsync(NotifyOfLicenseChangedRequestMessage Message) { Got(nameof(NotifyOfLicenseChangedRequestAsync), Message); }
		/// <summary>
		/// CloseSessionRequestAsync and CloseSessionResponseAsync record under different keys; this
		/// one keeps the request message, while the other has none.
		/// </summary>
		public void CloseSessionRequestAsync(CloseSessionRequestMessage Message) { Got(nameof(CloseSessionRequestAsync), Message); }
		/// <summary>
		/// Because the queue finds these methods by name, renaming one or changing its parameter
		/// type still compiles but stops it being reached that way, so a test waiting on it would
		/// time out.
		/// </summary>
		public void RenameAgentRequestAsync(RenameAgentRequestMessage Message) { Got(nameof(RenameAgentRequestAsync), Message); }
	}
}
