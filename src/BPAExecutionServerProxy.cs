/*
 * Connects an agent host to a remote execution server over HTTP or HTTPS with JSON bodies,
 * relaying server requests to an IBPAExecutionClient and posting its answers back. Open pings the
 * plain endpoint, falls back to HTTPS, and sets ProxyState to Opened. OpenSessionRequest then
 * stores the session ID and starts the channel-state timer and a polling thread that fetches
 * queued messages about once a second and hands recognised ones to handlers on the thread pool.
 * Calls other than the pings go through CallExecutionServer, whose failures feed HandleHttpFault,
 * which marks the proxy Faulted after sustained errors. A metrics timer posts machine metrics and
 * batched step-log entries, and Shutdown stops each piece in turn.
 */
#define DEBUG

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;

namespace AutoMate.Communications.Client
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Net.Security;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization.Json;
    using System.ServiceModel;
    using System.Text;
    using System.Reflection;
    using System.Security.Cryptography.X509Certificates;
    using System.Threading;
    using System.Threading.Tasks;
    using AutoMate.Messages.WCF;
    using AutoMate.Constructs.v11;
    using AutoMate.Utilities.v11;
    using System.Runtime.CompilerServices;
    using System.Diagnostics;


    #region Client agent declarations
    // COM-visible with an auto-dual interface so COM hosts can create the proxy and call its
    // public members directly. The WCF callback behaviour allows multiple concurrent calls and
    // does not marshal them onto a synchronization context, which matches the way the polling loop
    // dispatches messages onto thread-pool tasks in parallel.
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    [Guid("050D70CB-4D3F-4C79-BCD5-E791807BB0A9")]
    [CallbackBehavior(
        ConcurrencyMode = ConcurrencyMode.Multiple,
        UseSynchronizationContext = false)]
    #endregion
    public class BPAExecutionServerProxy : IDisposable
    {
        #region constants
        private const int FIFTYFIVE_MINUTES = 3300000;
        /// <summary>
        /// Added to Port to get the HTTPS port used by OpenWithSecurity; for example Port 8000
        /// gives an https URL on port 8015.
        /// </summary>
        private const int SSL_OFFSET = 15;
        private const int HEARTBEAT_PERIOD = 15000;
        /// <summary>
        /// Due time in milliseconds for the one-shot channel-state timer; HandleChannelStateTimer
        /// re-arms it with this delay while the state is Opening or Opened, so checks are about 5
        /// seconds apart.
        /// </summary>
        private const int CONNECTION_CHECK_PERIOD = 5000;
        /// <summary>
        /// Due time in milliseconds for the one-shot metrics timer; it is re-armed at the end of
        /// HandleMetricsTimer, so the 2-second gap is measured from the end of one run to the start
        /// of the next.
        /// </summary>
        private const int METRICS_CHECK_PERIOD = 2000;
        private const int AGENT_HEALTH_CHECK_PERIOD = 300;
        /// <summary>
        /// Timeout in milliseconds for the ping requests in the Open methods; a server that does
        /// not answer in 4 seconds makes GetResponse throw, which drives Open to its HTTPS fallback
        /// or to failure.
        /// </summary>
        private const int URL_VALIDATION_TIMEOUT = 4000;
        /// <summary>
        /// Sleep before each poll in ProcessAgentMessages, so polls are spaced by one second plus
        /// however long the request itself takes.
        /// </summary>
        private const int HTTP_CALL_INTERVAL = 1000;
        /// <summary>
        /// Minimum count of consecutive failed calls before HandleHttpFault may mark the proxy
        /// Faulted; the count must also have been rising for longer than FAULT_TIME_THRESHOLD
        /// seconds.
        /// </summary>
        private const int HTTP_FAULT_THRESHOLD = 10;
        private const int FAULT_TIME_THRESHOLD = 10; // must have an increasing error count for at least 10 seconds
        private const int FINAL_SEND_TIMEOUT = 60;
        private const int INITIAL_OPEN_TIMEOUT = 5;
        /// <summary>
        /// Looked up in the executable's directory by Open; when the file exists its whole text is
        /// parsed as an integer into INITIAL_SEND_TIMEOUT, and a missing or unparsable file leaves
        /// the field at its default.
        /// </summary>
        private const string INITIAL_SEND_TIMEOUT_INPUTFILENAME = "AGENT_Config_InitalSendTimeout.xml";
        #endregion

        #region ctors & dtors
        /// <summary>
        /// Sets up process-wide networking and threading, creates both timers disabled, wires the
        /// step-log reader, and starts only the reader and the metrics timer; the channel-state
        /// timer and polling thread wait for OpenSessionRequest.
        /// </summary>
        public BPAExecutionServerProxy()
        {
            // Raises the priority of the whole host process, not only of this object's threads.
            Process.GetCurrentProcess().PriorityClass = ProcessPriorityClass.High;
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            Debug.WriteLine(string.Format("{0} constructor called", CLASSNAME));
            // Allows up to 20 concurrent connections per endpoint, which bounds how many of the
            // parallel handler posts and the poll can be in flight at once.
            ServicePointManager.DefaultConnectionLimit = 20;
            // The |= keeps whatever protocols were already enabled and adds TLS 1.0 through 1.3
            // for the HTTPS endpoint.
            ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13;
            ExceptionManager.SetEventSourceToAgent();
            m_EventLogSourceName = "Automate Enterprise 2022 Agent";
            // Raises the thread-pool minimums so the many Task.Run handlers start without the
            // pool's ramp-up delay; on a 4-core machine this asks for 32 worker and 64 I/O
            // threads.
            ThreadPool.SetMinThreads(Environment.ProcessorCount * 8, Environment.ProcessorCount * 16);
            // Both timers are created with Timeout.Infinite for due time and period, so no
            // callback runs until a Start method arms them.
            m_ChannelStateTimer = new Timer(new TimerCallback(HandleChannelStateTimer), null, Timeout.Infinite, Timeout.Infinite);
            m_MetricsTimer = new Timer(new TimerCallback(HandleMetricsTimer), null, Timeout.Infinite, Timeout.Infinite);
            m_StepInstances = new List<InstanceConstruct>();
            m_GlobalStepLogReader = new GlobalStepLogReader();
            m_GlobalStepLogReader.EventLogSourceName = this.m_EventLogSourceName;
            m_GlobalStepLogReader.OnStepOutput += GlobalStepLogReader_OnStepOutput;
            StartGlobalStepLogReader();
            // The metrics callback first fires after 2 seconds; until a session exists and the
            // state is Opened it only gathers metrics and posts nothing.
            StartMetricsTimer();
            ProxyState = ProxyState.Created;

            Debug.WriteLine(string.Format("{0} constructor completed", CLASSNAME));
        }

        /// <summary>
        /// Runs Shutdown on the finalizer thread when the host never called Dispose; the
        /// ShutdownCalled flag makes a later or earlier call a no-op.
        /// </summary>
        ~BPAExecutionServerProxy()
        {
            Shutdown();
        }
        #endregion

        #region IDispose Implementation
        /// <summary>
        /// Called by application host objects when they are finishd with the proxy
        /// </summary>
        public void Dispose()
        {
            // Shares Shutdown with the finalizer, so calling Dispose more than once does nothing
            // after the first call.
            Shutdown();
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Called by the dtor and to Dispose to shut down the proxy and close opened 
        /// channel to the execution server.
        /// </summary>
        public void Shutdown()
        {
            Debug.WriteLine(string.Format("{0} Shutdown called ...", CLASSNAME));
            // The flag makes shutdown one-time. The steps run in order: stop the poller so no more
            // messages are fetched, stop and unhook the step-log reader, stop the metrics timer,
            // then Close; each step has its own try so one failure does not skip the rest.
            if (!this.ShutdownCalled)
            {
                ShutdownCalled = true;

                try
                {
                    this.StopMessageProcessingThread();
                }
                catch (Exception erp)
                {
                    Debug.WriteLine(string.Format("{0}.Shutdown. Exception terminating message processing thread. Ex:{1}", CLASSNAME, erp.Message));
                    ExceptionManager.HandleServerException(this.m_EventLogSourceName, erp);
                }

                // The reader is nulled here, so the matching block in Close finds null and skips
                // it.
                if (null != m_GlobalStepLogReader)
                {
                    StopGlobalStepLogReader();
                    m_GlobalStepLogReader.OnStepOutput -= GlobalStepLogReader_OnStepOutput;
                    m_GlobalStepLogReader = null;
                }

                try
                {
                    // A metrics callback already running when this executes reaches
                    // StartMetricsTimer afterwards, sees ShutdownCalled and does not re-arm;
                    // StopMetricsTimer also swallows the error from a disposed timer.
                    this.StopMetricsTimer();
                    this.m_MetricsTimer.Dispose();
                }
                catch (Exception erp)
                {
                    ExceptionManager.HandleServerException(this.m_EventLogSourceName, erp);
                }

                try
                {
                    // Close stops the channel-state timer before it is disposed on the next line.
                    this.Close();
                    this.m_ChannelStateTimer.Dispose();
                }
                catch (Exception erp)
                {
                    ExceptionManager.HandleServerException(m_EventLogSourceName, erp);
                }

                // Nulling the timers and the client makes later Start calls skip their
                // null-guarded blocks.
                this.m_ChannelStateTimer = null;
                this.m_MetricsTimer = null;
                this.m_ClientImplementor = null;
                if (this.m_StepInstances != null)
                {
                    this.m_StepInstances.Clear();
                    this.m_StepInstances = null;
                }
            }
        }

        /// <summary>
        /// Connects to the execution service, falling back to the secured endpoint.
        /// </summary>
        public void Open()
        {
            Debug.WriteLine(string.Format("{0} Open called ...", CLASSNAME));
            // Any failure reading or parsing the override file is swallowed, leaving
            // INITIAL_SEND_TIMEOUT at its current value.
            try
            {
                var inputFilePath = Path.Combine(InfoManager.GetExePath(), INITIAL_SEND_TIMEOUT_INPUTFILENAME);
                if (File.Exists(inputFilePath))
                {
                    string timeoutString = FileUtilities.ReadAllText(inputFilePath);
                    INITIAL_SEND_TIMEOUT = int.Parse(timeoutString);
                }
            }
            catch
            {
            }

            try
            {
                // The plain HTTP endpoint is tried first; any exception, including a ping timeout,
                // moves on to the HTTPS attempts below.
                OpenWithoutSecurity();
            }
            catch (Exception erp)
            {
                bool connected = false;
                List<string> hosts = new List<string>();
                // For a loopback host both the IP form and the name form are tried over HTTPS,
                // because the certificate callback rejects name mismatches and a certificate may
                // match only one of the two forms.
                if ((m_Host == "127.0.0.1") || (m_Host.ToLower() == "localhost"))
                {
                    hosts.Add("127.0.0.1");
                    hosts.Add("localhost");
                }
                else
                {
                    hosts.Add(m_Host);
                }

                while (hosts.Count > 0)
                {
                    m_Host = hosts[0];
                    try
                    {
                        OpenWithSecurity();
                        connected = true;
                        hosts.Clear();
                        Debug.WriteLine(string.Format("{0}.OpenWithSecurity completed", CLASSNAME));
                    }
                    catch (Exception)
                    {
                        hosts.RemoveAt(0);
                    }
                }

                // When every HTTPS attempt fails, the exception from the original HTTP attempt is
                // the one raised to the caller.
                if (!connected)
                {
                    Debug.WriteLine(string.Format("{0}.Open. Connected is false.", CLASSNAME));
                    throw erp;
                }
            }
        }

        /// <summary>
        /// Connects to the unsecured endpoint of the execution service.
        /// </summary>
        public void OpenWithoutSecurity()
        {
            Debug.WriteLine(string.Format("{0} OpenWithoutSecurity called", CLASSNAME));
            this.ServerBaseUrl = String.Format("http://{0}:{1}/BPAExecutionServer", m_Host, m_Port);

            try
            {
                WebRequest request = WebRequest.Create(this.ServerBaseUrl + "/ping");
                request.Timeout = URL_VALIDATION_TIMEOUT;  // quick test...
                // HttpWebResponse throws WebException for error status codes, so the else branch
                // below only sees other non-error codes such as a redirect or 204.
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    // Opened is the state that the request and response methods check before
                    // posting anything to the server.
                    this.ProxyState = ProxyState.Opened;
                    string fmtstr = string.Format("Connection made to Automate Enterprise at {0}", this.ServerBaseUrl);
                    AutoMate.Utilities.v11.StringManager.GuardedWriteToEventLog(this.m_EventLogSourceName, fmtstr, EventLogEntryType.Information);
                }
                else
                {
                    throw new ApplicationException(String.Format(
                        "Ping execution server without security returned {0}", response.StatusDescription));
                }
            }
            catch (Exception erp)
            {
                throw erp;
            }
        }

        /// <summary>
        /// this is not just used for validating a security-enabled url, but also configuring 
        /// the SSL related things (certificate validation) for a subsequent request.
        /// </summary>
        private void OpenWithSecurity()
        {
            Debug.WriteLine(string.Format("{0} OpenWithSecurity called", CLASSNAME));
            this.ServerBaseUrl = String.Format("https://{0}:{1}/BPAExecutionServer", m_Host, m_Port + SSL_OFFSET);
            // Sets the process-wide validation callback, accepting a server certificate only when
            // the platform reports no chain, name or availability errors; it applies to every
            // later HTTPS request in the process, including the WebClient posts in
            // CallExecutionServer.
            ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None;
            try
            {
                WebRequest request = WebRequest.Create(this.ServerBaseUrl + "/ping");
                request.Timeout = URL_VALIDATION_TIMEOUT;  // quick test...
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    this.ProxyState = ProxyState.Opened;
                    string fmtstr = string.Format("Connection made to Automate Enterprise at {0}.", this.ServerBaseUrl);
                    AutoMate.Utilities.v11.StringManager.GuardedWriteToEventLog(this.m_EventLogSourceName, fmtstr, EventLogEntryType.Information);
                }
                else
                {
                    throw new ApplicationException(String.Format(
                        "Ping execution server without security returned {0}", response.StatusDescription));
                }
            }
            catch (EndpointNotFoundException erp)
            {
                throw erp;
            }
            catch (Exception erp)
            {
                throw erp;
            }
        }

        /// <summary>
        /// Closes the connection to the execution service
        /// </summary>
        public void Close()
        {
            Debug.WriteLine(string.Format("{0} Close called", CLASSNAME));
            // Only stops the channel-state timer and the step-log reader; ProxyState, the session,
            // the polling thread and the metrics timer are left as they are, and Shutdown stops
            // the latter two.
            try
            {
                this.StopChannelStateTimer();
            }
            catch (Exception erp)
            {
                ExceptionManager.HandleServerException(m_EventLogSourceName, erp);
            }
    
            try
            {
                // After this the reader field is null, so StartGlobalStepLogReader and
                // StopGlobalStepLogReader do nothing until a new reader is assigned.
                if (null != m_GlobalStepLogReader)
                {
                    m_GlobalStepLogReader.Stop();
                    m_GlobalStepLogReader.OnStepOutput -= GlobalStepLogReader_OnStepOutput;
                    m_GlobalStepLogReader = null;
                }
            }
            catch (Exception erp)
            {
                Debug.WriteLine(string.Format("{0}.Close. Exception encounted. Ex:{1}", CLASSNAME, erp.Message));
                ExceptionManager.HandleServerException(m_EventLogSourceName, erp);
            }
        }
        #endregion

        #region Client Async Call Handlers
        /// <summary>
        /// Sets the name of the thread for the async response threads
        /// </summary>
        private void SetAsyncResponseThreadName()
        {
            try
            {
                // Thread-pool threads are reused and a thread's name can be set only once; the
                // empty check and the empty catch keep a second assignment from raising
                // InvalidOperationException.
                if (string.IsNullOrEmpty(Thread.CurrentThread.Name))
                {
                    Thread.CurrentThread.Name = "WCF Execution Server Async Response Thread";
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Called to notify the ClientImplementor that the communication link with the server has gone down.
        /// </summary>
        private void HandleChannelDisconnection()
        {
            // Reached from HandleHttpFault on the transition to Faulted and from
            // HandleChannelStateTimer whenever the state is neither Opening nor Opened; with no
            // client set it only logs.
            Debug.WriteLine(string.Format("{0} HandleChannelDisconnection called at {1}. Current state {2}", CLASSNAME, DateTime.Now, this.ProxyState));
            StringManager.GuardedWriteToEventLog(this.m_EventLogSourceName, string.Format("[{0}] HandleChannelDisconnection", DateTime.Now), EventLogEntryType.Error);
            if (m_ClientImplementor != null)
            {
                m_ClientImplementor.HandleChannelDisconnection();
            }
        }
        #endregion

        #region PollingStuff
        /// <summary>
        /// Starts the message processing thread, replacing any running one.
        /// </summary>
        private void StartMessageProcessingThread()
        {
            // Stopping first keeps at most one poller alive; the new thread is a foreground
            // thread, so it keeps the process running until it is aborted.
            StopMessageProcessingThread();
            MessageDispatcherThread = new Thread(ProcessAgentMessages);
            MessageDispatcherThread.Priority = ThreadPriority.Highest;
            MessageDispatcherThread.Start();
        }

        /// <summary>
        /// Tears down the message processing thread
        /// </summary>
        private void StopMessageProcessingThread()
        {
            // Abort raises ThreadAbortException inside ProcessAgentMessages; its catch block
            // handles it, but the runtime re-raises it at the end of the catch, which ends the
            // loop. A thread that is no longer alive is left referenced and is replaced on the
            // next start.
            if (MessageDispatcherThread != null)
            {
                if (MessageDispatcherThread.IsAlive)
                {
                    MessageDispatcherThread.Abort();
                    MessageDispatcherThread = null;
                }
            }
        }

        /// <summary>
        /// Starts the global step log reader
        /// </summary>
        public void StartGlobalStepLogReader()
        {
            if (m_GlobalStepLogReader != null)
            {
                // Locking on the reader instance serialises Start and Stop calls made from
                // different threads.
                lock (m_GlobalStepLogReader)
                {
                    m_GlobalStepLogReader.Start();
                }
            }
        }

        /// <summary>
        /// Stops the global step log reader
        /// </summary>
        public void StopGlobalStepLogReader()
        {
            if (m_GlobalStepLogReader != null)
            {
                lock (m_GlobalStepLogReader)
                {
                    m_GlobalStepLogReader.Stop();
                }
            }
        }

        private void StartChannelStateTimer()
        {
            Debug.WriteLine(string.Format("[{0}] StartChannelStateTimer() called", DateTime.Now));

            // Once Shutdown has begun the timer is not re-armed, so a callback racing with
            // Shutdown cannot restart it.
            if (ShutdownCalled)
            {
                Debug.WriteLine(string.Format("[{0}] Exiting StartChannelStateTimer() - Shutdown was already called", DateTime.Now));
                return;
            }

            if (m_ChannelStateTimer != null)
            {
                lock (m_ChannelStateTimer)
                {
                    // One-shot arming: the period is Infinite, so the callback fires once and
                    // re-arms itself, and two channel-state callbacks never overlap.
                    m_ChannelStateTimer.Change(CONNECTION_CHECK_PERIOD, Timeout.Infinite);
                }
            }
        }

        private void StopChannelStateTimer()
        {
            if (m_ChannelStateTimer != null)
            {
                lock (m_ChannelStateTimer)
                {
                    // Disarms without disposing, so StartChannelStateTimer can arm the same timer
                    // again later.
                    m_ChannelStateTimer.Change(Timeout.Infinite, Timeout.Infinite);
                }
            }
        }

        private void StartMetricsTimer()
        {
            if (ShutdownCalled)
            {
                Debug.WriteLine(string.Format("[{0}] Exiting StartMetricsTimer() - Shutdown was already called", DateTime.Now));
                return;
            }

            if (m_MetricsTimer != null)
            {
                lock (m_MetricsTimer)
                {
                    // Same one-shot scheme as the channel-state timer; HandleMetricsTimer calls
                    // this at its end to schedule the next run.
                    m_MetricsTimer.Change(METRICS_CHECK_PERIOD, Timeout.Infinite);
                }
            }
        }

        private void StopMetricsTimer()
        {
            // Exceptions are swallowed, for example the ObjectDisposedException that Timer.Change
            // raises after Shutdown has disposed the timer.
            try
            {
                if (m_MetricsTimer != null)
                {
                    lock (m_MetricsTimer)
                    {
                        m_MetricsTimer.Change(Timeout.Infinite, Timeout.Infinite);
                    }
                }
            }
            catch (Exception)
            { }
        }

        private void GatherMetrics()
        {
            try
            {
                // The metrics object and its counters are created on first use; this is reached
                // only from the metrics callback, which never overlaps itself because of the
                // one-shot arming.
                if (m_LatestMetrics == null)
                {
                    m_LatestMetrics = new AgentMetrics();
                    m_LatestMetrics.FreeRAMCounter = MachineMetrics.InitFreeRAMCounter();
                    m_LatestMetrics.TotalCPUCounter = MachineMetrics.InitTotalCPUCounter();
                }

                // Locking the metrics object serialises gathering with any other code that locks
                // the same instance.
                lock (m_LatestMetrics)
                {
                    m_LatestMetrics.GatherMetrics();
                }
            }
            catch (Exception erp)
            {
                ExceptionManager.HandleServerException(m_EventLogSourceName, erp);
            }
        }

        protected void WCFDebuggingFunnel()
        {
        }

        #region http based polling and message routing to handlers
        /// <summary>
        /// Called from the background message processing thread to execute checks the the server for agent messages
        /// routes them to the appropriate handler on the client.
        /// </summary>
        private void ProcessAgentMessages()
        {
            // The loop has no exit condition; it ends only when StopMessageProcessingThread aborts
            // the thread.
            while (true)
            {
                Thread.Sleep(HTTP_CALL_INTERVAL); // poll once per second, seems reasonable.
                try
                {
                    // Request is null, so an empty body is posted with the session ID in the query
                    // string; the reply is deserialised into a QueryAgentMessagesResponseMessage
                    // holding the queued messages.
                    QueryAgentMessagesResponseMessage response = (QueryAgentMessagesResponseMessage)CallExecutionServer(null, "/agent/messages/get?sessionid="+m_SessionID, typeof(QueryAgentMessagesResponseMessage));
                    // CallExecutionServer reports failures by throwing, so null here means the
                    // server answered with a body that deserialised to null; that case counts as
                    // one more fault.
                    if (response != null)
                    {
                        if (response.Messages != null)
                        {
                            // Each recognised message is started on the thread pool and not
                            // awaited, so handlers run concurrently and may finish out of order;
                            // since C# 5 each foreach iteration has its own message variable, so
                            // every lambda gets its own message.
                            foreach (var message in response.Messages)
                            {
                                #region AuthenticateResponseMessage
                                if (message is AuthenticateResponseMessage)
                                {
                                    Debug.WriteLine(string.Format("{0}: AuthenticateResponseMessage received.", CLASSNAME));
                                    _ = Task.Run(() => AuthenticateResponseAsync((AuthenticateResponseMessage)message));
                                }
                                #endregion
                                #region CloseSessionResponseMessage
                                else if (message is CloseSessionResponseMessage)
                                {
                                    _ = Task.Run(() => CloseSessionResponseAsync((CloseSessionResponseMessage)message));
                                }
                                #endregion
                                #region GetTriggersForAgentResponseMessage
                                else if (message is GetTriggersForAgentResponseMessage)
                                {
                                    _ = Task.Run(() => GetTriggersForAgentResponseAsync((GetTriggersForAgentResponseMessage)message));
                                }
                                #endregion
                                #region NotifyOfTriggerFiringResponseMessage
                                else if (message is NotifyOfTriggerFiringResponseMessage)
                                {
                                    _ = Task.Run(() => NotifyOfTriggerFiringResponseAsync((NotifyOfTriggerFiringResponseMessage)message));
                                }
                                #endregion
                                #region UpdateTriggerOnAgentRequestMessage
                                else if (message is UpdateTriggerOnAgentRequestMessage)
                                {
                                    _ = Task.Run(() => UpdateTriggerOnAgentRequestAsync((UpdateTriggerOnAgentRequestMessage)message));
                                }
                                #endregion
                                #region UpdateAgentPropertiesOnAgentRequestMessage
                                else if (message is UpdateAgentPropertiesOnAgentRequestMessage)
                                {
                                    _ = Task.Run(() => UpdateAgentPropertiesOnAgentRequestAsync((UpdateAgentPropertiesOnAgentRequestMessage)message));
                                }
                                #endregion
                                #region RunTaskOnAgentRequestMessage
                                else if (message is RunTaskOnAgentRequestMessage)
                                {
                                    _ = Task.Run(() => RunTaskOnAgentRequestAsync((RunTaskOnAgentRequestMessage)message));
                                }
                                #endregion
                                #region StopTaskOnAgentRequestMessage
                                else if (message is StopTaskOnAgentRequestMessage)
                                {
                                    _ = Task.Run(() => StopTaskOnAgentRequestAsync((StopTaskOnAgentRequestMessage)message));
                                }
                                #endregion
                                #region NotifyOfTaskRunCompletedResponseMessage
                                else if (message is NotifyOfTaskRunCompletedResponseMessage)
                                {
                                    _ = Task.Run(() => NotifyOfTaskRunCompletedResponseAsync((NotifyOfTaskRunCompletedResponseMessage)message));
                                }
                                #endregion
                                #region PauseTaskOnAgentRequestMessage
                                else if (message is PauseTaskOnAgentRequestMessage)
                                {
                                    _ = Task.Run(() => PauseTaskOnAgentRequestAsync((PauseTaskOnAgentRequestMessage)message));
                                }
                                #endregion
                                #region ResumeTaskOnAgentRequestMessage
                                else if (message is ResumeTaskOnAgentRequestMessage)
                                {
                                    _ = Task.Run(() => ResumeTaskOnAgentRequestAsync((ResumeTaskOnAgentRequestMessage)message));
                                }
                                #endregion
                                #region RunProcessOnAgentRequestMessage
                                else if (message is RunProcessOnAgentRequestMessage)
                                {
                                    _ = Task.Run(() => RunProcessOnAgentRequestAsync((RunProcessOnAgentRequestMessage)message));
                                }
                                #endregion
                                #region StopProcessOnAgentRequestMessage
                                else if (message is StopProcessOnAgentRequestMessage)
                                {
                                    _ = Task.Run(() => StopProcessOnAgentRequestAsync((StopProcessOnAgentRequestMessage)message));
                                }
                                #endregion
                                #region NotifyOfProcessRunCompletedResponseMessage
                                else if (message is NotifyOfProcessRunCompletedResponseMessage)
                                {
                                    _ = Task.Run(() => NotifyOfProcessRunCompletedResponseAsync((NotifyOfProcessRunCompletedResponseMessage)message));
                                }
                                #endregion
                                #region PauseProcessOnAgentRequestMessage
                                else if (message is PauseProcessOnAgentRequestMessage)
                                {
                                    _ = Task.Run(() => PauseProcessOnAgentRequestAsync((PauseProcessOnAgentRequestMessage)message));
                                }
                                #endregion
                                #region ResumeProcessOnAgentRequestMessage
                                else if (message is ResumeProcessOnAgentRequestMessage)
                                {
                                    _ = Task.Run(() => ResumeProcessOnAgentRequestAsync((ResumeProcessOnAgentRequestMessage)message));
                                }
                                #endregion
                                #region UpdateInstanceStatusResponseMessage
                                else if (message is UpdateInstanceStatusResponseMessage)
                                {
                                    _ = Task.Run(() => UpdateInstanceStatusResponseAsync((UpdateInstanceStatusResponseMessage)message));
                                }
                                #endregion
                                #region RenameAgentRequestMessage
                                else if (message is RenameAgentRequestMessage)
                                {
                                    _ = Task.Run(() => RenameAgentRequestAsync((RenameAgentRequestMessage)message));
                                }
                                #endregion
                                #region SendFileFragmentRequestMessage
                                else if (message is SendFileFragmentRequestMessage)
                                {
                                    _ = Task.Run(() => SendFileFragmentRequestAsync((SendFileFragmentRequestMessage)message));
                                }
                                #endregion
                                #region UpgradeAgent
                                else if (message is UpgradeAgentRequestMessage)
                                {
                                    // Upgrade requests go to UpgradeAgentRequest, which both
                                    // answers the server and launches the updater.
                                    _ = Task.Run(() => UpgradeAgentRequest((UpgradeAgentRequestMessage)message));
                                }
                                #endregion
                                else if (message is NotifyOfLicenseChangedRequestMessage)
                                {
                                    _ = Task.Run(() => NotifyOfLicenseChangedRequestAsync((NotifyOfLicenseChangedRequestMessage)message));
                                }
                                else if (message is NotifyOfStepLoggingEventResponseMessage)
                                {
                                    // this conversation does not require a response
                                }
                                else
                                {
                                    var fmtstr = String.Format("{0}.ProcessAgentMessages received unknow message type {1}", CLASSNAME, message.GetType().ToString());
                                    StringManager.GuardedWriteToEventLog(this.m_EventLogSourceName, fmtstr, EventLogEntryType.Warning);
                                }
                            }
                        }
                    }
                    else
                    {
                        string log = $"{CLASSNAME}.ProcessAgentMessages received null response.";
                        StringManager.GuardedWriteToEventLog(m_EventLogSourceName, log, EventLogEntryType.Error);
                        HandleHttpFault();
                    }
                }
                catch (Exception ex)
                {
                    Debug.WriteLine($"{CLASSNAME} ProcessAgentMessages encounted exception. Ex: {ex.Message}");
                }
            }
        }
        #endregion
        #region Client Methods called by handlers
        public OpenSessionResponseMessage OpenSessionRequest(OpenSessionRequestMessage Request)
        {
            Debug.WriteLine(string.Format("{0} OpenSessionRequest called", CLASSNAME));
            OpenSessionResponseMessage response = null;
            try
            {
                // The request is stamped with the client version, process bitness and OS user
                // before sending.
                Request.ClientVersion = "22.1.0.64";
                Request.Isx64 = Environment.Is64BitProcess;
                Request.OSUser = Environment.UserName;

                // The server is contacted only when Open has set the state to Opened; otherwise
                // response stays null.
                if (ProxyState == ProxyState.Opened)
                {
                    Debug.WriteLine(string.Format("{0}.OpenSessionRequest. A session is already opened", CLASSNAME));
                    response = (OpenSessionResponseMessage)CallExecutionServer(Request, "/session/open", typeof(OpenSessionResponseMessage));
                    if (response != null)
                    {
                        TransportHelper.SecureAgentPropertiesContruct(response.AgentProperties, true);
                    }
                }

                // The stored session ID is what the poller and metrics timer use. The
                // channel-state timer and polling thread start only after a session ID is
                // recorded.
                m_SessionID = response.ConnectionID;
                m_AgentID = response.AgentID;
                Debug.WriteLine(string.Format("[{0}] m_SessionID = {1}",DateTime.Now, m_SessionID));
                this.StartChannelStateTimer();
                StartMessageProcessingThread();
            }
            catch (Exception erp)
            {
                // A failure to open the session counts toward the fault threshold as well as being
                // logged.
                HandleHttpFault();
                ExceptionManager.HandleServerException(erp);
                Debug.WriteLine(string.Format("{0}.OpenSessionRequest excounted exception. Ex: {1}", CLASSNAME, erp.Message));
            }
            return response;
        }

        public AuthenticateResponseMessage AuthenticateRequest(AuthenticateRequestMessage Request, string SessionID)
        {
            Debug.WriteLine(string.Format("{0} AuthenticateRequest called", CLASSNAME));
            AuthenticateResponseMessage response = null;
            try
            {
                // The offset is split into signed hours and minutes from TimeSpan: UTC-03:30 gives
                // -3 and -30, UTC+05:45 gives 5 and 45; DST is evaluated at the same instant.
                TimeZoneInfo localTimeZone = TimeZoneInfo.Local;
                DateTime now = DateTime.Now;
                TimeSpan offset = localTimeZone.GetUtcOffset(now);
                Request.UTCHourOffset = offset.Hours;
                Request.UTCMinuteOffset = offset.Minutes;
                Request.DST = localTimeZone.IsDaylightSavingTime(now);

                Request.ClientName = Environment.MachineName;
                Request.ClientVersion = "22.1.0.64";
                Request.OSUser = Environment.UserName;

                // The request carries the caller's session ID as ConnectionID; when the state is
                // not Opened the method returns null without calling the server.
                if (ProxyState == ProxyState.Opened)
                {
                    Request.ConnectionID = SessionID;
                    response = (AuthenticateResponseMessage)CallExecutionServer(Request, "/session/authenticate", typeof(AuthenticateResponseMessage));
                    if (response != null)
                    {
                        TransportHelper.SecureAgentPropertiesContruct(response.AgentProperties, true);
                    }
                }
            }
            catch (Exception erp)
            {
                ExceptionManager.HandleServerException(erp);
                Debug.WriteLine(string.Format("{0}.AuthenticateRequest encounted exception. Ex: {1}", CLASSNAME, erp.Message));
            }

            // The result string only feeds the debug trace; callers get the response object, which
            // is null on any failure.
            string responsestr = (response != null && response.AuthenticationResult == AuthenticationResult.Authenticated) ? "success" : "other";
            Debug.WriteLine(string.Format("{0}.AuthenticateRequest. Response: {1}", CLASSNAME, responsestr));
            return response;
        }

        public CloseSessionResponseMessage CloseSessionRequest(CloseSessionRequestMessage Request)
        {
            Debug.WriteLine(string.Format("{0} CloseSessionRequest called", CLASSNAME));
            CloseSessionResponseMessage response = null;
            try
            {
                // The poller is stopped before the close call so it does not keep polling a
                // session that is being closed; the second stop below is a no-op when this one
                // already ended the thread.
                StopMessageProcessingThread();
                Request.SessionID = m_SessionID;
                if (ProxyState == ProxyState.Opened)
                {
                    response = (CloseSessionResponseMessage)CallExecutionServer(Request, "/session/close", typeof(CloseSessionResponseMessage));
                }
                StopMessageProcessingThread();
                Debug.WriteLine(string.Format("{0}.CloseSessionRequest completed", CLASSNAME));
                // An empty session ID also silences the warning logs in CallExecutionServer and
                // stops the metrics timer from posting.
                m_SessionID = string.Empty;
                this.StopChannelStateTimer();
            }
            catch (Exception erp)
            {
                Debug.WriteLine(string.Format("{0}.CloseSessionRequest exception encounted. Ex: {1}", CLASSNAME, erp.Message));
                ExceptionManager.HandleServerException(erp);
            }
            return response;
        }

        public GetTriggersForAgentResponseMessage GetTriggersForAgentRequest(GetTriggersForAgentRequestMessage Request, string SessionID)
        {
                // Same pattern as the other synchronous requests below: stamp the caller's session
                // ID, post only when Opened, and return the deserialised reply, or null when not
                // Opened or on any logged failure.
                GetTriggersForAgentResponseMessage response = null;
            try
            {
                if (ProxyState == ProxyState.Opened)
                {
                    Request.ConnectionID = SessionID;
                    response = (GetTriggersForAgentResponseMessage)CallExecutionServer(Request, "/trigger/get", typeof(GetTriggersForAgentResponseMessage));
                }
            }
            catch (Exception erp)
            {
                ExceptionManager.HandleServerException(erp);
            }
            return response;
        }

        public NotifyOfTriggerFiringResponseMessage NotifyOfTriggerFiringRequest(NotifyOfTriggerFiringRequestMessage Request, string SessionID)
        {
                NotifyOfTriggerFiringResponseMessage response = null;
            try
            {
                if (ProxyState == ProxyState.Opened)
                {
                    Request.ConnectionID = SessionID;
                    // Posts to /trigger/notifyoffiring and returns the server's reply for the
                    // trigger firing.
                    response = (NotifyOfTriggerFiringResponseMessage)CallExecutionServer(Request, "/trigger/notifyoffiring", typeof(NotifyOfTriggerFiringResponseMessage));
                }
            }
            catch (Exception erp)
            {
                ExceptionManager.HandleServerException(erp);
            }
            return response;
        }

        public NotifyOfTaskRunCompletedResponseMessage NotifyOfTaskRunCompletedRequest(NotifyOfTaskRunCompletedRequestMessage Request, string SessionID)
        {
                NotifyOfTaskRunCompletedResponseMessage response = null;
            try
            {
                if (ProxyState == ProxyState.Opened)
                {
                    Request.ConnectionID = SessionID;
                    // Posts to /task/runcompleted; null is returned when not Opened or when the
                    // call fails.
                    response = (NotifyOfTaskRunCompletedResponseMessage)CallExecutionServer(Request, "/task/runcompleted", typeof(NotifyOfTaskRunCompletedResponseMessage));
                }
            }
            catch (Exception erp)
            {
                ExceptionManager.HandleServerException(erp);
            }
            return response;
        }

        public NotifyOfProcessRunCompletedResponseMessage NotifyOfProcessRunCompletedRequest(NotifyOfProcessRunCompletedRequestMessage Request, string SessionID)
        {
                NotifyOfProcessRunCompletedResponseMessage response = null;
            try
            {
                if (ProxyState == ProxyState.Opened)
                {
                    Request.ConnectionID = SessionID;
                    // Posts to /process/runcompleted with the same null-on-failure rule.
                    response = (NotifyOfProcessRunCompletedResponseMessage)CallExecutionServer(Request, "/process/runcompleted", typeof(NotifyOfProcessRunCompletedResponseMessage));
                }
            }
            catch (Exception erp)
            {
                ExceptionManager.HandleServerException(erp);
            }
            return response;
        }

        public UpdateInstanceStatusResponseMessage UpdateInstanceStatusRequest(UpdateInstanceStatusRequestMessage Request, string SessionID)
        {
                UpdateInstanceStatusResponseMessage response = null;
            try
            {
                if (ProxyState == ProxyState.Opened)
                {
                    Request.ConnectionID = SessionID;
                    // Posts to /instance/responsetoupdatestatus with the same null-on-failure
                    // rule.
                    response = (UpdateInstanceStatusResponseMessage)CallExecutionServer(Request, "/instance/responsetoupdatestatus", typeof(UpdateInstanceStatusResponseMessage));
                }
            }
            catch (Exception erp)
            {
                ExceptionManager.HandleServerException(erp);
            }
            return response;
        }

        public SendFileFragmentResponseMessage SendFileFragmentRequest(SendFileFragmentRequestMessage Request, string SessionID)
        {
            // Stores one fragment of a file in the task cache and assembles the file once all
            // fragments are present. The response is created up front so a failure still returns
            // an object whose ResponseResult is left unset.
            SendFileFragmentResponseMessage response = new SendFileFragmentResponseMessage();
            try
            {
                // The fragments live in a directory named after the file, and the assembled file
                // sits inside it under the same name, for example cache/tool.zip/tool.zip.
                string path = Path.Combine(InfoManager.GetDefaultTaskCachePath(), Request.Filename);
                //create the directory for this file.
                string filepath = Path.Combine(path, Request.Filename);
                // An already assembled file means an earlier transfer finished, so the whole
                // directory is deleted to start this transfer clean.
                if (File.Exists(filepath))
                {
                    Directory.Delete(path, true);
                }
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                //write the bytes of the fragment.
                var fragmentPath = Path.Combine(path, $"{Request.Filename}.part{Request.FragmentID:D4}");
                byte[] fbytes = Convert.FromBase64String(Request.Base64Bytes);
                // A fragment that already exists is not rewritten, so a repeated fragment leaves
                // the directory unchanged; invalid base64 throws before this and is logged by the
                // catch.
                if (!File.Exists(fragmentPath))
                    FileUtilities.WriteAllBytes(fragmentPath, fbytes);

                // Fragments arrive on separate thread-pool tasks, so the lock keeps two tasks from
                // both seeing the last fragment and assembling the file twice.
                lock (m_FragmentsLock)
                {
                    var files = Directory.GetFiles(path);
                    // Assembly starts when the directory holds exactly TotalFragments files. With
                    // TotalFragments 3, the arrival of the third fragment makes the count 3 and
                    // triggers assembly.
                    if (files.Length == Request.TotalFragments)
                    {
                        if (!(File.Exists(filepath)))
                        {
                            using (var writer = FileUtilities.OpenWrite(filepath))
                            {
                                byte[] bytes = null;
                                // Fragments are read in order starting at part0000, so fragment
                                // IDs are expected to run from 0 to TotalFragments minus 1; each
                                // fragment is deleted once copied into the output.
                                for (long i = 0; i < Request.TotalFragments; i++)
                                {
                                    var fragment = Path.Combine(path, $"{Request.Filename}.part{i:D4}");
                                    bytes = FileUtilities.ReadAllBytes(fragment);
                                    writer.Write(bytes, 0, bytes.Length);
                                    FileUtilities.Delete(fragment);
                                }

                                writer.Flush();
                            }
                        }
                    }
                }
                response.ResponseResult = true;
            }
            catch (Exception ex)
            {
                // Failures are logged under a fixed event source name rather than
                // m_EventLogSourceName, and the response goes back without ResponseResult set to
                // true.
                ExceptionManager.HandleException("Automate 2022", ex);
                return response;
            }

     
            return response;
        }

        public void UpgradeAgentRequest(UpgradeAgentRequestMessage Request)
        {
            // Answers the upgrade request, then copies the updater executable and its utility
            // library next to the installer in the task cache and starts the copy. Any failure,
            // such as a missing cache folder, is logged and no process is started.
            UpgradeAgentResponseMessage response = null;
            try
            {
                // this is the conversation, but the trigger.isx is expecting the msi to execute as a string
                Request.MSIToExecute = "Update.exe";
                // The client's response is posted right away without checking ProxyState, and
                // nothing is read back because no response type is given.
                response = m_ClientImplementor.UpgradeAgentRequestAsync(Request);
                CallExecutionServer(response, "/agent/async/responsetoupgrade");

                //get MSI based on arch and os
                string msi32 = "Automate Agent 2022 (32-bit).msi";
                string msi = "Automate Agent 2022 (64-bit).msi";

                string msiToExec = String.Empty;
                // The installer name depends on whether this process is 64-bit, not on the
                // operating system.
                if (Environment.Is64BitProcess)
                    msiToExec = msi;
                else
                    msiToExec = msi32;

                // This path, named after the installer, is used as a directory: the copies below
                // are placed inside it.
                string updatePath = Path.Combine(InfoManager.GetDefaultTaskCachePath(), msiToExec);
                //copy it to the cache folder
                string curExePath = "AgentUpdater.exe";
                string curDllPath = "AutoMate.Utilities.v11.dll";

                // The source files are taken from the directory holding this assembly, and the
                // copies overwrite any existing ones.
                string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                string ae = Path.Combine(path, curExePath);
                string ad = Path.Combine(path, curDllPath);
                File.Copy(ae, Path.Combine(updatePath, curExePath), true);
                File.Copy(ad, Path.Combine(updatePath, curDllPath), true);

                //run the updater that we copied in the cache folder
                var updateExePath = Path.Combine(updatePath, curExePath);

                // Shell execute with a hidden window starts the copied updater with the installer
                // folder as its working directory; the method does not wait for it.
                ProcessStartInfo updater = new ProcessStartInfo();
                updater.UseShellExecute = true;
                updater.WindowStyle = ProcessWindowStyle.Hidden;
                updater.FileName = updateExePath;
                updater.WorkingDirectory = updatePath;

                Process process = new Process();
                process.StartInfo = updater;
                process.Start();
            }
            catch (Exception e)
            {
                ExceptionManager.HandleServerException(e);
            }
        }

        [Obsolete("OpenSessionRequestAsync cannot be used with HTTP based agent. Use the OpenSessionRequest method instead.")]
        public void OpenSessionRequestAsync(OpenSessionRequestMessage Request)
        {
            // Fire-and-forget variant: the post goes to /session/async/open and any reply body is
            // ignored.
            Debug.WriteLine(string.Format("{0} OpenSessionRequestAsync called. Obsolete method - cannot be used with the HTTP protocol.", CLASSNAME));
            try
            {
                Request.ClientVersion = "22.1.0.64";
                Request.Isx64 = Environment.Is64BitProcess;
                Request.OSUser = Environment.UserName;

                if (ProxyState == ProxyState.Opened)
                {
                    CallExecutionServer(Request, "/session/async/open");
                }
            }
            catch (Exception erp)
            {
                ExceptionManager.HandleServerException(erp);
            }
        }

        public void AuthenticateRequestAsync(AuthenticateRequestMessage Request, string SessionID)
        {
            // Same stamping as AuthenticateRequest except that ClientName is not set here; the
            // reply arrives later through the poller as an AuthenticateResponseMessage.
            Debug.WriteLine(string.Format("{0} AuthenticateRequestAsync called", CLASSNAME));
            try
            {
                TimeZoneInfo localTimeZone = TimeZoneInfo.Local;
                DateTime now = DateTime.Now;
                TimeSpan offset = localTimeZone.GetUtcOffset(now);
                Request.UTCHourOffset = offset.Hours;
                Request.UTCMinuteOffset = offset.Minutes;
                Request.DST = localTimeZone.IsDaylightSavingTime(now);

                Request.ClientVersion = "22.1.0.64";
                Request.OSUser = Environment.UserName;

                if (ProxyState == ProxyState.Opened)
                {
                    Request.ConnectionID = SessionID;
                    CallExecutionServer(Request, "/session/async/authenticate");
                }
            }
            catch (Exception erp)
            {
                Debug.WriteLine(string.Format("{0}.AuthenticateRequestAsync encounted exception. Ex: {1}", CLASSNAME, erp.Message));
                ExceptionManager.HandleServerException(erp);
            }
        }

        [Obsolete]
        public void CloseSessionRequestAsync(CloseSessionRequestMessage Request)
        {
            Debug.WriteLine(string.Format("{0} CloseSessionRequestAsync called", CLASSNAME));
            try
            {
                // The poller stops and the session ID is cleared, but the channel-state timer
                // keeps running, unlike in CloseSessionRequest.
                StopMessageProcessingThread();
                Request.SessionID = m_SessionID;
                if (ProxyState == ProxyState.Opened)
                {
                    CallExecutionServer(Request, "/session/async/close");
                }
                m_SessionID = String.Empty;
            }
            catch (Exception erp)
            {
                Debug.WriteLine(string.Format("{0}.CloseSessionRequestAsync encounted exception. Ex: {1}", CLASSNAME, erp.Message));
                ExceptionManager.HandleServerException(erp);
            }
        }

        public void GetTriggersForAgentRequestAsync(GetTriggersForAgentRequestMessage Request, string SessionID)
        {
            // Fire-and-forget: any reply arrives through the poller as a
            // GetTriggersForAgentResponseMessage handled by GetTriggersForAgentResponseAsync.
            try
            {
                if (ProxyState == ProxyState.Opened)
                {
                    Request.ConnectionID = SessionID;
                    CallExecutionServer(Request, "/trigger/async/get");
                }
            }
            catch (Exception erp)
            {
                ExceptionManager.HandleServerException(erp);
            }
        }

        public void NotifyOfTriggerFiringRequestAsync(NotifyOfTriggerFiringRequestMessage Request, string SessionID)
        {
            try
            {
                // Any reply comes back through the poller as a
                // NotifyOfTriggerFiringResponseMessage.
                if (ProxyState == ProxyState.Opened)
                {
                    Request.ConnectionID = SessionID;
                    CallExecutionServer(Request, "/trigger/async/notifyoffiring");
                }
            }
            catch (Exception erp)
            {
                ExceptionManager.HandleServerException(erp);
            }
        }

        public void NotifyOfTaskRunCompletedRequestAsync(NotifyOfTaskRunCompletedRequestMessage Request, string SessionID)
        {
            try
            {
                // Any reply comes back through the poller as a
                // NotifyOfTaskRunCompletedResponseMessage.
                if (ProxyState == ProxyState.Opened)
                {
                    Request.ConnectionID = SessionID;
                    CallExecutionServer(Request, "/task/async/runcompleted");
                }
            }
            catch (Exception erp)
            {
                ExceptionManager.HandleServerException(erp);
            }
        }

        public void NotifyOfProcessRunCompletedRequestAsync(NotifyOfProcessRunCompletedRequestMessage Request, string SessionID)
        {
            try
            {
                // Any reply comes back through the poller as a
                // NotifyOfProcessRunCompletedResponseMessage.
                if (ProxyState == ProxyState.Opened)
                {
                    Request.ConnectionID = SessionID;
                    CallExecutionServer(Request, "/process/async/runcompleted");
                }
            }
            catch (Exception erp)
            {
                ExceptionManager.HandleServerException(erp);
            }
        }

        public void UpdateInstanceStatusRequestAsync(UpdateInstanceStatusRequestMessage Request, string SessionID)
        {
            try
            {
                // Any reply comes back through the poller as an
                // UpdateInstanceStatusResponseMessage.
                if (ProxyState == ProxyState.Opened)
                {
                    Request.ConnectionID = SessionID;
                    CallExecutionServer(Request, "/instance/async/responsetoupdatestatus");
                }
            }
            catch (Exception erp)
            {
                ExceptionManager.HandleServerException(erp);
            }
        }
        #endregion
        #region Client Methods called by Agent for SERVER ASYNC calls (Server to Agent)
        public void OpenSessionResponseAsync(OpenSessionResponseMessage Response)
        {
            try
            {
                // Records the session from an asynchronously delivered open reply, applies the
                // step-logging flag from the agent properties, forwards the reply to the client,
                // and starts the channel-state check.
                m_SessionID = Response.ConnectionID;
                if (Response != null && Response.AgentProperties != null)
                {
                    m_EnableStepLogging = Response.AgentProperties.EnableStepLogging;
                    // Transmitting on the reader follows the server's step-logging setting; the
                    // same flag also decides whether HandleMetricsTimer posts buffered step
                    // entries.
                    m_GlobalStepLogReader.Transmitting = m_EnableStepLogging;                    
                    TransportHelper.SecureAgentPropertiesContruct(Response.AgentProperties, true);
                }
                SetAsyncResponseThreadName();
                m_ClientImplementor.OpenSessionResponseAsync(Response);
                StartChannelStateTimer();
            }
            catch (Exception erp)
            {
                ExceptionManager.HandleServerException(erp);
            }
        }

        public void AuthenticateResponseAsync(AuthenticateResponseMessage Response)
        {
            try
            {
                // The step-logging flag from the authentication reply is applied before the client
                // sees it, so step entries start or stop buffering from this point.
                if (Response != null && Response.AgentProperties != null)
                {
                    m_EnableStepLogging = Response.AgentProperties.EnableStepLogging;
                    m_GlobalStepLogReader.Transmitting = m_EnableStepLogging;
                    TransportHelper.SecureAgentPropertiesContruct(Response.AgentProperties, true);
                }
                SetAsyncResponseThreadName();
                m_ClientImplementor.AuthenticateResponseAsync(Response);
            }
            catch (Exception erp)
            {
                ExceptionManager.HandleServerException(erp);
            }
        }

        public void CloseSessionResponseAsync(CloseSessionResponseMessage Response)
        {
            Debug.WriteLine(string.Format("{0}: CloseSessionResponseMessage received", CLASSNAME));
            try
            {
                SetAsyncResponseThreadName();
                // Runs on a thread-pool task, not on the poller, so stopping the message thread
                // here aborts the poller from outside it.
                m_ClientImplementor.CloseSessionResponseAsync();
                m_SessionID = string.Empty;
                this.StopMessageProcessingThread();
                this.StopChannelStateTimer();
            }
            catch (Exception erp)
            {
                ExceptionManager.HandleServerException(erp);
            }
        }

        public void GetTriggersForAgentResponseAsync(GetTriggersForAgentResponseMessage Response)
        {
            try
            {
                // Naming the pool thread marks it in debuggers as running an async response before
                // the client handles the reply.
                SetAsyncResponseThreadName();
                m_ClientImplementor.GetTriggersForAgentResponseAsync(Response);
            }
            catch (Exception erp)
            {
                ExceptionManager.HandleServerException(erp);
            }
        }

        public void NotifyOfTriggerFiringResponseAsync(NotifyOfTriggerFiringResponseMessage Response)
        {
            try
            {
                SetAsyncResponseThreadName();
                m_ClientImplementor.NotifyOfTriggerFiringResponseAsync(Response);
            }
            catch (Exception erp)
            {
                ExceptionManager.HandleServerException(erp);
            }
        }

        public void UpdateTriggerOnAgentRequestAsync(UpdateTriggerOnAgentRequestMessage Request)
        {
            UpdateTriggerOnAgentResponseMessage response = null; 
            try
            {
                // The client is called once with the request as received and then once per entry
                // in Triggers with Request.Trigger set to it; only the last response is posted.
                // With three triggers that is four calls, and the fourth response is sent.
                response = m_ClientImplementor.UpdateTriggerOnAgentRequestAsync(Request);
                foreach (var trigger in Request.Triggers)
                { 
                    Request.Trigger = trigger;
                    response = m_ClientImplementor.UpdateTriggerOnAgentRequestAsync(Request);
                }
                
                if (ProxyState == ProxyState.Opened)
                {
                    CallExecutionServer(response, "/trigger/async/responsetoupdate");
                }
            }
            catch (Exception erp)
            {
                ExceptionManager.HandleServerException(erp);
            }
        }

        public void UpdateAgentPropertiesOnAgentRequestAsync(UpdateAgentPropertiesOnAgentRequestMessage Request)
        {
            UpdateAgentPropertiesOnAgentResponseMessage response = null;
            try
            {
                if (Request != null && Request.AgentProperties != null)
                {
                    m_EnableStepLogging = Request.AgentProperties.EnableStepLogging;
                    m_GlobalStepLogReader.Transmitting = m_EnableStepLogging;
                    TransportHelper.SecureAgentPropertiesContruct(Request.AgentProperties, true);
                }
                // The agent properties are disposed after the client has handled them and before
                // the response is posted.
                response = m_ClientImplementor.UpdateAgentPropertiesOnAgentRequestAsync(Request);
                Request.AgentProperties.Dispose();
                
                if (ProxyState == ProxyState.Opened)
                {
                    CallExecutionServer(response, "/agentproperties/async/responsetoupdate");
                }
            }
            catch (Exception erp)
            {
                ExceptionManager.HandleServerException(erp);
            }
        }

        public void RunTaskOnAgentRequestAsync(RunTaskOnAgentRequestMessage Request)
        {
            RunTaskOnAgentResponseMessage response = null; 
            try
            {
                if (Request != null)
                {
                    // The agent properties pass through both TransportHelper calls before the
                    // client runs the task.
                    TransportHelper.SecureAgentPropertiesContruct(Request.AgentProperties, true);
                    TransportHelper.SecureAgentPropertiesContructForRuntime(Request.AgentProperties, false);
                }
                response = m_ClientImplementor.RunTaskOnAgentRequestAsync(Request);
                // After the client has handled the run request, its agent and task properties are
                // disposed and the variable data is dropped before the response is posted.
                Request.AgentProperties.Dispose();
                Request.TaskProperties.Dispose();
                Request.VariableData = null;
                
                if (ProxyState == ProxyState.Opened)
                {
                    CallExecutionServer(response, "/task/async/responsetorun");
                }
            }
            catch (Exception erp)
            {
                ExceptionManager.HandleServerException(erp);
            }
        }

        public void StopTaskOnAgentRequestAsync(StopTaskOnAgentRequestMessage Request)
        {
            StopTaskOnAgentResponseMessage response = null; 
            try
            {
                // The client's response is posted back without copying ConnectionID, unlike the
                // pause and resume handlers.
                response = m_ClientImplementor.StopTaskOnAgentRequestAsync(Request);
                
                if (ProxyState == ProxyState.Opened)
                {

                    CallExecutionServer(response, "/task/async/responsetostop");
                }
            }
            catch (Exception erp)
            {
                ExceptionManager.HandleServerException(erp);
            }
        }

        public void NotifyOfTaskRunCompletedResponseAsync(NotifyOfTaskRunCompletedResponseMessage Response)
        {
            try
            {
                SetAsyncResponseThreadName();
                m_ClientImplementor.NotifyOfTaskRunCompletedResponseAsync(Response);
            }
            catch (Exception erp)
            {
                ExceptionManager.HandleServerException(erp);
            }
        }

        public void PauseTaskOnAgentRequestAsync(PauseTaskOnAgentRequestMessage Request)
        {
            PauseTaskOnAgentResponseMessage response = null;
 
            // This method has no try/catch, so any exception ends up in the discarded task started
            // by ProcessAgentMessages instead of being logged here.
            response = m_ClientImplementor.PauseTaskOnAgentRequestAsync(Request);
            
            if (ProxyState == ProxyState.Opened)
            {
                // The request's ConnectionID is copied onto the response so the server can match
                // the reply to its session.
                response.ConnectionID = Request.ConnectionID;
                CallExecutionServer(response, "/task/async/responsetopause");
            }
        }

        public void ResumeTaskOnAgentRequestAsync(ResumeTaskOnAgentRequestMessage Request)
        {
            ResumeTaskOnAgentResponseMessage response = null; 
            try
            {
                // Same shape as the pause handler but wrapped in try/catch, so failures are
                // logged.
                response = m_ClientImplementor.ResumeTaskOnAgentRequestAsync(Request);
                
                if (ProxyState == ProxyState.Opened)
                {
                    response.ConnectionID = Request.ConnectionID;
                    CallExecutionServer(response, "/task/async/responsetoresume");
                }
            }
            catch (Exception erp)
            {
                ExceptionManager.HandleServerException(erp);
            }
        }

        public void RunProcessOnAgentRequestAsync(RunProcessOnAgentRequestMessage Request)
        {
            RunProcessOnAgentResponseMessage response = null; 
            try
            {
                // The client starts the process; its response gets the request's ConnectionID
                // before being posted.
                response = m_ClientImplementor.RunProcessOnAgentRequestAsync(Request);
                
                if (ProxyState == ProxyState.Opened)
                {
                    response.ConnectionID = Request.ConnectionID;
                    CallExecutionServer(response, "/process/async/responsetorun");
                }
            }
            catch (Exception erp)
            {
                ExceptionManager.HandleServerException(erp);
            }
        }

        public void StopProcessOnAgentRequestAsync(StopProcessOnAgentRequestMessage Request)
        {
            StopProcessOnAgentResponseMessage response = null; 
            try
            {
                // The client's stop response is posted to /process/async/responsetostop with the
                // request's ConnectionID.
                response = m_ClientImplementor.StopProcessOnAgentRequestAsync(Request);
                
                if (ProxyState == ProxyState.Opened)
                {
                    response.ConnectionID = Request.ConnectionID;
                    CallExecutionServer(response, "/process/async/responsetostop");
                }
            }
            catch (Exception erp)
            {
                ExceptionManager.HandleServerException(erp);
            }
        }

        public void NotifyOfProcessRunCompletedResponseAsync(NotifyOfProcessRunCompletedResponseMessage Response)
        {
            try
            {
                SetAsyncResponseThreadName();
                m_ClientImplementor.NotifyOfProcessRunCompletedResponseAsync(Response);
            }
            catch (Exception erp)
            {
                ExceptionManager.HandleServerException(erp);
            }
        }

        public void PauseProcessOnAgentRequestAsync(PauseProcessOnAgentRequestMessage Request)
        {
            PauseProcessOnAgentResponseMessage response = null; 
            try
            {
                // The client's pause response is posted to /process/async/responsetopause with the
                // request's ConnectionID.
                response = m_ClientImplementor.PauseProcessOnAgentRequestAsync(Request);
                
                if (ProxyState == ProxyState.Opened)
                {
                    response.ConnectionID = Request.ConnectionID;
                    CallExecutionServer(response, "/process/async/responsetopause");
                }
            }
            catch (Exception erp)
            {
                ExceptionManager.HandleServerException(erp);
            }
        }

        public void ResumeProcessOnAgentRequestAsync(ResumeProcessOnAgentRequestMessage Request)
        {
            ResumeProcessOnAgentResponseMessage response = null; 
            try
            {
                // The client's resume response is posted to /process/async/responsetoresume with
                // the request's ConnectionID.
                response = m_ClientImplementor.ResumeProcessOnAgentRequestAsync(Request);
                
                if (ProxyState == ProxyState.Opened)
                {
                    response.ConnectionID = Request.ConnectionID;
                    CallExecutionServer(response, "/process/async/responsetoresume");
                }
            }
            catch (Exception erp)
            {
                ExceptionManager.HandleServerException(erp);
            }
        }

        public void UpdateInstanceStatusResponseAsync(UpdateInstanceStatusResponseMessage Response)
        {
            try
            {
                SetAsyncResponseThreadName();
                m_ClientImplementor.UpdateInstanceStatusResponseAsync(Response);
            }
            catch (Exception erp)
            {
                ExceptionManager.HandleServerException(erp);
            }
        }

        public void RenameAgentRequestAsync(RenameAgentRequestMessage Request)
        {
            RenameAgentResponseMessage response = null; 
            try
            {
                // The client handles the rename; its response is posted back with the request's
                // ConnectionID.
                response = m_ClientImplementor.RenameAgentRequestAsync(Request);
                
                if (ProxyState == ProxyState.Opened)
                {
                    response.ConnectionID = Request.ConnectionID;
                    CallExecutionServer(response, "/agent/async/responsetorename");
                }
            }
            catch (Exception erp)
            {
                ExceptionManager.HandleServerException(erp);
            }
        }

        public void SendFileFragmentRequestAsync(SendFileFragmentRequestMessage Request)
        {
            SendFileFragmentResponseMessage response = null; 
            try
            {
                // Fragments are stored by this class rather than by the client, and its result is
                // what gets posted back.
                response = SendFileFragmentRequest(Request, m_SessionID);
                
                if (ProxyState == ProxyState.Opened)
                {
                    response.ConnectionID = Request.ConnectionID;
                    CallExecutionServer(response, "/filefragments/async/responsetosend");
                }
            }
            catch (Exception erp)
            {
                ExceptionManager.HandleServerException(erp);
            }
        }

        public void UpgradeAgentRequestAsync(UpgradeAgentRequestMessage Request)
        {
            UpgradeAgentResponseMessage response = null;
            try
            {
                // Unlike UpgradeAgentRequest, this only forwards to the client and posts its
                // answer; no updater is launched.
                response = m_ClientImplementor.UpgradeAgentRequestAsync(Request);
                
                if (ProxyState == ProxyState.Opened)
                {
                    response.ConnectionID = Request.ConnectionID;
                    CallExecutionServer(response, "/agent/async/responsetoupgrade");
                }
            }
            catch (Exception erp)
            {
                ExceptionManager.HandleServerException(erp);
            }
        }

        public void NotifyOfLicenseChangedRequestAsync(NotifyOfLicenseChangedRequestMessage Request)
        {
            NotifyOfLicenseChangedResponseMessage response = null;
            try
            {
                // The client's synchronous license-change method is used, and its response is
                // posted with the request's ConnectionID.
                response = m_ClientImplementor.NotifyOfLicenseChangedRequest(Request);
                
                if (ProxyState == ProxyState.Opened)
                {
                    response.ConnectionID = Request.ConnectionID;
                    CallExecutionServer(response, "/license/async/responsetolicensechange");
                }
            }
            catch (Exception erp)
            {
                ExceptionManager.HandleServerException(erp);
            }
        }

        #endregion

        #region HTTP REST Calls
        /// <summary>
        /// Posts the request as JSON to ServerBaseUrl plus the suffix and, when a response type is
        /// given, deserialises the reply; without one it returns null and the body is ignored. A
        /// success resets the fault count, and any failure, including a deserialisation error, is
        /// logged, counted and rethrown.
        /// </summary>
        private object CallExecutionServer(MessageBase Request, string urlSuffix, Type responseType = null, [CallerMemberName] string memberName = "")
        {
            try
            {
                string requestJson = String.Empty;
                // A null request sends an empty body; the poller relies on this.
                if (Request != null)
                    requestJson = ObjectToJson(Request);

                // A new WebClient per call lets the concurrent handler tasks post in parallel;
                // UploadString sends a POST.
                using (var client = new WebClient())
                {
                    object response = null;
                    InitializeWebClient(client);
                    string responseString = client.UploadString(ServerBaseUrl + urlSuffix, requestJson); // Post the data
                    if (responseType != null)
                    {
                        response = ObjectFromJson(responseString, responseType);
                    }
                    // Any success resets the consecutive-fault count, so Faulted needs an unbroken
                    // run of failures.
                    lock (httpFaultsLock) { consecutiveHttpFaults = 0; }
                    return response;
                }
            }
            catch (WebException erp)
            {
                // Warnings are logged only while a session exists, and the URL is cut at '?' so
                // the session ID in the poll query string is not written to the log.
                if (!string.IsNullOrWhiteSpace(m_SessionID))
                {
                    var mdstr = string.Format("{0}.CallExecutionServer. Url: {1}.  WebException: {2}. HResult: {3}, Status: {4}, ", 
                        CLASSNAME, ServerBaseUrl + urlSuffix.Split('?')[0], erp.Message, erp.HResult, erp.Status);
                    StringManager.GuardedWriteToEventLog(m_EventLogSourceName, mdstr, EventLogEntryType.Warning);
                }
                HandleHttpFault();
                throw erp;
            }
            catch (Exception erp)
            {
                if (!string.IsNullOrWhiteSpace(m_SessionID))
                {
                    var fmtstr = String.Format("{0}.CallExecutionServer. Url: {1}, Exception: {2}", CLASSNAME, this.ServerBaseUrl + urlSuffix.Split('?')[0], erp.Message);
                    StringManager.GuardedWriteToEventLog(this.m_EventLogSourceName, fmtstr, EventLogEntryType.Warning);
                }
                HandleHttpFault();
                throw erp;
            }
        }

        private void InitializeWebClient(WebClient client)
        {
            // UTF-8 is used both to encode the posted body and to decode the reply string.
            client.Encoding = Encoding.UTF8;
            client.Headers[HttpRequestHeader.ContentType] = "application/json; charset=utf-8";
        }

        private string ObjectToJson(object obj)
        {
            string ret = string.Empty;
            using (MemoryStream ms = new MemoryStream())
            {
                // The serializer is built for the runtime type, so fields of derived message types
                // are included in the JSON.
                DataContractJsonSerializer ser = new DataContractJsonSerializer(obj.GetType());              
                ser.WriteObject(ms, obj);
                byte[] json = ms.ToArray();
                ret = Encoding.UTF8.GetString(json);
            }
            return ret;
        }

        private object ObjectFromJson(string jsonString, Type objectType)
        {
            object ret = null;
            using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(jsonString)))
            {
                // The caller casts the result to the type it passed in, so a reply of a different
                // shape fails at that cast or in this read.
                var ser = new DataContractJsonSerializer(objectType);
                ret = ser.ReadObject(ms);
            }

            return ret;
        }
        #endregion
        #endregion

        #region Private helper and utility functions
        private void HandleHttpFault()
        {
            // Counts a failed call and, once failures have been sustained, moves the proxy to
            // Faulted and notifies the client. Faults one second apart starting at t=0 reach 10 at
            // t=9s, too early since 9 is not above 10; at t=11s the count is 12 and elapsed time
            // 11s, so the state becomes Faulted.
            bool disconnected = false;
            lock (httpFaultsLock)
            {
                consecutiveHttpFaults++;
                // The first fault of a run records its start time; a success resets the count, so
                // the next fault starts a new run.
                if (consecutiveHttpFaults == 1)
                {
                    firstFault = DateTime.Now;
                }

                // The state check makes the transition happen once per run; later faults see
                // Faulted and do not notify again. In this class only the Open methods set the
                // state back to Opened.
                if ((consecutiveHttpFaults >= HTTP_FAULT_THRESHOLD) &&
                    (((DateTime.Now - firstFault).TotalSeconds > FAULT_TIME_THRESHOLD) &&
                     (this.ProxyState != ProxyState.Faulted)))
                {
                    this.ProxyState = ProxyState.Faulted;
                    disconnected = true;
                }
            }

            // The client is notified after the lock is released, so client code does not run while
            // httpFaultsLock is held.
            if (disconnected)
            {
                this.HandleChannelDisconnection();
            }
        }

        private void HandleChannelStateTimer(object parameters)
        {
           // The timer is disarmed first and re-armed only in Opening or Opened, so in any other
           // state the client is notified once and the checks stop until StartChannelStateTimer is
           // called again. A transition to Faulted can therefore notify the client both from
           // HandleHttpFault and from here.
           this.StopChannelStateTimer();
            try
            {
                switch (this.ProxyState)
                {
                    case (ProxyState.Opening):
                    case (ProxyState.Opened):
                        {
                            this.StartChannelStateTimer();
                            break;
                        }
                    case (ProxyState.Created):
                    case (ProxyState.Closing):
                    case (ProxyState.Closed):
                    case (ProxyState.Faulted):
                        {
                            try
                            {
                                this.HandleChannelDisconnection();
                            }
                            catch
                            { }
                            break;
                        }
                }
            }
            catch (Exception erp)
            {
                ExceptionManager.HandleServerException(this.m_EventLogSourceName, erp);
            }
        }
        
        private void HandleChannelKeepAliveTimer(object parameters)
        {
            // there is no longer a need for this function at this time
        }

        private void HandleMetricsTimer(object parameters)
        {
            try
            {
                // Disarming first and re-arming at the end keeps runs from overlapping when a post
                // takes longer than the period.
                StopMetricsTimer();

                try
                {
                    // Metrics are gathered every run, even with no session, but posted only when
                    // the state is Opened and a session ID exists.
                    GatherMetrics();
                    NotifyOfMetricsReportedRequestMessage Request = new NotifyOfMetricsReportedRequestMessage();
                    Request.ConnectionID = m_SessionID;
                    Request.MetricsSource = MetricsSource.AutomateAgent;
                    Request.Metrics = m_LatestMetrics;

                    if (ProxyState == ProxyState.Opened)
                    {
                        if (!string.IsNullOrWhiteSpace(m_SessionID))
                        {
                            CallExecutionServer(Request, "/metrics/async/metricsreported");
                        }
                    }
                }
                catch(Exception erp)
                {
                    ExceptionManager.HandleServerException(m_EventLogSourceName, erp);
                }

                // Step entries are handled in a separate try, so a failed metrics post does not
                // hold them back.
                try
                {
                    if (m_EnableStepLogging)
                    {
                        NotifyOfStepLoggingEventRequestMessage Request = new NotifyOfStepLoggingEventRequestMessage();
                        Request.ConnectionID = m_SessionID;
                        if (m_StepInstances != null)
                        {
                            // Buffered entries are moved into the request and the buffer cleared
                            // under the list's lock, so entries added by the reader event during
                            // this go into the next batch. If the post then fails, the moved
                            // entries are not put back.
                            lock (m_StepInstances)
                            {
                                Request.StepInstances.AddRange(m_StepInstances);
                                m_StepInstances.Clear();
                            }
                        }
                        // Nothing is posted when no step ran since the last run; three step events
                        // within one period go out as a single post with three entries.
                        if (Request.StepInstances.Count > 0)
                        {
                            if (ProxyState == ProxyState.Opened)
                            {
                                CallExecutionServer(Request, "/logging/async/steploggingevent");
                            }
                        }
                    }
                    else
                    {
                        // With step logging off, anything buffered is discarded each run, so
                        // nothing is left to send once logging is turned back on.
                        if (m_StepInstances != null)
                        {
                            lock (m_StepInstances)
                            {
                                m_StepInstances.Clear();
                            }
                        }
                    }
                }
                catch(Exception erp)
                {
                    ExceptionManager.HandleServerException(m_EventLogSourceName, erp);
                }
    
                StartMetricsTimer();
            }
            catch (Exception erp)
            {
                ExceptionManager.HandleServerException(m_EventLogSourceName, erp);
            }
        }

        void GlobalStepLogReader_OnStepOutput(List<Object> Params)
        {
            // Converts one step-log event into an InstanceConstruct and buffers it for the metrics
            // timer. The parameters are read by position: 0 timestamp text, 1 construct ID, 2
            // instance ID, 3 construct name, 5 function name, 6 step number text, 7 step
            // description; position 4 is not read.
            if (m_EnableStepLogging)
            {
                try
                {
                    InstanceConstruct instance = new InstanceConstruct();
                    string ldt = (string)Params[0];
                    int i = 0;
                    bool success = false;
                    // Leading non-digit characters are skipped. A string with no digits at all
                    // gets the current UTC time; an empty string makes ldt[0] throw, which the
                    // outer catch logs and the entry is dropped.
                    while (!char.IsDigit(ldt[i]))
                    {
                        ++i;
                        if (i == ldt.Length)
                        {
                            instance.LastChanged = DateTime.UtcNow;
                            success = true;
                            break;
                        }
                    }
                    if (!success)
                    {
                        ldt = ldt.Substring(i);
                        System.Globalization.CultureInfo provider = System.Globalization.CultureInfo.InvariantCulture;
                        // The round-trip format with milliseconds and a zone designator;
                        // ParseExact below needs the timestamp to match it exactly, or the current
                        // UTC time is used.
                        string format = "yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fffK";
                        string nowstring = DateTime.UtcNow.ToString(format, provider);
                        try
                        {
                            i = 0;
                            // Completes a timestamp missing its leading part: the first four
                            // characters of ldt are looked for in the current UTC time written in
                            // the same format, and the text of now before the match is prefixed. A
                            // timestamp starting at the hour matches at position 11, so now's date
                            // part and 'T' are put in front.
                            while (i < nowstring.Length - 4)
                            {
                                if (ldt[0] == nowstring[i])
                                {
                                    if ((ldt[1] == nowstring[i + 1]) && (ldt[2] == nowstring[i + 2]) && (ldt[3] == nowstring[i + 3]))
                                    {
                                        // A match at position 0 means the timestamp already begins
                                        // with the year and is used unchanged.
                                        if (0 == i)
                                        {
                                            // then we can use the string as is
                                        }
                                        else
                                        {
                                            ldt = nowstring.Substring(0, i) + ldt;
                                        }
                                        break;
                                    }
                                    else
                                    {
                                        i++;
                                    }
                                }
                                else
                                {
                                    i++;
                                }
                            }
                            // If no match was found, ldt is parsed as is; a timestamp shorter than
                            // four characters throws while indexing, and either failure falls back
                            // to the current UTC time.
                            instance.LastChanged = DateTime.ParseExact(ldt, format, provider);
                        }
                        catch (Exception)
                        {
                            instance.LastChanged = DateTime.UtcNow;
                        }
                    }
                    try
                    {
                        // A missing or non-numeric step number is logged as a FormatException that
                        // wraps the original error, and the entry is dropped.
                        instance.CurrentStepNumber = Int32.Parse(Params[6] as string);
                    }
                    catch (Exception erp)
                    {
                        string mdstr = string.Format("CurrentStepNumber = {0}", (string)Params[6]);
                        Exception ex = new FormatException(mdstr, erp);
                        ExceptionManager.HandleServerException(m_EventLogSourceName, ex);
                        return;
                    }
                    instance.ConstructID = (string)Params[1];
                    instance.InstanceID = (string)Params[2];
                    instance.ConstructName = (string)Params[3];
                    instance.CurrentFunctionName = (string)Params[5];
                    instance.CurrentStepDescription = (string)Params[7];
                    // The list is shared with HandleMetricsTimer, so every access locks on the
                    // list itself.
                    lock(m_StepInstances)
                    {
                        m_StepInstances.Add(instance);
                    }
                }
                catch (Exception erp)
                {
                    ExceptionManager.HandleServerException(m_EventLogSourceName, erp);
                }
            }
        }

        private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // The stack trace is taken only when the thrown object is an Exception; otherwise that
            // part of the message is empty.
            var msg = string.Format("Exception in {0}. Type: {1}; Runtime Terminating : {2}; Stack Trace: {3}",
                            CLASSNAME, e.ExceptionObject.GetType().ToString(), e.IsTerminating, (e.ExceptionObject as Exception)?.StackTrace);
            StringManager.GuardedWriteToEventLog(this.m_EventLogSourceName, msg, EventLogEntryType.Error);
        }
        #endregion

        #region IBPAExecutionClientProperties interface implementation
        /// <summary>
        /// The IBPAExecutionClient the proxy is to send message to
        /// </summary>
        [ComVisible(true)]
        public IBPAExecutionClient ClientImplementor
        {
            // Receives the server's requests and replies dispatched by the handlers; it is
            // expected to be set before a session is opened.
            get { return m_ClientImplementor; }
            set { this.m_ClientImplementor = value; }
        }

        /// <summary>
        /// The host that the BPA Execution service is running on, IP address or name
        /// </summary>
        [ComVisible(true)]
        public string Host
        {
            get { return this.m_Host; }
            set { this.m_Host = value; }
        }

        /// <summary>
        /// The port that the BPA Execution service is listening on.
        /// </summary>
        [ComVisible(true)]
        public int Port
        {
            // The plain HTTP port; the HTTPS endpoint uses this value plus SSL_OFFSET.
            get { return this.m_Port; }
            set { this.m_Port = value; }
        }

        /// <summary>
        /// Client Proxy State
        /// </summary>
        [ComVisible(true)]
        public ProxyState ProxyState
        {
            // Read without locking by the timers, the poller and the handler tasks; only the fault
            // transition is made under httpFaultsLock.
            get;
            set;
        }
        #endregion //IBPAExecutionClientProperties interface implementation

        #region Private Members
        /// <summary>
        /// Prefix used in debug and event-log text to identify this class.
        /// </summary>
        private string CLASSNAME = "BPAExecutionServerProxy";
        private int MAXRECEIVEDMESSAGESIZE_MEGABYTES = 100; // this should be plenty of space for a string that big.
        /// <summary>
        /// Not const because Open may replace it with the value from the override file.
        /// </summary>
        private int INITIAL_SEND_TIMEOUT = 30;
        private IBPAExecutionClient m_ClientImplementor = null;
        /// <summary>
        /// Guards consecutiveHttpFaults, firstFault and the transition to Faulted in
        /// HandleHttpFault, and the reset in CallExecutionServer.
        /// </summary>
        private readonly object httpFaultsLock = new object();
        /// <summary>
        /// Serialises the file-count check and assembly in SendFileFragmentRequest across
        /// concurrent fragment handlers.
        /// </summary>
        private readonly object m_FragmentsLock = new object();
        /// <summary>
        /// Number of failed calls since the last success; reset by every successful
        /// CallExecutionServer.
        /// </summary>
        private int consecutiveHttpFaults = 0;
        /// <summary>
        /// Time of the first fault in the current run, compared against FAULT_TIME_THRESHOLD.
        /// </summary>
        private DateTime firstFault = DateTime.MinValue;
        private string m_Host;
        private int m_Port;
        /// <summary>
        /// this is the url for the execution server
        /// </summary>
        public string ServerBaseUrl { get; set; }
        /// <summary>
        /// This timer periodially checks the channel state.
        /// </summary>
        private System.Threading.Timer m_ChannelStateTimer = null;
        /// <summary>
        /// Background timer that generates the keep alive message.
        /// </summary>
        private System.Threading.Timer m_HeartbeatTimer = null;
        /// <summary>
        /// Background timer that gathers the Metrics and updates the server monitor with new metrics.
        /// </summary>
        private System.Threading.Timer m_MetricsTimer = null;
        /// <summary>
        /// The SessionID for the remote execution server, when there is one.
        /// </summary>
        private string m_SessionID = String.Empty;
        /// <summary>
        /// Thie ID value assigned to this agent
        /// </summary>
        private string m_AgentID = string.Empty;
        /// <summary>
        /// The AutoMate Event Log source we log errors and warnings to.
        /// </summary>
        private string m_EventLogSourceName = "Automate 2022";
        /// <summary>
        /// The Latest collection of performance and health metrics we've gathered.
        /// Sent to the server monitor while on a connection that doesn't get done
        /// while not on one.
        /// </summary>
        private AgentMetrics m_LatestMetrics = null;
        /// <summary>
        /// Background thread that processes messages received from
        /// the remote execution server.
        /// </summary>
        private Thread MessageDispatcherThread { get; set; }
        /// <summary>
        /// Reads the global step log and raises step output events.
        /// </summary>
        private GlobalStepLogReader m_GlobalStepLogReader = null;
        /// <summary>
        /// Buffer between the step-log reader event and the metrics timer; nulled by Shutdown.
        /// </summary>
        private List<InstanceConstruct> m_StepInstances = null;
        /// <summary>
        /// Set from agent properties by the open, authenticate and property-update handlers; read
        /// without locking by the step event and the metrics timer.
        /// </summary>
        private bool m_EnableStepLogging = false;
        /// <summary>
        /// Set at the start of Shutdown; checked by Shutdown and the timer Start methods so nothing
        /// restarts once shutdown has begun.
        /// </summary>
        private bool ShutdownCalled = false;
       #endregion //Private Members
    }
}
