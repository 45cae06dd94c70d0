#pragma warning disable 1591

namespace AutoMate.Communications.Client {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="AutoMate.Communications.Client.IBPAManagementServerHTTPServiceContract")]
    public interface IBPAManagementServerHTTPServiceContract {

        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.GetReportForWorkflowResponseMessage GetReportForWorkflowRequest(AutoMate.Messages.WCF.GetReportForWorkflowRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetReportForWorkflowRequest(AutoMate.Messages.WCF.GetReportForWorkflowRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.GetReportForWorkflowResponseMessage EndGetReportForWorkflowRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.GetReportForTriggerResponseMessage GetReportForTriggerRequest(AutoMate.Messages.WCF.GetReportForTriggerRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetReportForTriggerRequest(AutoMate.Messages.WCF.GetReportForTriggerRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.GetReportForTriggerResponseMessage EndGetReportForTriggerRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.GetReportForAgentResponseMessage GetReportForAgentRequest(AutoMate.Messages.WCF.GetReportForAgentRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetReportForAgentRequest(AutoMate.Messages.WCF.GetReportForAgentRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.GetReportForAgentResponseMessage EndGetReportForAgentRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.GetReportForAgentGroupResponseMessage GetReportForAgentGroupRequest(AutoMate.Messages.WCF.GetReportForAgentGroupRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetReportForAgentGroupRequest(AutoMate.Messages.WCF.GetReportForAgentGroupRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.GetReportForAgentGroupResponseMessage EndGetReportForAgentGroupRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.GetReportForUserResponseMessage GetReportForUserRequest(AutoMate.Messages.WCF.GetReportForUserRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetReportForUserRequest(AutoMate.Messages.WCF.GetReportForUserRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.GetReportForUserResponseMessage EndGetReportForUserRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.QueryDoesObjectExistResponseMessage QueryDoesObjectExistRequest(AutoMate.Messages.WCF.QueryDoesObjectExistRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginQueryDoesObjectExistRequest(AutoMate.Messages.WCF.QueryDoesObjectExistRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.QueryDoesObjectExistResponseMessage EndQueryDoesObjectExistRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.TrimLoggingTableResponseMessage TrimLoggingTableRequest(AutoMate.Messages.WCF.TrimLoggingTableRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginTrimLoggingTableRequest(AutoMate.Messages.WCF.TrimLoggingTableRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.TrimLoggingTableResponseMessage EndTrimLoggingTableRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.TrimRevisionResponseMessage TrimRevisionRequest(AutoMate.Messages.WCF.TrimRevisionRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginTrimRevisionRequest(AutoMate.Messages.WCF.TrimRevisionRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.TrimRevisionResponseMessage EndTrimRevisionRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.QueryDoTablesExistResponseMessage QueryDoTablesExistRequest(AutoMate.Messages.WCF.QueryDoTablesExistRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginQueryDoTablesExistRequest(AutoMate.Messages.WCF.QueryDoTablesExistRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.QueryDoTablesExistResponseMessage EndQueryDoTablesExistRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.CreateDatabaseTablesResponseMessage CreateDatabaseTablesRequest(AutoMate.Messages.WCF.CreateDatabaseTablesRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginCreateDatabaseTablesRequest(AutoMate.Messages.WCF.CreateDatabaseTablesRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.CreateDatabaseTablesResponseMessage EndCreateDatabaseTablesRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.MigrateFromPreviousToCurrentDataStoreResponseMessage MigrateFromPreviousToCurrentDataStoreRequest(AutoMate.Messages.WCF.MigrateFromPreviousToCurrentDataStoreRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginMigrateFromPreviousToCurrentDataStoreRequest(AutoMate.Messages.WCF.MigrateFromPreviousToCurrentDataStoreRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.MigrateFromPreviousToCurrentDataStoreResponseMessage EndMigrateFromPreviousToCurrentDataStoreRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.TestConnectionToDataStoreResponseMessage TestConnectionToDataStoreRequest(AutoMate.Messages.WCF.TestConnectionToDataStoreRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginTestConnectionToDataStoreRequest(AutoMate.Messages.WCF.TestConnectionToDataStoreRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.TestConnectionToDataStoreResponseMessage EndTestConnectionToDataStoreRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.ValidateItemPermissionResponseMessage ValidateItemPermissionRequest(AutoMate.Messages.WCF.ValidateItemPermissionRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginValidateItemPermissionRequest(AutoMate.Messages.WCF.ValidateItemPermissionRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.ValidateItemPermissionResponseMessage EndValidateItemPermissionRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.ValidateSystemPermissionResponseMessage ValidateSystemPermissionRequest(AutoMate.Messages.WCF.ValidateSystemPermissionRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginValidateSystemPermissionRequest(AutoMate.Messages.WCF.ValidateSystemPermissionRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.ValidateSystemPermissionResponseMessage EndValidateSystemPermissionRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.QueryScheduleForecastResponseMessage QueryScheduleForecastRequest(AutoMate.Messages.WCF.QueryScheduleForecastRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginQueryScheduleForecastRequest(AutoMate.Messages.WCF.QueryScheduleForecastRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.QueryScheduleForecastResponseMessage EndQueryScheduleForecastRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.QueryMessageQueueResponseMessage QueryMessageQueueRequest(AutoMate.Messages.WCF.QueryMessageQueueRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginQueryMessageQueueRequest(AutoMate.Messages.WCF.QueryMessageQueueRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.QueryMessageQueueResponseMessage EndQueryMessageQueueRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.SearchResponseMessage SearchRequest(AutoMate.Messages.WCF.SearchRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginSearchRequest(AutoMate.Messages.WCF.SearchRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.SearchResponseMessage EndSearchRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.UpgradeAgentResponseMessage UpgradeAgentRequest(AutoMate.Messages.WCF.UpgradeAgentRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginUpgradeAgentRequest(AutoMate.Messages.WCF.UpgradeAgentRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.UpgradeAgentResponseMessage EndUpgradeAgentRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.GetLogEventsResponseMessage GetLogEventsRequest(AutoMate.Messages.WCF.GetLogEventsRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetLogEventsRequest(AutoMate.Messages.WCF.GetLogEventsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.GetLogEventsResponseMessage EndGetLogEventsRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.GetExecutedConstructsEventsResponseMessage GetExecutedConstructsEventsRequest(AutoMate.Messages.WCF.GetExecutedConstructsEventsRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetExecutedConstructsEventsRequest(AutoMate.Messages.WCF.GetExecutedConstructsEventsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.GetExecutedConstructsEventsResponseMessage EndGetExecutedConstructsEventsRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.MoveConstructsResponseMessage MoveConstructsRequest(AutoMate.Messages.WCF.MoveConstructsRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginMoveConstructsRequest(AutoMate.Messages.WCF.MoveConstructsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.MoveConstructsResponseMessage EndMoveConstructsRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.CopyConstructsResponseMessage CopyConstructsRequest(AutoMate.Messages.WCF.CopyConstructsRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginCopyConstructsRequest(AutoMate.Messages.WCF.CopyConstructsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.CopyConstructsResponseMessage EndCopyConstructsRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.RenameConstructResponseMessage RenameConstructRequest(AutoMate.Messages.WCF.RenameConstructRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginRenameConstructRequest(AutoMate.Messages.WCF.RenameConstructRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.RenameConstructResponseMessage EndRenameConstructRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.ModifyConstructInfosResponseMessage ModifyConstructInfosRequest(AutoMate.Messages.WCF.ModifyConstructInfosRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginModifyConstructInfosRequest(AutoMate.Messages.WCF.ModifyConstructInfosRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.ModifyConstructInfosResponseMessage EndModifyConstructInfosRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.ModifyConstructsResponseMessage ModifyConstructsRequest(AutoMate.Messages.WCF.ModifyConstructsRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginModifyConstructsRequest(AutoMate.Messages.WCF.ModifyConstructsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.ModifyConstructsResponseMessage EndModifyConstructsRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.DeleteConstructsResponseMessage DeleteConstructsRequest(AutoMate.Messages.WCF.DeleteConstructsRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginDeleteConstructsRequest(AutoMate.Messages.WCF.DeleteConstructsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.DeleteConstructsResponseMessage EndDeleteConstructsRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.ExportConstructsResponseMessage ExportConstructsRequest(AutoMate.Messages.WCF.ExportConstructsRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginExportConstructsRequest(AutoMate.Messages.WCF.ExportConstructsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.ExportConstructsResponseMessage EndExportConstructsRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.ImportPackagesResponseMessage ImportPackagesRequest(AutoMate.Messages.WCF.ImportPackagesRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginImportPackagesRequest(AutoMate.Messages.WCF.ImportPackagesRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.ImportPackagesResponseMessage EndImportPackagesRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.RunTasksResponseMessage RunTasksRequest(AutoMate.Messages.WCF.RunTasksRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginRunTasksRequest(AutoMate.Messages.WCF.RunTasksRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.RunTasksResponseMessage EndRunTasksRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.RunProcessesResponseMessage RunProcessesRequest(AutoMate.Messages.WCF.RunProcessesRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginRunProcessesRequest(AutoMate.Messages.WCF.RunProcessesRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.RunProcessesResponseMessage EndRunProcessesRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.RunWorkflowResponseMessage RunWorkflowRequest(AutoMate.Messages.WCF.RunWorkflowRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginRunWorkflowRequest(AutoMate.Messages.WCF.RunWorkflowRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.RunWorkflowResponseMessage EndRunWorkflowRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.StopWorkflowsResponseMessage StopWorkflowsRequest(AutoMate.Messages.WCF.StopWorkflowsRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginStopWorkflowsRequest(AutoMate.Messages.WCF.StopWorkflowsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.StopWorkflowsResponseMessage EndStopWorkflowsRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.StopAllWorkflowsResponseMessage StopAllWorkflowsRequest(AutoMate.Messages.WCF.StopAllWorkflowsRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginStopAllWorkflowsRequest(AutoMate.Messages.WCF.StopAllWorkflowsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.StopAllWorkflowsResponseMessage EndStopAllWorkflowsRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.StopWorkflowItemsResponseMessage StopWorkflowItemsRequest(AutoMate.Messages.WCF.StopWorkflowItemsRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginStopWorkflowItemsRequest(AutoMate.Messages.WCF.StopWorkflowItemsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.StopWorkflowItemsResponseMessage EndStopWorkflowItemsRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.PauseWorkflowResponseMessage PauseWorkflowRequest(AutoMate.Messages.WCF.PauseWorkflowRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginPauseWorkflowRequest(AutoMate.Messages.WCF.PauseWorkflowRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.PauseWorkflowResponseMessage EndPauseWorkflowRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.PauseWorkflowItemsResponseMessage PauseWorkflowItemsRequest(AutoMate.Messages.WCF.PauseWorkflowItemsRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginPauseWorkflowItemsRequest(AutoMate.Messages.WCF.PauseWorkflowItemsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.PauseWorkflowItemsResponseMessage EndPauseWorkflowItemsRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.ResumeWorkflowResponseMessage ResumeWorkflowRequest(AutoMate.Messages.WCF.ResumeWorkflowRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginResumeWorkflowRequest(AutoMate.Messages.WCF.ResumeWorkflowRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.ResumeWorkflowResponseMessage EndResumeWorkflowRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.ResumeWorkflowItemsResponseMessage ResumeWorkflowItemsRequest(AutoMate.Messages.WCF.ResumeWorkflowItemsRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginResumeWorkflowItemsRequest(AutoMate.Messages.WCF.ResumeWorkflowItemsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.ResumeWorkflowItemsResponseMessage EndResumeWorkflowItemsRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.StepWorkflowItemResponseMessage StepWorkflowItemRequest(AutoMate.Messages.WCF.StepWorkflowItemRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginStepWorkflowItemRequest(AutoMate.Messages.WCF.StepWorkflowItemRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.StepWorkflowItemResponseMessage EndStepWorkflowItemRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AddWorkflowBreakpointResponseMessage AddWorkflowBreakpointRequest(AutoMate.Messages.WCF.AddWorkflowBreakpointRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginAddWorkflowBreakpointRequest(AutoMate.Messages.WCF.AddWorkflowBreakpointRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AddWorkflowBreakpointResponseMessage EndAddWorkflowBreakpointRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.RemoveWorkflowBreakpointResponseMessage RemoveWorkflowBreakpointRequest(AutoMate.Messages.WCF.RemoveWorkflowBreakpointRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginRemoveWorkflowBreakpointRequest(AutoMate.Messages.WCF.RemoveWorkflowBreakpointRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.RemoveWorkflowBreakpointResponseMessage EndRemoveWorkflowBreakpointRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.ResumeFailedWorkflowResponseMessage ResumeFailedWorkflowRequest(AutoMate.Messages.WCF.ResumeFailedWorkflowRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginResumeFailedWorkflowRequest(AutoMate.Messages.WCF.ResumeFailedWorkflowRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.ResumeFailedWorkflowResponseMessage EndResumeFailedWorkflowRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.GetAllRunningWorkflowsResponseMessage GetAllRunningWorkflowsRequest(AutoMate.Messages.WCF.GetAllRunningWorkflowsRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetAllRunningWorkflowsRequest(AutoMate.Messages.WCF.GetAllRunningWorkflowsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.GetAllRunningWorkflowsResponseMessage EndGetAllRunningWorkflowsRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.GetAllRunningTasksResponseMessage GetAllRunningTasksRequest(AutoMate.Messages.WCF.GetAllRunningTasksRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetAllRunningTasksRequest(AutoMate.Messages.WCF.GetAllRunningTasksRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.GetAllRunningTasksResponseMessage EndGetAllRunningTasksRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.GetAllRunningProcessesResponseMessage GetAllRunningProcessesRequest(AutoMate.Messages.WCF.GetAllRunningProcessesRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetAllRunningProcessesRequest(AutoMate.Messages.WCF.GetAllRunningProcessesRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.GetAllRunningProcessesResponseMessage EndGetAllRunningProcessesRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.ModifyEventSubscriptionResponseMessage ModifyEventSubscriptionRequest(AutoMate.Messages.WCF.ModifyEventSubscriptionRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginModifyEventSubscriptionRequest(AutoMate.Messages.WCF.ModifyEventSubscriptionRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.ModifyEventSubscriptionResponseMessage EndModifyEventSubscriptionRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.GetReportForTaskResponseMessage GetReportForTaskRequest(AutoMate.Messages.WCF.GetReportForTaskRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetReportForTaskRequest(AutoMate.Messages.WCF.GetReportForTaskRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.GetReportForTaskResponseMessage EndGetReportForTaskRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.GetReportForProcessResponseMessage GetReportForProcessRequest(AutoMate.Messages.WCF.GetReportForProcessRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetReportForProcessRequest(AutoMate.Messages.WCF.GetReportForProcessRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.GetReportForProcessResponseMessage EndGetReportForProcessRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.OpenSessionResponseMessage OpenSessionRequest(AutoMate.Messages.WCF.OpenSessionRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginOpenSessionRequest(AutoMate.Messages.WCF.OpenSessionRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.OpenSessionResponseMessage EndOpenSessionRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.CloseSessionResponseMessage CloseSessionRequest(AutoMate.Messages.WCF.CloseSessionRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginCloseSessionRequest(AutoMate.Messages.WCF.CloseSessionRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.CloseSessionResponseMessage EndCloseSessionRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.ModifyCredentialsResponseMessage ModifyCredentialsRequest(AutoMate.Messages.WCF.ModifyCredentialsRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginModifyCredentialsRequest(AutoMate.Messages.WCF.ModifyCredentialsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.ModifyCredentialsResponseMessage EndModifyCredentialsRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.ModifyVaultConnectionsResponseMessage ModifyVaultConnectionsRequest(AutoMate.Messages.WCF.ModifyVaultConnectionsRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginModifyVaultConnectionsRequest(AutoMate.Messages.WCF.ModifyVaultConnectionsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.ModifyVaultConnectionsResponseMessage EndModifyVaultConnectionsRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.ModifyFolderResponseMessage ModifyFolderRequest(AutoMate.Messages.WCF.ModifyFolderRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginModifyFolderRequest(AutoMate.Messages.WCF.ModifyFolderRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.ModifyFolderResponseMessage EndModifyFolderRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.ModifyTaskResponseMessage ModifyTaskRequest(AutoMate.Messages.WCF.ModifyTaskRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginModifyTaskRequest(AutoMate.Messages.WCF.ModifyTaskRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.ModifyTaskResponseMessage EndModifyTaskRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.ModifyTriggerResponseMessage ModifyTriggerRequest(AutoMate.Messages.WCF.ModifyTriggerRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginModifyTriggerRequest(AutoMate.Messages.WCF.ModifyTriggerRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.ModifyTriggerResponseMessage EndModifyTriggerRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.ModifyWorkflowResponseMessage ModifyWorkflowRequest(AutoMate.Messages.WCF.ModifyWorkflowRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginModifyWorkflowRequest(AutoMate.Messages.WCF.ModifyWorkflowRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.ModifyWorkflowResponseMessage EndModifyWorkflowRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.ModifyProcessResponseMessage ModifyProcessRequest(AutoMate.Messages.WCF.ModifyProcessRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginModifyProcessRequest(AutoMate.Messages.WCF.ModifyProcessRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.ModifyProcessResponseMessage EndModifyProcessRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.ModifyAgentResponseMessage ModifyAgentRequest(AutoMate.Messages.WCF.ModifyAgentRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginModifyAgentRequest(AutoMate.Messages.WCF.ModifyAgentRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.ModifyAgentResponseMessage EndModifyAgentRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.ModifyAgentGroupResponseMessage ModifyAgentGroupRequest(AutoMate.Messages.WCF.ModifyAgentGroupRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginModifyAgentGroupRequest(AutoMate.Messages.WCF.ModifyAgentGroupRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.ModifyAgentGroupResponseMessage EndModifyAgentGroupRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.ModifyUserResponseMessage ModifyUserRequest(AutoMate.Messages.WCF.ModifyUserRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginModifyUserRequest(AutoMate.Messages.WCF.ModifyUserRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.ModifyUserResponseMessage EndModifyUserRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.ModifyUserGroupResponseMessage ModifyUserGroupRequest(AutoMate.Messages.WCF.ModifyUserGroupRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginModifyUserGroupRequest(AutoMate.Messages.WCF.ModifyUserGroupRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.ModifyUserGroupResponseMessage EndModifyUserGroupRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.ModifyServerPropertiesResponseMessage ModifyServerPropertiesRequest(AutoMate.Messages.WCF.ModifyServerPropertiesRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginModifyServerPropertiesRequest(AutoMate.Messages.WCF.ModifyServerPropertiesRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.ModifyServerPropertiesResponseMessage EndModifyServerPropertiesRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.ModifyWorkflowPropertiesResponseMessage ModifyWorkflowPropertiesRequest(AutoMate.Messages.WCF.ModifyWorkflowPropertiesRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginModifyWorkflowPropertiesRequest(AutoMate.Messages.WCF.ModifyWorkflowPropertiesRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.ModifyWorkflowPropertiesResponseMessage EndModifyWorkflowPropertiesRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.ModifyTaskPropertiesResponseMessage ModifyTaskPropertiesRequest(AutoMate.Messages.WCF.ModifyTaskPropertiesRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginModifyTaskPropertiesRequest(AutoMate.Messages.WCF.ModifyTaskPropertiesRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.ModifyTaskPropertiesResponseMessage EndModifyTaskPropertiesRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.ModifyAgentPropertiesResponseMessage ModifyAgentPropertiesRequest(AutoMate.Messages.WCF.ModifyAgentPropertiesRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginModifyAgentPropertiesRequest(AutoMate.Messages.WCF.ModifyAgentPropertiesRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.ModifyAgentPropertiesResponseMessage EndModifyAgentPropertiesRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.ModifyWorkflowItemPropertiesResponseMessage ModifyWorkflowItemPropertiesRequest(AutoMate.Messages.WCF.ModifyWorkflowItemPropertiesRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginModifyWorkflowItemPropertiesRequest(AutoMate.Messages.WCF.ModifyWorkflowItemPropertiesRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.ModifyWorkflowItemPropertiesResponseMessage EndModifyWorkflowItemPropertiesRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.ModifyItemExclusionsResponseMessage ModifyItemExclusionsRequest(AutoMate.Messages.WCF.ModifyItemExclusionsRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginModifyItemExclusionsRequest(AutoMate.Messages.WCF.ModifyItemExclusionsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.ModifyItemExclusionsResponseMessage EndModifyItemExclusionsRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.ModifyItemPermissionsResponseMessage ModifyItemPermissionsRequest(AutoMate.Messages.WCF.ModifyItemPermissionsRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginModifyItemPermissionsRequest(AutoMate.Messages.WCF.ModifyItemPermissionsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.ModifyItemPermissionsResponseMessage EndModifyItemPermissionsRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.ModifySystemPermissionsResponseMessage ModifySystemPermissionsRequest(AutoMate.Messages.WCF.ModifySystemPermissionsRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginModifySystemPermissionsRequest(AutoMate.Messages.WCF.ModifySystemPermissionsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.ModifySystemPermissionsResponseMessage EndModifySystemPermissionsRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.ModifyApiPermissionsResponseMessage ModifyApiPermissionsRequest(AutoMate.Messages.WCF.ModifyApiPermissionsRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginModifyApiPermissionsRequest(AutoMate.Messages.WCF.ModifyApiPermissionsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.ModifyApiPermissionsResponseMessage EndModifyApiPermissionsRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.GetAllFoldersResponseMessage GetAllFoldersRequest(AutoMate.Messages.WCF.GetAllFoldersRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetAllFoldersRequest(AutoMate.Messages.WCF.GetAllFoldersRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.GetAllFoldersResponseMessage EndGetAllFoldersRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.GetFolderContentsResponseMessage GetFolderContentsRequest(AutoMate.Messages.WCF.GetFolderContentsRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetFolderContentsRequest(AutoMate.Messages.WCF.GetFolderContentsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.GetFolderContentsResponseMessage EndGetFolderContentsRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.GetAllRepositoryContentsResponseMessage GetAllRepositoryContentsRequest(AutoMate.Messages.WCF.GetAllRepositoryContentsRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetAllRepositoryContentsRequest(AutoMate.Messages.WCF.GetAllRepositoryContentsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.GetAllRepositoryContentsResponseMessage EndGetAllRepositoryContentsRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.GetAllConnectedAgentsResponseMessage GetAllConnectedAgentsRequest(AutoMate.Messages.WCF.GetAllConnectedAgentsRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetAllConnectedAgentsRequest(AutoMate.Messages.WCF.GetAllConnectedAgentsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.GetAllConnectedAgentsResponseMessage EndGetAllConnectedAgentsRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.GetAllAgentsResponseMessage GetAllAgentsRequest(AutoMate.Messages.WCF.GetAllAgentsRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetAllAgentsRequest(AutoMate.Messages.WCF.GetAllAgentsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.GetAllAgentsResponseMessage EndGetAllAgentsRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.GetAllAgentGroupsResponseMessage GetAllAgentGroupsRequest(AutoMate.Messages.WCF.GetAllAgentGroupsRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetAllAgentGroupsRequest(AutoMate.Messages.WCF.GetAllAgentGroupsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.GetAllAgentGroupsResponseMessage EndGetAllAgentGroupsRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.GetAllUsersResponseMessage GetAllUsersRequest(AutoMate.Messages.WCF.GetAllUsersRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetAllUsersRequest(AutoMate.Messages.WCF.GetAllUsersRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.GetAllUsersResponseMessage EndGetAllUsersRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.GetAllUserGroupsResponseMessage GetAllUserGroupsRequest(AutoMate.Messages.WCF.GetAllUserGroupsRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetAllUserGroupsRequest(AutoMate.Messages.WCF.GetAllUserGroupsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.GetAllUserGroupsResponseMessage EndGetAllUserGroupsRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.GetSnapshotInfosResponseMessage GetSnapshotInfosRequest(AutoMate.Messages.WCF.GetSnapshotInfosRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetSnapshotInfosRequest(AutoMate.Messages.WCF.GetSnapshotInfosRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.GetSnapshotInfosResponseMessage EndGetSnapshotInfosRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.GetSnapshotResponseMessage GetSnapshotRequest(AutoMate.Messages.WCF.GetSnapshotRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetSnapshotRequest(AutoMate.Messages.WCF.GetSnapshotRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.GetSnapshotResponseMessage EndGetSnapshotRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.DeleteSnapshotResponseMessage DeleteSnapshotRequest(AutoMate.Messages.WCF.DeleteSnapshotRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.DeleteSnapshotsResponseMessage DeleteSnapshotsRequest(AutoMate.Messages.WCF.DeleteSnapshotsRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginDeleteSnapshotRequest(AutoMate.Messages.WCF.DeleteSnapshotRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginDeleteSnapshotsRequest(AutoMate.Messages.WCF.DeleteSnapshotsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.DeleteSnapshotResponseMessage EndDeleteSnapshotRequest(System.IAsyncResult result);
        
        AutoMate.Messages.WCF.DeleteSnapshotsResponseMessage EndDeleteSnapshotsRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.RestoreSnapshotResponseMessage RestoreSnapshotRequest(AutoMate.Messages.WCF.RestoreSnapshotRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginRestoreSnapshotRequest(AutoMate.Messages.WCF.RestoreSnapshotRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.RestoreSnapshotResponseMessage EndRestoreSnapshotRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.UpdateRevisionResponseMessage UpdateRevisionRequest(AutoMate.Messages.WCF.UpdateRevisionRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginUpdateRevisionRequest(AutoMate.Messages.WCF.UpdateRevisionRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.UpdateRevisionResponseMessage EndUpdateRevisionRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.GetRecycleBinContentsResponseMessage GetRecycleBinContentsRequest(AutoMate.Messages.WCF.GetRecycleBinContentsRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetRecycleBinContentsRequest(AutoMate.Messages.WCF.GetRecycleBinContentsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.GetRecycleBinContentsResponseMessage EndGetRecycleBinContentsRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.GetDifferenceReportResponseMessage GetDifferenceReportRequest(AutoMate.Messages.WCF.GetDifferenceReportRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetDifferenceReportRequest(AutoMate.Messages.WCF.GetDifferenceReportRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.GetDifferenceReportResponseMessage EndGetDifferenceReportRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.ApplyLicenseKeyResponseMessage ApplyLicenseKeyRequest(AutoMate.Messages.WCF.ApplyLicenseKeyRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginApplyLicenseKeyRequest(AutoMate.Messages.WCF.ApplyLicenseKeyRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.ApplyLicenseKeyResponseMessage EndApplyLicenseKeyRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.GetLicenseKeyInfoResponseMessage GetLicenseKeyInfoRequest(AutoMate.Messages.WCF.GetLicenseKeyInfoRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetLicenseKeyInfoRequest(AutoMate.Messages.WCF.GetLicenseKeyInfoRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.GetLicenseKeyInfoResponseMessage EndGetLicenseKeyInfoRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.GetTrialLicenseKeyResponseMessage GetTrialLicenseKeyRequest(AutoMate.Messages.WCF.GetTrialLicenseKeyRequestMessage Request, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetTrialLicenseKeyRequest(AutoMate.Messages.WCF.GetTrialLicenseKeyRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.GetTrialLicenseKeyResponseMessage EndGetTrialLicenseKeyRequest(System.IAsyncResult result);
    }
}
#pragma warning restore 1591
