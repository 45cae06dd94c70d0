#pragma warning disable 1591

namespace AutoMate.Communications.Client {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class BPAManagementServerHTTPServiceContractClient : System.ServiceModel.ClientBase<AutoMate.Communications.Client.IBPAManagementServerHTTPServiceContract>, AutoMate.Communications.Client.IBPAManagementServerHTTPServiceContract {
        
        public BPAManagementServerHTTPServiceContractClient() {
        }
        
        public BPAManagementServerHTTPServiceContractClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public BPAManagementServerHTTPServiceContractClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BPAManagementServerHTTPServiceContractClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BPAManagementServerHTTPServiceContractClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public AutoMate.Messages.WCF.GetReportForWorkflowResponseMessage GetReportForWorkflowRequest(AutoMate.Messages.WCF.GetReportForWorkflowRequestMessage Request, string SessionID) {
            return base.Channel.GetReportForWorkflowRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginGetReportForWorkflowRequest(AutoMate.Messages.WCF.GetReportForWorkflowRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetReportForWorkflowRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.GetReportForWorkflowResponseMessage EndGetReportForWorkflowRequest(System.IAsyncResult result) {
            return base.Channel.EndGetReportForWorkflowRequest(result);
        }
        
        public AutoMate.Messages.WCF.GetReportForTriggerResponseMessage GetReportForTriggerRequest(AutoMate.Messages.WCF.GetReportForTriggerRequestMessage Request, string SessionID) {
            return base.Channel.GetReportForTriggerRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginGetReportForTriggerRequest(AutoMate.Messages.WCF.GetReportForTriggerRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetReportForTriggerRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.GetReportForTriggerResponseMessage EndGetReportForTriggerRequest(System.IAsyncResult result) {
            return base.Channel.EndGetReportForTriggerRequest(result);
        }
        
        public AutoMate.Messages.WCF.GetReportForAgentResponseMessage GetReportForAgentRequest(AutoMate.Messages.WCF.GetReportForAgentRequestMessage Request, string SessionID) {
            return base.Channel.GetReportForAgentRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginGetReportForAgentRequest(AutoMate.Messages.WCF.GetReportForAgentRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetReportForAgentRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.GetReportForAgentResponseMessage EndGetReportForAgentRequest(System.IAsyncResult result) {
            return base.Channel.EndGetReportForAgentRequest(result);
        }
        
        public AutoMate.Messages.WCF.GetReportForAgentGroupResponseMessage GetReportForAgentGroupRequest(AutoMate.Messages.WCF.GetReportForAgentGroupRequestMessage Request, string SessionID) {
            return base.Channel.GetReportForAgentGroupRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginGetReportForAgentGroupRequest(AutoMate.Messages.WCF.GetReportForAgentGroupRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetReportForAgentGroupRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.GetReportForAgentGroupResponseMessage EndGetReportForAgentGroupRequest(System.IAsyncResult result) {
            return base.Channel.EndGetReportForAgentGroupRequest(result);
        }
        
        public AutoMate.Messages.WCF.GetReportForUserResponseMessage GetReportForUserRequest(AutoMate.Messages.WCF.GetReportForUserRequestMessage Request, string SessionID) {
            return base.Channel.GetReportForUserRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginGetReportForUserRequest(AutoMate.Messages.WCF.GetReportForUserRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetReportForUserRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.GetReportForUserResponseMessage EndGetReportForUserRequest(System.IAsyncResult result) {
            return base.Channel.EndGetReportForUserRequest(result);
        }
        
        public AutoMate.Messages.WCF.QueryDoesObjectExistResponseMessage QueryDoesObjectExistRequest(AutoMate.Messages.WCF.QueryDoesObjectExistRequestMessage Request, string SessionID) {
            return base.Channel.QueryDoesObjectExistRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginQueryDoesObjectExistRequest(AutoMate.Messages.WCF.QueryDoesObjectExistRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginQueryDoesObjectExistRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.QueryDoesObjectExistResponseMessage EndQueryDoesObjectExistRequest(System.IAsyncResult result) {
            return base.Channel.EndQueryDoesObjectExistRequest(result);
        }
        
        public AutoMate.Messages.WCF.TrimLoggingTableResponseMessage TrimLoggingTableRequest(AutoMate.Messages.WCF.TrimLoggingTableRequestMessage Request, string SessionID) {
            return base.Channel.TrimLoggingTableRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginTrimLoggingTableRequest(AutoMate.Messages.WCF.TrimLoggingTableRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTrimLoggingTableRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.TrimLoggingTableResponseMessage EndTrimLoggingTableRequest(System.IAsyncResult result) {
            return base.Channel.EndTrimLoggingTableRequest(result);
        }
        
        public AutoMate.Messages.WCF.TrimRevisionResponseMessage TrimRevisionRequest(AutoMate.Messages.WCF.TrimRevisionRequestMessage Request, string SessionID) {
            return base.Channel.TrimRevisionRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginTrimRevisionRequest(AutoMate.Messages.WCF.TrimRevisionRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTrimRevisionRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.TrimRevisionResponseMessage EndTrimRevisionRequest(System.IAsyncResult result) {
            return base.Channel.EndTrimRevisionRequest(result);
        }
        
        public AutoMate.Messages.WCF.QueryDoTablesExistResponseMessage QueryDoTablesExistRequest(AutoMate.Messages.WCF.QueryDoTablesExistRequestMessage Request, string SessionID) {
            return base.Channel.QueryDoTablesExistRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginQueryDoTablesExistRequest(AutoMate.Messages.WCF.QueryDoTablesExistRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginQueryDoTablesExistRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.QueryDoTablesExistResponseMessage EndQueryDoTablesExistRequest(System.IAsyncResult result) {
            return base.Channel.EndQueryDoTablesExistRequest(result);
        }
        
        public AutoMate.Messages.WCF.CreateDatabaseTablesResponseMessage CreateDatabaseTablesRequest(AutoMate.Messages.WCF.CreateDatabaseTablesRequestMessage Request, string SessionID) {
            return base.Channel.CreateDatabaseTablesRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginCreateDatabaseTablesRequest(AutoMate.Messages.WCF.CreateDatabaseTablesRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateDatabaseTablesRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.CreateDatabaseTablesResponseMessage EndCreateDatabaseTablesRequest(System.IAsyncResult result) {
            return base.Channel.EndCreateDatabaseTablesRequest(result);
        }
        
        public AutoMate.Messages.WCF.MigrateFromPreviousToCurrentDataStoreResponseMessage MigrateFromPreviousToCurrentDataStoreRequest(AutoMate.Messages.WCF.MigrateFromPreviousToCurrentDataStoreRequestMessage Request, string SessionID) {
            return base.Channel.MigrateFromPreviousToCurrentDataStoreRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginMigrateFromPreviousToCurrentDataStoreRequest(AutoMate.Messages.WCF.MigrateFromPreviousToCurrentDataStoreRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMigrateFromPreviousToCurrentDataStoreRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.MigrateFromPreviousToCurrentDataStoreResponseMessage EndMigrateFromPreviousToCurrentDataStoreRequest(System.IAsyncResult result) {
            return base.Channel.EndMigrateFromPreviousToCurrentDataStoreRequest(result);
        }
        
        public AutoMate.Messages.WCF.TestConnectionToDataStoreResponseMessage TestConnectionToDataStoreRequest(AutoMate.Messages.WCF.TestConnectionToDataStoreRequestMessage Request, string SessionID) {
            return base.Channel.TestConnectionToDataStoreRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginTestConnectionToDataStoreRequest(AutoMate.Messages.WCF.TestConnectionToDataStoreRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTestConnectionToDataStoreRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.TestConnectionToDataStoreResponseMessage EndTestConnectionToDataStoreRequest(System.IAsyncResult result) {
            return base.Channel.EndTestConnectionToDataStoreRequest(result);
        }
        
        public AutoMate.Messages.WCF.ValidateItemPermissionResponseMessage ValidateItemPermissionRequest(AutoMate.Messages.WCF.ValidateItemPermissionRequestMessage Request, string SessionID) {
            return base.Channel.ValidateItemPermissionRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginValidateItemPermissionRequest(AutoMate.Messages.WCF.ValidateItemPermissionRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateItemPermissionRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.ValidateItemPermissionResponseMessage EndValidateItemPermissionRequest(System.IAsyncResult result) {
            return base.Channel.EndValidateItemPermissionRequest(result);
        }
        
        public AutoMate.Messages.WCF.ValidateSystemPermissionResponseMessage ValidateSystemPermissionRequest(AutoMate.Messages.WCF.ValidateSystemPermissionRequestMessage Request, string SessionID) {
            return base.Channel.ValidateSystemPermissionRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginValidateSystemPermissionRequest(AutoMate.Messages.WCF.ValidateSystemPermissionRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateSystemPermissionRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.ValidateSystemPermissionResponseMessage EndValidateSystemPermissionRequest(System.IAsyncResult result) {
            return base.Channel.EndValidateSystemPermissionRequest(result);
        }
        
        public AutoMate.Messages.WCF.QueryScheduleForecastResponseMessage QueryScheduleForecastRequest(AutoMate.Messages.WCF.QueryScheduleForecastRequestMessage Request, string SessionID) {
            return base.Channel.QueryScheduleForecastRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginQueryScheduleForecastRequest(AutoMate.Messages.WCF.QueryScheduleForecastRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginQueryScheduleForecastRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.QueryScheduleForecastResponseMessage EndQueryScheduleForecastRequest(System.IAsyncResult result) {
            return base.Channel.EndQueryScheduleForecastRequest(result);
        }
        
        public AutoMate.Messages.WCF.QueryMessageQueueResponseMessage QueryMessageQueueRequest(AutoMate.Messages.WCF.QueryMessageQueueRequestMessage Request, string SessionID) {
            return base.Channel.QueryMessageQueueRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginQueryMessageQueueRequest(AutoMate.Messages.WCF.QueryMessageQueueRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginQueryMessageQueueRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.QueryMessageQueueResponseMessage EndQueryMessageQueueRequest(System.IAsyncResult result) {
            return base.Channel.EndQueryMessageQueueRequest(result);
        }
        
        public AutoMate.Messages.WCF.SearchResponseMessage SearchRequest(AutoMate.Messages.WCF.SearchRequestMessage Request, string SessionID) {
            return base.Channel.SearchRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginSearchRequest(AutoMate.Messages.WCF.SearchRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.SearchResponseMessage EndSearchRequest(System.IAsyncResult result) {
            return base.Channel.EndSearchRequest(result);
        }
        
        public AutoMate.Messages.WCF.UpgradeAgentResponseMessage UpgradeAgentRequest(AutoMate.Messages.WCF.UpgradeAgentRequestMessage Request, string SessionID) {
            return base.Channel.UpgradeAgentRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginUpgradeAgentRequest(AutoMate.Messages.WCF.UpgradeAgentRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpgradeAgentRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.UpgradeAgentResponseMessage EndUpgradeAgentRequest(System.IAsyncResult result) {
            return base.Channel.EndUpgradeAgentRequest(result);
        }
        
        public AutoMate.Messages.WCF.GetLogEventsResponseMessage GetLogEventsRequest(AutoMate.Messages.WCF.GetLogEventsRequestMessage Request, string SessionID) {
            return base.Channel.GetLogEventsRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginGetLogEventsRequest(AutoMate.Messages.WCF.GetLogEventsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLogEventsRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.GetLogEventsResponseMessage EndGetLogEventsRequest(System.IAsyncResult result) {
            return base.Channel.EndGetLogEventsRequest(result);
        }
        
        public AutoMate.Messages.WCF.GetExecutedConstructsEventsResponseMessage GetExecutedConstructsEventsRequest(AutoMate.Messages.WCF.GetExecutedConstructsEventsRequestMessage Request, string SessionID) {
            return base.Channel.GetExecutedConstructsEventsRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginGetExecutedConstructsEventsRequest(AutoMate.Messages.WCF.GetExecutedConstructsEventsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetExecutedConstructsEventsRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.GetExecutedConstructsEventsResponseMessage EndGetExecutedConstructsEventsRequest(System.IAsyncResult result) {
            return base.Channel.EndGetExecutedConstructsEventsRequest(result);
        }
        
        public AutoMate.Messages.WCF.MoveConstructsResponseMessage MoveConstructsRequest(AutoMate.Messages.WCF.MoveConstructsRequestMessage Request, string SessionID) {
            return base.Channel.MoveConstructsRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginMoveConstructsRequest(AutoMate.Messages.WCF.MoveConstructsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMoveConstructsRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.MoveConstructsResponseMessage EndMoveConstructsRequest(System.IAsyncResult result) {
            return base.Channel.EndMoveConstructsRequest(result);
        }
        
        public AutoMate.Messages.WCF.CopyConstructsResponseMessage CopyConstructsRequest(AutoMate.Messages.WCF.CopyConstructsRequestMessage Request, string SessionID) {
            return base.Channel.CopyConstructsRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginCopyConstructsRequest(AutoMate.Messages.WCF.CopyConstructsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCopyConstructsRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.CopyConstructsResponseMessage EndCopyConstructsRequest(System.IAsyncResult result) {
            return base.Channel.EndCopyConstructsRequest(result);
        }
        
        public AutoMate.Messages.WCF.RenameConstructResponseMessage RenameConstructRequest(AutoMate.Messages.WCF.RenameConstructRequestMessage Request, string SessionID) {
            return base.Channel.RenameConstructRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginRenameConstructRequest(AutoMate.Messages.WCF.RenameConstructRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRenameConstructRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.RenameConstructResponseMessage EndRenameConstructRequest(System.IAsyncResult result) {
            return base.Channel.EndRenameConstructRequest(result);
        }
        
        public AutoMate.Messages.WCF.ModifyConstructInfosResponseMessage ModifyConstructInfosRequest(AutoMate.Messages.WCF.ModifyConstructInfosRequestMessage Request, string SessionID) {
            return base.Channel.ModifyConstructInfosRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginModifyConstructInfosRequest(AutoMate.Messages.WCF.ModifyConstructInfosRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginModifyConstructInfosRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.ModifyConstructInfosResponseMessage EndModifyConstructInfosRequest(System.IAsyncResult result) {
            return base.Channel.EndModifyConstructInfosRequest(result);
        }
        
        public AutoMate.Messages.WCF.ModifyConstructsResponseMessage ModifyConstructsRequest(AutoMate.Messages.WCF.ModifyConstructsRequestMessage Request, string SessionID) {
            return base.Channel.ModifyConstructsRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginModifyConstructsRequest(AutoMate.Messages.WCF.ModifyConstructsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginModifyConstructsRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.ModifyConstructsResponseMessage EndModifyConstructsRequest(System.IAsyncResult result) {
            return base.Channel.EndModifyConstructsRequest(result);
        }
        
        public AutoMate.Messages.WCF.DeleteConstructsResponseMessage DeleteConstructsRequest(AutoMate.Messages.WCF.DeleteConstructsRequestMessage Request, string SessionID) {
            return base.Channel.DeleteConstructsRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginDeleteConstructsRequest(AutoMate.Messages.WCF.DeleteConstructsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteConstructsRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.DeleteConstructsResponseMessage EndDeleteConstructsRequest(System.IAsyncResult result) {
            return base.Channel.EndDeleteConstructsRequest(result);
        }
        
        public AutoMate.Messages.WCF.ExportConstructsResponseMessage ExportConstructsRequest(AutoMate.Messages.WCF.ExportConstructsRequestMessage Request, string SessionID) {
            return base.Channel.ExportConstructsRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginExportConstructsRequest(AutoMate.Messages.WCF.ExportConstructsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExportConstructsRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.ExportConstructsResponseMessage EndExportConstructsRequest(System.IAsyncResult result) {
            return base.Channel.EndExportConstructsRequest(result);
        }
        
        public AutoMate.Messages.WCF.ImportPackagesResponseMessage ImportPackagesRequest(AutoMate.Messages.WCF.ImportPackagesRequestMessage Request, string SessionID) {
            return base.Channel.ImportPackagesRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginImportPackagesRequest(AutoMate.Messages.WCF.ImportPackagesRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginImportPackagesRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.ImportPackagesResponseMessage EndImportPackagesRequest(System.IAsyncResult result) {
            return base.Channel.EndImportPackagesRequest(result);
        }
        
        public AutoMate.Messages.WCF.RunTasksResponseMessage RunTasksRequest(AutoMate.Messages.WCF.RunTasksRequestMessage Request, string SessionID) {
            return base.Channel.RunTasksRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginRunTasksRequest(AutoMate.Messages.WCF.RunTasksRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRunTasksRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.RunTasksResponseMessage EndRunTasksRequest(System.IAsyncResult result) {
            return base.Channel.EndRunTasksRequest(result);
        }
        
        public AutoMate.Messages.WCF.RunProcessesResponseMessage RunProcessesRequest(AutoMate.Messages.WCF.RunProcessesRequestMessage Request, string SessionID) {
            return base.Channel.RunProcessesRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginRunProcessesRequest(AutoMate.Messages.WCF.RunProcessesRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRunProcessesRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.RunProcessesResponseMessage EndRunProcessesRequest(System.IAsyncResult result) {
            return base.Channel.EndRunProcessesRequest(result);
        }
        
        public AutoMate.Messages.WCF.RunWorkflowResponseMessage RunWorkflowRequest(AutoMate.Messages.WCF.RunWorkflowRequestMessage Request, string SessionID) {
            return base.Channel.RunWorkflowRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginRunWorkflowRequest(AutoMate.Messages.WCF.RunWorkflowRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRunWorkflowRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.RunWorkflowResponseMessage EndRunWorkflowRequest(System.IAsyncResult result) {
            return base.Channel.EndRunWorkflowRequest(result);
        }
        
        public AutoMate.Messages.WCF.StopWorkflowsResponseMessage StopWorkflowsRequest(AutoMate.Messages.WCF.StopWorkflowsRequestMessage Request, string SessionID) {
            return base.Channel.StopWorkflowsRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginStopWorkflowsRequest(AutoMate.Messages.WCF.StopWorkflowsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStopWorkflowsRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.StopWorkflowsResponseMessage EndStopWorkflowsRequest(System.IAsyncResult result) {
            return base.Channel.EndStopWorkflowsRequest(result);
        }
        
        public AutoMate.Messages.WCF.StopAllWorkflowsResponseMessage StopAllWorkflowsRequest(AutoMate.Messages.WCF.StopAllWorkflowsRequestMessage Request, string SessionID) {
            return base.Channel.StopAllWorkflowsRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginStopAllWorkflowsRequest(AutoMate.Messages.WCF.StopAllWorkflowsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStopAllWorkflowsRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.StopAllWorkflowsResponseMessage EndStopAllWorkflowsRequest(System.IAsyncResult result) {
            return base.Channel.EndStopAllWorkflowsRequest(result);
        }
        
        public AutoMate.Messages.WCF.StopWorkflowItemsResponseMessage StopWorkflowItemsRequest(AutoMate.Messages.WCF.StopWorkflowItemsRequestMessage Request, string SessionID) {
            return base.Channel.StopWorkflowItemsRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginStopWorkflowItemsRequest(AutoMate.Messages.WCF.StopWorkflowItemsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStopWorkflowItemsRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.StopWorkflowItemsResponseMessage EndStopWorkflowItemsRequest(System.IAsyncResult result) {
            return base.Channel.EndStopWorkflowItemsRequest(result);
        }
        
        public AutoMate.Messages.WCF.PauseWorkflowResponseMessage PauseWorkflowRequest(AutoMate.Messages.WCF.PauseWorkflowRequestMessage Request, string SessionID) {
            return base.Channel.PauseWorkflowRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginPauseWorkflowRequest(AutoMate.Messages.WCF.PauseWorkflowRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPauseWorkflowRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.PauseWorkflowResponseMessage EndPauseWorkflowRequest(System.IAsyncResult result) {
            return base.Channel.EndPauseWorkflowRequest(result);
        }
        
        public AutoMate.Messages.WCF.PauseWorkflowItemsResponseMessage PauseWorkflowItemsRequest(AutoMate.Messages.WCF.PauseWorkflowItemsRequestMessage Request, string SessionID) {
            return base.Channel.PauseWorkflowItemsRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginPauseWorkflowItemsRequest(AutoMate.Messages.WCF.PauseWorkflowItemsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPauseWorkflowItemsRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.PauseWorkflowItemsResponseMessage EndPauseWorkflowItemsRequest(System.IAsyncResult result) {
            return base.Channel.EndPauseWorkflowItemsRequest(result);
        }
        
        public AutoMate.Messages.WCF.ResumeWorkflowResponseMessage ResumeWorkflowRequest(AutoMate.Messages.WCF.ResumeWorkflowRequestMessage Request, string SessionID) {
            return base.Channel.ResumeWorkflowRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginResumeWorkflowRequest(AutoMate.Messages.WCF.ResumeWorkflowRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginResumeWorkflowRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.ResumeWorkflowResponseMessage EndResumeWorkflowRequest(System.IAsyncResult result) {
            return base.Channel.EndResumeWorkflowRequest(result);
        }
        
        public AutoMate.Messages.WCF.ResumeWorkflowItemsResponseMessage ResumeWorkflowItemsRequest(AutoMate.Messages.WCF.ResumeWorkflowItemsRequestMessage Request, string SessionID) {
            return base.Channel.ResumeWorkflowItemsRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginResumeWorkflowItemsRequest(AutoMate.Messages.WCF.ResumeWorkflowItemsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginResumeWorkflowItemsRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.ResumeWorkflowItemsResponseMessage EndResumeWorkflowItemsRequest(System.IAsyncResult result) {
            return base.Channel.EndResumeWorkflowItemsRequest(result);
        }
        
        public AutoMate.Messages.WCF.StepWorkflowItemResponseMessage StepWorkflowItemRequest(AutoMate.Messages.WCF.StepWorkflowItemRequestMessage Request, string SessionID) {
            return base.Channel.StepWorkflowItemRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginStepWorkflowItemRequest(AutoMate.Messages.WCF.StepWorkflowItemRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStepWorkflowItemRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.StepWorkflowItemResponseMessage EndStepWorkflowItemRequest(System.IAsyncResult result) {
            return base.Channel.EndStepWorkflowItemRequest(result);
        }
        
        public AutoMate.Messages.WCF.AddWorkflowBreakpointResponseMessage AddWorkflowBreakpointRequest(AutoMate.Messages.WCF.AddWorkflowBreakpointRequestMessage Request, string SessionID) {
            return base.Channel.AddWorkflowBreakpointRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginAddWorkflowBreakpointRequest(AutoMate.Messages.WCF.AddWorkflowBreakpointRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddWorkflowBreakpointRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AddWorkflowBreakpointResponseMessage EndAddWorkflowBreakpointRequest(System.IAsyncResult result) {
            return base.Channel.EndAddWorkflowBreakpointRequest(result);
        }
        
        public AutoMate.Messages.WCF.RemoveWorkflowBreakpointResponseMessage RemoveWorkflowBreakpointRequest(AutoMate.Messages.WCF.RemoveWorkflowBreakpointRequestMessage Request, string SessionID) {
            return base.Channel.RemoveWorkflowBreakpointRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginRemoveWorkflowBreakpointRequest(AutoMate.Messages.WCF.RemoveWorkflowBreakpointRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveWorkflowBreakpointRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.RemoveWorkflowBreakpointResponseMessage EndRemoveWorkflowBreakpointRequest(System.IAsyncResult result) {
            return base.Channel.EndRemoveWorkflowBreakpointRequest(result);
        }
        
        public AutoMate.Messages.WCF.ResumeFailedWorkflowResponseMessage ResumeFailedWorkflowRequest(AutoMate.Messages.WCF.ResumeFailedWorkflowRequestMessage Request, string SessionID) {
            return base.Channel.ResumeFailedWorkflowRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginResumeFailedWorkflowRequest(AutoMate.Messages.WCF.ResumeFailedWorkflowRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginResumeFailedWorkflowRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.ResumeFailedWorkflowResponseMessage EndResumeFailedWorkflowRequest(System.IAsyncResult result) {
            return base.Channel.EndResumeFailedWorkflowRequest(result);
        }
        
        public AutoMate.Messages.WCF.GetAllRunningWorkflowsResponseMessage GetAllRunningWorkflowsRequest(AutoMate.Messages.WCF.GetAllRunningWorkflowsRequestMessage Request, string SessionID) {
            return base.Channel.GetAllRunningWorkflowsRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginGetAllRunningWorkflowsRequest(AutoMate.Messages.WCF.GetAllRunningWorkflowsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllRunningWorkflowsRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.GetAllRunningWorkflowsResponseMessage EndGetAllRunningWorkflowsRequest(System.IAsyncResult result) {
            return base.Channel.EndGetAllRunningWorkflowsRequest(result);
        }
        
        public AutoMate.Messages.WCF.GetAllRunningTasksResponseMessage GetAllRunningTasksRequest(AutoMate.Messages.WCF.GetAllRunningTasksRequestMessage Request, string SessionID) {
            return base.Channel.GetAllRunningTasksRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginGetAllRunningTasksRequest(AutoMate.Messages.WCF.GetAllRunningTasksRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllRunningTasksRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.GetAllRunningTasksResponseMessage EndGetAllRunningTasksRequest(System.IAsyncResult result) {
            return base.Channel.EndGetAllRunningTasksRequest(result);
        }
        
        public AutoMate.Messages.WCF.GetAllRunningProcessesResponseMessage GetAllRunningProcessesRequest(AutoMate.Messages.WCF.GetAllRunningProcessesRequestMessage Request, string SessionID) {
            return base.Channel.GetAllRunningProcessesRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginGetAllRunningProcessesRequest(AutoMate.Messages.WCF.GetAllRunningProcessesRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllRunningProcessesRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.GetAllRunningProcessesResponseMessage EndGetAllRunningProcessesRequest(System.IAsyncResult result) {
            return base.Channel.EndGetAllRunningProcessesRequest(result);
        }
        
        public AutoMate.Messages.WCF.ModifyEventSubscriptionResponseMessage ModifyEventSubscriptionRequest(AutoMate.Messages.WCF.ModifyEventSubscriptionRequestMessage Request, string SessionID) {
            return base.Channel.ModifyEventSubscriptionRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginModifyEventSubscriptionRequest(AutoMate.Messages.WCF.ModifyEventSubscriptionRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginModifyEventSubscriptionRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.ModifyEventSubscriptionResponseMessage EndModifyEventSubscriptionRequest(System.IAsyncResult result) {
            return base.Channel.EndModifyEventSubscriptionRequest(result);
        }
        
        public AutoMate.Messages.WCF.GetReportForTaskResponseMessage GetReportForTaskRequest(AutoMate.Messages.WCF.GetReportForTaskRequestMessage Request, string SessionID) {
            return base.Channel.GetReportForTaskRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginGetReportForTaskRequest(AutoMate.Messages.WCF.GetReportForTaskRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetReportForTaskRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.GetReportForTaskResponseMessage EndGetReportForTaskRequest(System.IAsyncResult result) {
            return base.Channel.EndGetReportForTaskRequest(result);
        }
        
        public AutoMate.Messages.WCF.GetReportForProcessResponseMessage GetReportForProcessRequest(AutoMate.Messages.WCF.GetReportForProcessRequestMessage Request, string SessionID) {
            return base.Channel.GetReportForProcessRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginGetReportForProcessRequest(AutoMate.Messages.WCF.GetReportForProcessRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetReportForProcessRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.GetReportForProcessResponseMessage EndGetReportForProcessRequest(System.IAsyncResult result) {
            return base.Channel.EndGetReportForProcessRequest(result);
        }
        
        public AutoMate.Messages.WCF.OpenSessionResponseMessage OpenSessionRequest(AutoMate.Messages.WCF.OpenSessionRequestMessage Request) {
            return base.Channel.OpenSessionRequest(Request);
        }
        
        public System.IAsyncResult BeginOpenSessionRequest(AutoMate.Messages.WCF.OpenSessionRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginOpenSessionRequest(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.OpenSessionResponseMessage EndOpenSessionRequest(System.IAsyncResult result) {
            return base.Channel.EndOpenSessionRequest(result);
        }
        
        public AutoMate.Messages.WCF.CloseSessionResponseMessage CloseSessionRequest(AutoMate.Messages.WCF.CloseSessionRequestMessage Request) {
            return base.Channel.CloseSessionRequest(Request);
        }
        
        public System.IAsyncResult BeginCloseSessionRequest(AutoMate.Messages.WCF.CloseSessionRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCloseSessionRequest(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.CloseSessionResponseMessage EndCloseSessionRequest(System.IAsyncResult result) {
            return base.Channel.EndCloseSessionRequest(result);
        }
        
        public AutoMate.Messages.WCF.ModifyCredentialsResponseMessage ModifyCredentialsRequest(AutoMate.Messages.WCF.ModifyCredentialsRequestMessage Request, string SessionID) {
            return base.Channel.ModifyCredentialsRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginModifyCredentialsRequest(AutoMate.Messages.WCF.ModifyCredentialsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginModifyCredentialsRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.ModifyCredentialsResponseMessage EndModifyCredentialsRequest(System.IAsyncResult result) {
            return base.Channel.EndModifyCredentialsRequest(result);
        }
        
        public AutoMate.Messages.WCF.ModifyVaultConnectionsResponseMessage ModifyVaultConnectionsRequest(AutoMate.Messages.WCF.ModifyVaultConnectionsRequestMessage Request, string SessionID) {
            return base.Channel.ModifyVaultConnectionsRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginModifyVaultConnectionsRequest(AutoMate.Messages.WCF.ModifyVaultConnectionsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginModifyVaultConnectionsRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.ModifyVaultConnectionsResponseMessage EndModifyVaultConnectionsRequest(System.IAsyncResult result) {
            return base.Channel.EndModifyVaultConnectionsRequest(result);
        }
        
        public AutoMate.Messages.WCF.ModifyFolderResponseMessage ModifyFolderRequest(AutoMate.Messages.WCF.ModifyFolderRequestMessage Request, string SessionID) {
            return base.Channel.ModifyFolderRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginModifyFolderRequest(AutoMate.Messages.WCF.ModifyFolderRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginModifyFolderRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.ModifyFolderResponseMessage EndModifyFolderRequest(System.IAsyncResult result) {
            return base.Channel.EndModifyFolderRequest(result);
        }
        
        public AutoMate.Messages.WCF.ModifyTaskResponseMessage ModifyTaskRequest(AutoMate.Messages.WCF.ModifyTaskRequestMessage Request, string SessionID) {
            return base.Channel.ModifyTaskRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginModifyTaskRequest(AutoMate.Messages.WCF.ModifyTaskRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginModifyTaskRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.ModifyTaskResponseMessage EndModifyTaskRequest(System.IAsyncResult result) {
            return base.Channel.EndModifyTaskRequest(result);
        }
        
        public AutoMate.Messages.WCF.ModifyTriggerResponseMessage ModifyTriggerRequest(AutoMate.Messages.WCF.ModifyTriggerRequestMessage Request, string SessionID) {
            return base.Channel.ModifyTriggerRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginModifyTriggerRequest(AutoMate.Messages.WCF.ModifyTriggerRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginModifyTriggerRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.ModifyTriggerResponseMessage EndModifyTriggerRequest(System.IAsyncResult result) {
            return base.Channel.EndModifyTriggerRequest(result);
        }
        
        public AutoMate.Messages.WCF.ModifyWorkflowResponseMessage ModifyWorkflowRequest(AutoMate.Messages.WCF.ModifyWorkflowRequestMessage Request, string SessionID) {
            return base.Channel.ModifyWorkflowRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginModifyWorkflowRequest(AutoMate.Messages.WCF.ModifyWorkflowRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginModifyWorkflowRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.ModifyWorkflowResponseMessage EndModifyWorkflowRequest(System.IAsyncResult result) {
            return base.Channel.EndModifyWorkflowRequest(result);
        }
        
        public AutoMate.Messages.WCF.ModifyProcessResponseMessage ModifyProcessRequest(AutoMate.Messages.WCF.ModifyProcessRequestMessage Request, string SessionID) {
            return base.Channel.ModifyProcessRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginModifyProcessRequest(AutoMate.Messages.WCF.ModifyProcessRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginModifyProcessRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.ModifyProcessResponseMessage EndModifyProcessRequest(System.IAsyncResult result) {
            return base.Channel.EndModifyProcessRequest(result);
        }
        
        public AutoMate.Messages.WCF.ModifyAgentResponseMessage ModifyAgentRequest(AutoMate.Messages.WCF.ModifyAgentRequestMessage Request, string SessionID) {
            return base.Channel.ModifyAgentRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginModifyAgentRequest(AutoMate.Messages.WCF.ModifyAgentRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginModifyAgentRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.ModifyAgentResponseMessage EndModifyAgentRequest(System.IAsyncResult result) {
            return base.Channel.EndModifyAgentRequest(result);
        }
        
        public AutoMate.Messages.WCF.ModifyAgentGroupResponseMessage ModifyAgentGroupRequest(AutoMate.Messages.WCF.ModifyAgentGroupRequestMessage Request, string SessionID) {
            return base.Channel.ModifyAgentGroupRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginModifyAgentGroupRequest(AutoMate.Messages.WCF.ModifyAgentGroupRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginModifyAgentGroupRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.ModifyAgentGroupResponseMessage EndModifyAgentGroupRequest(System.IAsyncResult result) {
            return base.Channel.EndModifyAgentGroupRequest(result);
        }
        
        public AutoMate.Messages.WCF.ModifyUserResponseMessage ModifyUserRequest(AutoMate.Messages.WCF.ModifyUserRequestMessage Request, string SessionID) {
            return base.Channel.ModifyUserRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginModifyUserRequest(AutoMate.Messages.WCF.ModifyUserRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginModifyUserRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.ModifyUserResponseMessage EndModifyUserRequest(System.IAsyncResult result) {
            return base.Channel.EndModifyUserRequest(result);
        }
        
        public AutoMate.Messages.WCF.ModifyUserGroupResponseMessage ModifyUserGroupRequest(AutoMate.Messages.WCF.ModifyUserGroupRequestMessage Request, string SessionID) {
            return base.Channel.ModifyUserGroupRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginModifyUserGroupRequest(AutoMate.Messages.WCF.ModifyUserGroupRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginModifyUserGroupRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.ModifyUserGroupResponseMessage EndModifyUserGroupRequest(System.IAsyncResult result) {
            return base.Channel.EndModifyUserGroupRequest(result);
        }
        
        public AutoMate.Messages.WCF.ModifyServerPropertiesResponseMessage ModifyServerPropertiesRequest(AutoMate.Messages.WCF.ModifyServerPropertiesRequestMessage Request, string SessionID) {
            return base.Channel.ModifyServerPropertiesRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginModifyServerPropertiesRequest(AutoMate.Messages.WCF.ModifyServerPropertiesRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginModifyServerPropertiesRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.ModifyServerPropertiesResponseMessage EndModifyServerPropertiesRequest(System.IAsyncResult result) {
            return base.Channel.EndModifyServerPropertiesRequest(result);
        }
        
        public AutoMate.Messages.WCF.ModifyWorkflowPropertiesResponseMessage ModifyWorkflowPropertiesRequest(AutoMate.Messages.WCF.ModifyWorkflowPropertiesRequestMessage Request, string SessionID) {
            return base.Channel.ModifyWorkflowPropertiesRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginModifyWorkflowPropertiesRequest(AutoMate.Messages.WCF.ModifyWorkflowPropertiesRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginModifyWorkflowPropertiesRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.ModifyWorkflowPropertiesResponseMessage EndModifyWorkflowPropertiesRequest(System.IAsyncResult result) {
            return base.Channel.EndModifyWorkflowPropertiesRequest(result);
        }
        
        public AutoMate.Messages.WCF.ModifyTaskPropertiesResponseMessage ModifyTaskPropertiesRequest(AutoMate.Messages.WCF.ModifyTaskPropertiesRequestMessage Request, string SessionID) {
            return base.Channel.ModifyTaskPropertiesRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginModifyTaskPropertiesRequest(AutoMate.Messages.WCF.ModifyTaskPropertiesRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginModifyTaskPropertiesRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.ModifyTaskPropertiesResponseMessage EndModifyTaskPropertiesRequest(System.IAsyncResult result) {
            return base.Channel.EndModifyTaskPropertiesRequest(result);
        }
        
        public AutoMate.Messages.WCF.ModifyAgentPropertiesResponseMessage ModifyAgentPropertiesRequest(AutoMate.Messages.WCF.ModifyAgentPropertiesRequestMessage Request, string SessionID) {
            return base.Channel.ModifyAgentPropertiesRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginModifyAgentPropertiesRequest(AutoMate.Messages.WCF.ModifyAgentPropertiesRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginModifyAgentPropertiesRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.ModifyAgentPropertiesResponseMessage EndModifyAgentPropertiesRequest(System.IAsyncResult result) {
            return base.Channel.EndModifyAgentPropertiesRequest(result);
        }
        
        public AutoMate.Messages.WCF.ModifyWorkflowItemPropertiesResponseMessage ModifyWorkflowItemPropertiesRequest(AutoMate.Messages.WCF.ModifyWorkflowItemPropertiesRequestMessage Request, string SessionID) {
            return base.Channel.ModifyWorkflowItemPropertiesRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginModifyWorkflowItemPropertiesRequest(AutoMate.Messages.WCF.ModifyWorkflowItemPropertiesRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginModifyWorkflowItemPropertiesRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.ModifyWorkflowItemPropertiesResponseMessage EndModifyWorkflowItemPropertiesRequest(System.IAsyncResult result) {
            return base.Channel.EndModifyWorkflowItemPropertiesRequest(result);
        }
        
        public AutoMate.Messages.WCF.ModifyItemExclusionsResponseMessage ModifyItemExclusionsRequest(AutoMate.Messages.WCF.ModifyItemExclusionsRequestMessage Request, string SessionID) {
            return base.Channel.ModifyItemExclusionsRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginModifyItemExclusionsRequest(AutoMate.Messages.WCF.ModifyItemExclusionsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginModifyItemExclusionsRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.ModifyItemExclusionsResponseMessage EndModifyItemExclusionsRequest(System.IAsyncResult result) {
            return base.Channel.EndModifyItemExclusionsRequest(result);
        }
        
        public AutoMate.Messages.WCF.ModifyItemPermissionsResponseMessage ModifyItemPermissionsRequest(AutoMate.Messages.WCF.ModifyItemPermissionsRequestMessage Request, string SessionID) {
            return base.Channel.ModifyItemPermissionsRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginModifyItemPermissionsRequest(AutoMate.Messages.WCF.ModifyItemPermissionsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginModifyItemPermissionsRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.ModifyItemPermissionsResponseMessage EndModifyItemPermissionsRequest(System.IAsyncResult result) {
            return base.Channel.EndModifyItemPermissionsRequest(result);
        }
        
        public AutoMate.Messages.WCF.ModifySystemPermissionsResponseMessage ModifySystemPermissionsRequest(AutoMate.Messages.WCF.ModifySystemPermissionsRequestMessage Request, string SessionID) {
            return base.Channel.ModifySystemPermissionsRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginModifySystemPermissionsRequest(AutoMate.Messages.WCF.ModifySystemPermissionsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginModifySystemPermissionsRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.ModifySystemPermissionsResponseMessage EndModifySystemPermissionsRequest(System.IAsyncResult result) {
            return base.Channel.EndModifySystemPermissionsRequest(result);
        }
        
        public AutoMate.Messages.WCF.ModifyApiPermissionsResponseMessage ModifyApiPermissionsRequest(AutoMate.Messages.WCF.ModifyApiPermissionsRequestMessage Request, string SessionID) {
            return base.Channel.ModifyApiPermissionsRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginModifyApiPermissionsRequest(AutoMate.Messages.WCF.ModifyApiPermissionsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginModifyApiPermissionsRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.ModifyApiPermissionsResponseMessage EndModifyApiPermissionsRequest(System.IAsyncResult result) {
            return base.Channel.EndModifyApiPermissionsRequest(result);
        }
        
        public AutoMate.Messages.WCF.GetAllFoldersResponseMessage GetAllFoldersRequest(AutoMate.Messages.WCF.GetAllFoldersRequestMessage Request, string SessionID) {
            return base.Channel.GetAllFoldersRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginGetAllFoldersRequest(AutoMate.Messages.WCF.GetAllFoldersRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllFoldersRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.GetAllFoldersResponseMessage EndGetAllFoldersRequest(System.IAsyncResult result) {
            return base.Channel.EndGetAllFoldersRequest(result);
        }
        
        public AutoMate.Messages.WCF.GetFolderContentsResponseMessage GetFolderContentsRequest(AutoMate.Messages.WCF.GetFolderContentsRequestMessage Request, string SessionID) {
            return base.Channel.GetFolderContentsRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginGetFolderContentsRequest(AutoMate.Messages.WCF.GetFolderContentsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderContentsRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.GetFolderContentsResponseMessage EndGetFolderContentsRequest(System.IAsyncResult result) {
            return base.Channel.EndGetFolderContentsRequest(result);
        }
        
        public AutoMate.Messages.WCF.GetAllRepositoryContentsResponseMessage GetAllRepositoryContentsRequest(AutoMate.Messages.WCF.GetAllRepositoryContentsRequestMessage Request, string SessionID) {
            return base.Channel.GetAllRepositoryContentsRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginGetAllRepositoryContentsRequest(AutoMate.Messages.WCF.GetAllRepositoryContentsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllRepositoryContentsRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.GetAllRepositoryContentsResponseMessage EndGetAllRepositoryContentsRequest(System.IAsyncResult result) {
            return base.Channel.EndGetAllRepositoryContentsRequest(result);
        }
        
        public AutoMate.Messages.WCF.GetAllConnectedAgentsResponseMessage GetAllConnectedAgentsRequest(AutoMate.Messages.WCF.GetAllConnectedAgentsRequestMessage Request, string SessionID) {
            return base.Channel.GetAllConnectedAgentsRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginGetAllConnectedAgentsRequest(AutoMate.Messages.WCF.GetAllConnectedAgentsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllConnectedAgentsRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.GetAllConnectedAgentsResponseMessage EndGetAllConnectedAgentsRequest(System.IAsyncResult result) {
            return base.Channel.EndGetAllConnectedAgentsRequest(result);
        }
        
        public AutoMate.Messages.WCF.GetAllAgentsResponseMessage GetAllAgentsRequest(AutoMate.Messages.WCF.GetAllAgentsRequestMessage Request, string SessionID) {
            return base.Channel.GetAllAgentsRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginGetAllAgentsRequest(AutoMate.Messages.WCF.GetAllAgentsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllAgentsRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.GetAllAgentsResponseMessage EndGetAllAgentsRequest(System.IAsyncResult result) {
            return base.Channel.EndGetAllAgentsRequest(result);
        }
        
        public AutoMate.Messages.WCF.GetAllAgentGroupsResponseMessage GetAllAgentGroupsRequest(AutoMate.Messages.WCF.GetAllAgentGroupsRequestMessage Request, string SessionID) {
            return base.Channel.GetAllAgentGroupsRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginGetAllAgentGroupsRequest(AutoMate.Messages.WCF.GetAllAgentGroupsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllAgentGroupsRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.GetAllAgentGroupsResponseMessage EndGetAllAgentGroupsRequest(System.IAsyncResult result) {
            return base.Channel.EndGetAllAgentGroupsRequest(result);
        }
        
        public AutoMate.Messages.WCF.GetAllUsersResponseMessage GetAllUsersRequest(AutoMate.Messages.WCF.GetAllUsersRequestMessage Request, string SessionID) {
            return base.Channel.GetAllUsersRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginGetAllUsersRequest(AutoMate.Messages.WCF.GetAllUsersRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.GetAllUsersResponseMessage EndGetAllUsersRequest(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersRequest(result);
        }
        
        public AutoMate.Messages.WCF.GetAllUserGroupsResponseMessage GetAllUserGroupsRequest(AutoMate.Messages.WCF.GetAllUserGroupsRequestMessage Request, string SessionID) {
            return base.Channel.GetAllUserGroupsRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginGetAllUserGroupsRequest(AutoMate.Messages.WCF.GetAllUserGroupsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUserGroupsRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.GetAllUserGroupsResponseMessage EndGetAllUserGroupsRequest(System.IAsyncResult result) {
            return base.Channel.EndGetAllUserGroupsRequest(result);
        }
        
        public AutoMate.Messages.WCF.GetSnapshotInfosResponseMessage GetSnapshotInfosRequest(AutoMate.Messages.WCF.GetSnapshotInfosRequestMessage Request, string SessionID) {
            return base.Channel.GetSnapshotInfosRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginGetSnapshotInfosRequest(AutoMate.Messages.WCF.GetSnapshotInfosRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSnapshotInfosRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.GetSnapshotInfosResponseMessage EndGetSnapshotInfosRequest(System.IAsyncResult result) {
            return base.Channel.EndGetSnapshotInfosRequest(result);
        }
        
        public AutoMate.Messages.WCF.GetSnapshotResponseMessage GetSnapshotRequest(AutoMate.Messages.WCF.GetSnapshotRequestMessage Request, string SessionID) {
            return base.Channel.GetSnapshotRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginGetSnapshotRequest(AutoMate.Messages.WCF.GetSnapshotRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSnapshotRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.GetSnapshotResponseMessage EndGetSnapshotRequest(System.IAsyncResult result) {
            return base.Channel.EndGetSnapshotRequest(result);
        }
        
        public AutoMate.Messages.WCF.DeleteSnapshotResponseMessage DeleteSnapshotRequest(AutoMate.Messages.WCF.DeleteSnapshotRequestMessage Request, string SessionID) {
            return base.Channel.DeleteSnapshotRequest(Request, SessionID);
        }
        
        public AutoMate.Messages.WCF.DeleteSnapshotsResponseMessage DeleteSnapshotsRequest(AutoMate.Messages.WCF.DeleteSnapshotsRequestMessage Request, string SessionID) {
            return base.Channel.DeleteSnapshotsRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginDeleteSnapshotRequest(AutoMate.Messages.WCF.DeleteSnapshotRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteSnapshotRequest(Request, SessionID, callback, asyncState);
        }
        
        public System.IAsyncResult BeginDeleteSnapshotsRequest(AutoMate.Messages.WCF.DeleteSnapshotsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteSnapshotsRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.DeleteSnapshotResponseMessage EndDeleteSnapshotRequest(System.IAsyncResult result) {
            return base.Channel.EndDeleteSnapshotRequest(result);
        }
        
        public AutoMate.Messages.WCF.DeleteSnapshotsResponseMessage EndDeleteSnapshotsRequest(System.IAsyncResult result) {
            return base.Channel.EndDeleteSnapshotsRequest(result);
        }
        
        public AutoMate.Messages.WCF.RestoreSnapshotResponseMessage RestoreSnapshotRequest(AutoMate.Messages.WCF.RestoreSnapshotRequestMessage Request, string SessionID) {
            return base.Channel.RestoreSnapshotRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginRestoreSnapshotRequest(AutoMate.Messages.WCF.RestoreSnapshotRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRestoreSnapshotRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.RestoreSnapshotResponseMessage EndRestoreSnapshotRequest(System.IAsyncResult result) {
            return base.Channel.EndRestoreSnapshotRequest(result);
        }
        
        public AutoMate.Messages.WCF.UpdateRevisionResponseMessage UpdateRevisionRequest(AutoMate.Messages.WCF.UpdateRevisionRequestMessage Request, string SessionID) {
            return base.Channel.UpdateRevisionRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginUpdateRevisionRequest(AutoMate.Messages.WCF.UpdateRevisionRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateRevisionRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.UpdateRevisionResponseMessage EndUpdateRevisionRequest(System.IAsyncResult result) {
            return base.Channel.EndUpdateRevisionRequest(result);
        }
        
        public AutoMate.Messages.WCF.GetRecycleBinContentsResponseMessage GetRecycleBinContentsRequest(AutoMate.Messages.WCF.GetRecycleBinContentsRequestMessage Request, string SessionID) {
            return base.Channel.GetRecycleBinContentsRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginGetRecycleBinContentsRequest(AutoMate.Messages.WCF.GetRecycleBinContentsRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRecycleBinContentsRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.GetRecycleBinContentsResponseMessage EndGetRecycleBinContentsRequest(System.IAsyncResult result) {
            return base.Channel.EndGetRecycleBinContentsRequest(result);
        }
        
        public AutoMate.Messages.WCF.GetDifferenceReportResponseMessage GetDifferenceReportRequest(AutoMate.Messages.WCF.GetDifferenceReportRequestMessage Request, string SessionID) {
            return base.Channel.GetDifferenceReportRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginGetDifferenceReportRequest(AutoMate.Messages.WCF.GetDifferenceReportRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDifferenceReportRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.GetDifferenceReportResponseMessage EndGetDifferenceReportRequest(System.IAsyncResult result) {
            return base.Channel.EndGetDifferenceReportRequest(result);
        }
        
        public AutoMate.Messages.WCF.ApplyLicenseKeyResponseMessage ApplyLicenseKeyRequest(AutoMate.Messages.WCF.ApplyLicenseKeyRequestMessage Request, string SessionID) {
            return base.Channel.ApplyLicenseKeyRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginApplyLicenseKeyRequest(AutoMate.Messages.WCF.ApplyLicenseKeyRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginApplyLicenseKeyRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.ApplyLicenseKeyResponseMessage EndApplyLicenseKeyRequest(System.IAsyncResult result) {
            return base.Channel.EndApplyLicenseKeyRequest(result);
        }
        
        public AutoMate.Messages.WCF.GetLicenseKeyInfoResponseMessage GetLicenseKeyInfoRequest(AutoMate.Messages.WCF.GetLicenseKeyInfoRequestMessage Request, string SessionID) {
            return base.Channel.GetLicenseKeyInfoRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginGetLicenseKeyInfoRequest(AutoMate.Messages.WCF.GetLicenseKeyInfoRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLicenseKeyInfoRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.GetLicenseKeyInfoResponseMessage EndGetLicenseKeyInfoRequest(System.IAsyncResult result) {
            return base.Channel.EndGetLicenseKeyInfoRequest(result);
        }
        
        public AutoMate.Messages.WCF.GetTrialLicenseKeyResponseMessage GetTrialLicenseKeyRequest(AutoMate.Messages.WCF.GetTrialLicenseKeyRequestMessage Request, string SessionID) {
            return base.Channel.GetTrialLicenseKeyRequest(Request, SessionID);
        }
        
        public System.IAsyncResult BeginGetTrialLicenseKeyRequest(AutoMate.Messages.WCF.GetTrialLicenseKeyRequestMessage Request, string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTrialLicenseKeyRequest(Request, SessionID, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.GetTrialLicenseKeyResponseMessage EndGetTrialLicenseKeyRequest(System.IAsyncResult result) {
            return base.Channel.EndGetTrialLicenseKeyRequest(result);
        }
    }
}
#pragma warning restore 1591
