/*
 * Connects a caller to a remote management server over a basic HTTP SOAP binding and forwards a
 * long list of request and response messages through one shared WCF client. The caller sets Host,
 * Port and ClientImplementor and then calls Open. Open reads optional timeout files, tries plain
 * HTTP first and falls back to HTTPS on a port offset by SSL_OFFSET. Each attempt probes the
 * server with a short send timeout, then reopens the client with a longer one. Every request
 * method checks that the shared client is Opened: synchronous methods return the reply or null,
 * and asynchronous ones start a Begin call whose callback Ends it and hands the reply to
 * ClientImplementor. Server and agent property payloads pass through TransportHelper in both
 * directions, and the holiday text in server properties is deflated and Base64-encoded for
 * transport.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using System.IO.Compression;
using System.Reflection;
using System.Threading;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;

using AutoMate.Messages.WCF;
using AutoMate.Utilities.v11;
using AutoMate.Constructs.v11;
using System.Collections.Generic;

namespace AutoMate.Communications.Client
{
	/// <summary>
	/// The attribute lets WCF run callback operations on an instance of this class concurrently and
	/// without marshalling them onto a captured synchronization context. Separately, the Begin
	/// calls below name methods of this class as their AsyncCallback, so completions can run on
	/// different threads at the same time. All of them read the single m_ServiceProxy field without
	/// locking, and that field is replaced whenever Open runs again.
	/// </summary>
	[CallbackBehavior(ConcurrencyMode = ConcurrencyMode.Multiple, UseSynchronizationContext = false)]
	public class BPAManagementServerProxy
	{
		#region Member Variables
		/// <summary>
		/// 55 minutes in milliseconds: 55 × 60 × 1000 = 3,300,000. ResetKeepAliveTimer uses it as
		/// both the due time and the period, so the keep-alive timer fires first after 55 minutes
		/// and then every 55 minutes.
		/// </summary>
		private const int FIFTYFIVE_MINUTES = 3300000;
		/// <summary>
		/// Seconds allowed for opening the channel. GetBasicHttpBinding applies it to every binding
		/// it builds, for both the probe client and the final client.
		/// </summary>
		private const int INITIAL_OPEN_TIMEOUT = 5;
		/// <summary>
		/// Send timeout in seconds for the probe client that each open attempt builds first. Open
		/// may replace the value with the integer read from the initial timeout file, and the
		/// replacement persists on this instance for later Open calls.
		/// </summary>
		private int INITIAL_SEND_TIMEOUT = 30;
		/// <summary>
		/// Send timeout in seconds for the client kept after a successful probe. It can likewise be
		/// overridden by the final timeout file in Open, and the override persists.
		/// </summary>
		private int FINAL_SEND_TIMEOUT = 180;
		/// <summary>
		/// Both file names are combined with the executable's directory in Open. Each file is
		/// expected to hold just an integer number of seconds. If a file is absent or does not
		/// parse, the field default stays in use.
		/// </summary>
		private const string INITIAL_SEND_TIMEOUT_INPUTFILENAME = @"SMC_Config_InitalSendTimeout.xml";
		private const string FINAL_SEND_TIMEOUT_INPUTFILENAME = @"SMC_Config_FinalSendTimeout.xml";

		/// <summary>
		/// Size limit in megabytes, multiplied by 1,048,576 in GetBasicHttpBinding. The default of
		/// 100 gives 104,857,600 for both the maximum received message size and the reader's
		/// maximum string content length.
		/// </summary>
		private int MAXRECEIVEDMESSAGESIZE_MEGABYTES = 100;
		private const int SSL_OFFSET = 15;
		/// <summary>
		/// Set by the caller before Open. Open may overwrite it with the loopback spelling that the
		/// HTTPS fallback tried last.
		/// </summary>
		private string m_Host;
		private int m_Port;
		/// <summary>
		/// The one live WCF client. Each open step discards the current reference and builds a new
		/// one, and every request method and callback reads this field at the moment it runs.
		/// </summary>
		private BPAManagementServerHTTPServiceContractClient m_ServiceProxy = null;
		/// <summary>
		/// Receiver of asynchronous results and disconnection notices. It is not owned by this
		/// class and can be swapped through the ClientImplementor property at any time.
		/// </summary>
		private IBPAManagementClient m_ClientImplementor = null;
		/// <summary>
		/// Timer whose callback is CheckChannelState. That method stops the timer before reporting
		/// a disconnection, so the report happens once per stop.
		/// </summary>
		private Timer m_ChannelStateTimer = null;
		/// <summary>
		/// Timer that ResetKeepAliveTimer re-arms with a 55-minute due time and period.
		/// </summary>
		private Timer m_ChannelKeepAliveTimer = null;
		private string m_EventLogSourceName = @"Automate Management Console 2022";
		#endregion

		#region Properties
		/// <summary>
		/// Most ...ResponseAsync callbacks call this object directly without a null check; only the
		/// EndpointNotFoundException paths and HandleChannelDisconnection test it for null. It
		/// should therefore be set before any asynchronous request is started.
		/// </summary>
		public IBPAManagementClient ClientImplementor
		{
			get { return m_ClientImplementor; }
			set { m_ClientImplementor = value; }
		}

		public string Host
		{
			get { return m_Host; }
			set { m_Host = value; }
		}

		/// <summary>
		/// Port of the plain HTTP endpoint. The HTTPS endpoint is derived from it by adding
		/// SSL_OFFSET, so only this one value is configured.
		/// </summary>
		public int Port
		{
			get { return m_Port; }
			set { m_Port = value; }
		}

		/// <summary>
		/// Reports the channel state to callers that do not reference WCF types. The state is cast
		/// straight from CommunicationState, which relies on ProxyState having matching underlying
		/// values for each member.
		/// </summary>
		public ProxyState ProxyState
		{
			get
			{
				// Before any open attempt has built a client there is nothing to query, so Faulted
				// is reported as the default.
				ProxyState result = ProxyState.Faulted;
				if (m_ServiceProxy != null) result = (ProxyState)m_ServiceProxy.State;

				return result;
			}
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Sets process-wide networking and thread-pool settings each time an instance is
		/// constructed. These settings affect every other HTTP and pool user in the same process,
		/// not only this proxy.
		/// </summary>
		public BPAManagementServerProxy()
		{
			//	SMC 7.4 - Request #5190 - Automatically use TLS 1.2.
			ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13;

			// Raises the pool's minimum worker and I/O-completion thread counts to 8 and 16 per
			// processor. For example, on 4 processors that is 32 worker and 64 I/O threads, so
			// bursts of asynchronous callbacks get threads without the pool's gradual injection
			// delay.
			ThreadPool.SetMinThreads(Environment.ProcessorCount * 8, Environment.ProcessorCount * 16);

			ThreadPoolTimeoutWorkaround.DoWorkaround();
		}

		/// <summary>
		/// Best-effort cleanup if the caller never called Close. It runs on the finalizer thread,
		/// and any exception from closing is discarded, because an exception escaping a finalizer
		/// would end the process.
		/// </summary>
		~BPAManagementServerProxy()
		{
			try
			{
				if (m_ServiceProxy != null) m_ServiceProxy.Close();
			}
			catch (Exception) { }
		}
		#endregion

		#region Connection Methods
		/// <summary>
		/// Must be called after Host and Port are set and before any request, because every request
		/// method checks the client state and silently does nothing unless the client is Opened.
		/// Open first loads timeout overrides, then tries plain HTTP. If that attempt throws for
		/// any reason, it tries HTTPS, with both loopback spellings for a local host. If every
		/// HTTPS attempt also fails, it rethrows the exception from the HTTP attempt, not the HTTPS
		/// ones.
		/// </summary>
		public void Open()
		{
			try
			{
				// InfoManager.GetExePath supplies the directory, so the override file must sit
				// beside the executable rather than in the working directory.
				string inputFile = Path.Combine(InfoManager.GetExePath(), INITIAL_SEND_TIMEOUT_INPUTFILENAME);
				if (File.Exists(inputFile))
				{
					string timeoutData = FileUtilities.ReadAllText(inputFile);
					// Int32.Parse with default styles accepts surrounding whitespace, so file
					// content of "45" followed by a newline yields a 45-second probe timeout. Text
					// such as "45s" throws, and the empty catch then keeps the previous value.
					INITIAL_SEND_TIMEOUT = Int32.Parse(timeoutData);
				}
			}
			catch { }

			try
			{
				// The same override mechanism as above, applied to the timeout used by the client
				// that stays open after the probe.
				string inputFile = Path.Combine(InfoManager.GetExePath(), FINAL_SEND_TIMEOUT_INPUTFILENAME);
				if (File.Exists(inputFile))
				{
					string timeoutData = File.ReadAllText(inputFile);
					FINAL_SEND_TIMEOUT = Int32.Parse(timeoutData);
				}
			}
			catch { }

			try
			{				
				// A successful plain-HTTP open leaves m_ServiceProxy Opened with the final send
				// timeout, and the HTTPS path is skipped entirely.
				OpenWithoutSecurity();				
			}
			catch (Exception openException)
			{				
				// The HTTP failure is kept so that, if HTTPS also fails, the caller sees why the
				// first attempt failed.
				bool succeeded = false;				
				List<string> hostsToCheck = new List<string>();
				if ((m_Host == "127.0.0.1") || (m_Host.ToLower() == "localhost"))
				{
					hostsToCheck.Add("127.0.0.1");
					hostsToCheck.Add("localhost");
				}
				else
				{
					hostsToCheck.Add(m_Host);
				}

				// Tries each candidate host in order. Success clears the list to end the loop, and
				// failure removes the head and moves to the next host. With two loopback names and
				// both failing, the loop runs twice and leaves m_Host set to "localhost".
				while (hostsToCheck.Count > 0)
				{
					// m_Host is overwritten before the attempt because OpenWithSecurity builds its
					// address from the field, not from a parameter. Whichever host succeeds
					// therefore stays in Host for the caller to see.
					m_Host = hostsToCheck[0];
					try
					{
						OpenWithSecurity();
						
						succeeded = true;
						// Clearing the list is what ends the while loop after a success; otherwise
						// the remaining hosts would be tried again and would replace the working
						// client.
						hostsToCheck.Clear();
					}
					catch (Exception)
					{
						hostsToCheck.RemoveAt(0);
					}
				}

				// Reached only when the HTTP attempt and every HTTPS candidate failed. The HTTPS
				// exceptions were already passed to ExceptionManager inside OpenWithSecurity, and
				// only the HTTP one reaches the caller.
				if (succeeded == false) throw openException;				
			}
		}

		/// <summary>
		/// Opens an unencrypted, unauthenticated HTTP channel in two phases. A probe client with
		/// the short INITIAL_SEND_TIMEOUT checks that the server answers. The probe is then closed,
		/// and a second client built on the same binding object with FINAL_SEND_TIMEOUT is opened
		/// and left in m_ServiceProxy. Any exception from the probe leaves this method and is
		/// handled by Open's catch.
		/// </summary>
		private void OpenWithoutSecurity()
		{
			string remoteAddress = string.Format("http://{0}:{1}/BPAManagementServer/", m_Host, m_Port);			
			EndpointAddress endpointAddress = new EndpointAddress(remoteAddress);

			BasicHttpBinding binding = GetBasicHttpBinding();
			
			binding.Security.Mode = BasicHttpSecurityMode.None;
			binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;

			// The field is reset before construction so that, if the constructor throws, no
			// reference to an earlier client remains.
			m_ServiceProxy = null;
			m_ServiceProxy = new BPAManagementServerHTTPServiceContractClient(binding, endpointAddress);

			// Serializer and certificate settings must be applied before Open, because the channel
			// factory fixes its behaviors when it opens.
			SetProxyBehavior(m_ServiceProxy);

			try
			{
				// OpenTimeout is 5 seconds here. The CloseSessionRequest with a null message
				// forces a real round trip under the short send timeout, so an unreachable or
				// wrong endpoint fails fast instead of waiting the full final timeout.
				m_ServiceProxy.Open();
				m_ServiceProxy.CloseSessionRequest(null);
			}
			//	EndpointNotFoundException is thrown when either the .svc file or
			//		the security channel cannot be found.
			catch (EndpointNotFoundException e)
			{
				// Rethrowing sends the failure to Open's catch, which starts the HTTPS fallback.
				throw e;	//	When thrown, it will be handled in calling try-catch.
			}			
			catch (Exception e)
			{
				throw e;
			}

			// A closed WCF communication object cannot be reopened, so the probe client is closed
			// here and a new one is constructed below.
			m_ServiceProxy.Close();

			// The binding is mutated only after the probe client has been closed, so the new value
			// reaches only the client created next. Binding objects from GetBasicHttpBinding are
			// never shared between open attempts.
			binding.SendTimeout = new TimeSpan(0, 0, FINAL_SEND_TIMEOUT);

			m_ServiceProxy = null;
			m_ServiceProxy = new BPAManagementServerHTTPServiceContractClient(binding, endpointAddress);

			SetProxyBehavior(m_ServiceProxy);

			// This open is not followed by a probe. Failures here propagate to Open like probe
			// failures and also trigger the HTTPS fallback.
			m_ServiceProxy.Open();			
		}

		/// <summary>
		/// Same two-phase open as OpenWithoutSecurity, but over HTTPS on Port plus SSL_OFFSET with
		/// transport security. Failures are reported to ExceptionManager before being rethrown to
		/// Open, which tries the next candidate host.
		/// </summary>
		private void OpenWithSecurity()
		{
			// m_Host here is whichever candidate Open has just assigned, so each loop iteration
			// targets a different name on the same offset port.
			string remoteAddress = string.Format("https://{0}:{1}/BPAManagementServer/", m_Host, m_Port + SSL_OFFSET);			
			EndpointAddress endpointAddress = new EndpointAddress(remoteAddress);
			
			BasicHttpBinding binding = GetBasicHttpBinding();

			// Transport mode encrypts with TLS and authenticates the server by its certificate.
			// ClientCredentialType None means no client certificate or HTTP authentication is
			// sent.
			binding.Security.Mode = BasicHttpSecurityMode.Transport;
			binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
			
			m_ServiceProxy = null;
			m_ServiceProxy = new BPAManagementServerHTTPServiceContractClient(binding, endpointAddress);

			SetProxyBehavior(m_ServiceProxy);
			
			// This assignment is process-wide on ServicePointManager and replaces any earlier
			// callback for every HTTPS connection in the process. The lambda accepts a server
			// certificate only when the platform reports no chain, name or availability errors. It
			// is set before Open so that the probe's TLS handshake is checked by it.
			System.Net.ServicePointManager.ServerCertificateValidationCallback =
				(sender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;

			try
			{
				m_ServiceProxy.Open();
				// The probe round trip, as in the HTTP path, uses the short initial send timeout
				// so a dead candidate host fails quickly.
				m_ServiceProxy.CloseSessionRequest(null);
			}
			//	EndpointNotFoundException is thrown when either the .svc file or
			//		the security channel cannot be found.
			catch (EndpointNotFoundException e)
			{
				// The exception is logged before rethrowing, so every failed HTTPS candidate
				// leaves a record even when a later candidate succeeds and Open does not throw.
				ExceptionManager.HandleException(e, false);
				throw e;	//	When thrown, it will be handled in calling try-catch.
			}
			catch (Exception e)
			{
				ExceptionManager.HandleException(e, false);
				throw e;
			}

			// Closed objects cannot be reopened, so the probe client is closed and replaced, as in
			// the HTTP path.
			m_ServiceProxy.Close();

			// From here the channel uses the final timeout, which can be much longer because it
			// covers real requests such as exports and imports.
			binding.SendTimeout = new TimeSpan(0, 0, FINAL_SEND_TIMEOUT);

			m_ServiceProxy = null;
			m_ServiceProxy = new BPAManagementServerHTTPServiceContractClient(binding, endpointAddress);

			SetProxyBehavior(m_ServiceProxy);

			m_ServiceProxy.Open();
		}

		/// <summary>
		/// Applied to every client this class constructs, probe and final alike. The chain-trust
		/// mode governs service certificates checked by WCF's own credential settings, while the
		/// HTTPS handshake is governed by the ServicePointManager callback. Raising
		/// MaxItemsInObjectGraph on each operation lets large replies, such as whole repository
		/// contents, deserialize without hitting the serializer's default object-count limit.
		/// </summary>
		private void SetProxyBehavior(BPAManagementServerHTTPServiceContractClient Proxy)
		{
			Proxy.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = System.ServiceModel.Security.X509CertificateValidationMode.ChainTrust;

			foreach (OperationDescription OD in Proxy.Endpoint.Contract.Operations)
			{
				// Find returns null for operations that do not use the data contract serializer;
				// those are left unchanged.
				DataContractSerializerOperationBehavior DCSOB = OD.Behaviors.Find<DataContractSerializerOperationBehavior>();
				if (DCSOB != null)
				{
					// int.MaxValue removes the object-count limit in practice; message size is
					// still capped by the binding's 100 MB MaxReceivedMessageSize.
					DCSOB.MaxItemsInObjectGraph = int.MaxValue;
				}
			}
		}

		/// <summary>
		/// Exceptions are swallowed. Closing a faulted channel, or calling Close before Open has
		/// built a client and thus hitting a null reference, does not reach the caller.
		/// </summary>
		public void Close()
		{
			try
			{
				m_ServiceProxy.Close();
			}
			catch (Exception) { }
		}

		/// <summary>
		/// Builds a fresh binding on each call so that changing SendTimeout during one open attempt
		/// cannot affect another attempt. It starts with the short INITIAL_SEND_TIMEOUT, which the
		/// open methods raise to FINAL_SEND_TIMEOUT after the probe.
		/// </summary>
		private BasicHttpBinding GetBasicHttpBinding()
		{
			XmlDictionaryReaderQuotas quota = new XmlDictionaryReaderQuotas();
			{
				// 1,048,576 × 100 gives 104,857,600 as the longest string content the XML reader
				// will accept. Keeping it equal to MaxReceivedMessageSize means a message that
				// fits the size limit is not rejected for one long string.
				quota.MaxStringContentLength = 1048576 * MAXRECEIVEDMESSAGESIZE_MEGABYTES;				
				// Array length and nesting depth are effectively unlimited, so large byte arrays
				// and deeply nested construct trees in replies are bounded only by the overall
				// message size.
				quota.MaxArrayLength = int.MaxValue;				
				quota.MaxDepth = int.MaxValue;
			}

			BasicHttpBinding basicHttpBinding = new BasicHttpBinding();
			{
				// Replies larger than 104,857,600 bytes fail at the transport with a quota error
				// before deserialization.
				basicHttpBinding.MaxReceivedMessageSize = 1048576 * MAXRECEIVEDMESSAGESIZE_MEGABYTES;
				// The five-argument TimeSpan constructor takes days first, so this is 24 days: an
				// idle channel is not timed out by receive inactivity in normal use.
				basicHttpBinding.ReceiveTimeout = new TimeSpan(24, 0, 0, 0, 0);
				basicHttpBinding.ReaderQuotas = quota;
				// OpenTimeout is always 5 seconds; only the send timeout is configurable through
				// files.
				basicHttpBinding.OpenTimeout = new TimeSpan(0, 0, INITIAL_OPEN_TIMEOUT);
				basicHttpBinding.SendTimeout = new TimeSpan(0, 0, INITIAL_SEND_TIMEOUT);
			}

			return basicHttpBinding;
		}

		/// <summary>
		/// Names the current thread, for debuggers and logs, the first time a callback runs on it.
		/// Pool threads are reused, so later callbacks on the same thread keep the existing name.
		/// </summary>
		private void SetAsyncResponseThreadName()
		{
			try
			{
				// A thread's Name can be assigned only once, and a second assignment throws, so
				// the check skips threads that are already named and the catch absorbs a race
				// between the check and the assignment.
				if (string.IsNullOrEmpty(Thread.CurrentThread.Name)) Thread.CurrentThread.Name = @"WCF Management Server Async Response Thread";
			}
			catch (Exception) { }
		}
		#endregion

		#region Communication Timer "Keep Alive" Events
		/// <summary>
		/// Timer callback that polls the channel. Opening and Opened are treated as healthy, and
		/// every other state means the channel can no longer carry requests.
		/// </summary>
		private void CheckChannelState(Object parameters)
		{
			// The switch lists every CommunicationState member, so no state falls through
			// silently.
			switch (m_ServiceProxy.State)
			{
				case CommunicationState.Opening:
				case CommunicationState.Opened:
					break;

				case CommunicationState.Created:
				case CommunicationState.Closing:
				case CommunicationState.Closed:
				case CommunicationState.Faulted:
					// The timer is stopped before notifying, so the disconnection is reported once
					// rather than on every later tick. Restarting polling needs another call to
					// Change.
					m_ChannelStateTimer.Change(Timeout.Infinite, Timeout.Infinite);
					HandleChannelDisconnection();

					break;
			}
		}

		/// <summary>
		/// Pushes the next keep-alive tick 55 minutes into the future, with a 55-minute period
		/// after that.
		/// </summary>
		private void ResetKeepAliveTimer()
		{
			m_ChannelKeepAliveTimer.Change(FIFTYFIVE_MINUTES, FIFTYFIVE_MINUTES);
		}

		private void HandleChannelKeepAliveTimer(Object parameters)
		{
		}

		/// <summary>
		/// Forwards the disconnection to the client implementor if one is set. Any exception it
		/// throws is discarded, so a failure there cannot escape the timer thread that called this
		/// method.
		/// </summary>
		private void HandleChannelDisconnection()
		{
			try
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
			catch { }
		}
		#endregion

		#region Public Synchronous Request Call Implementations
		/// <summary>
		/// Starts a server session synchronously. Password, ClientName and OSUser on the caller's
		/// Request object are overwritten in place, so the same object must not be passed again
		/// expecting its original plain password. The method returns null without contacting the
		/// server unless the channel is Opened.
		/// </summary>
		public OpenSessionResponseMessage OpenSessionRequest(OpenSessionRequestMessage Request)
		{
			OpenSessionResponseMessage Response = null;
            // A null return means the request was never sent because the channel was not Opened.
            // The method does not throw in that case, so callers must check for null.
            if (m_ServiceProxy.State == CommunicationState.Opened)
            {				
				// The password is encrypted with StringManager's strongest method before sending.
				// Calling this method twice with the same Request would encrypt an already
				// encrypted value.
				Request.Password = StringManager.EncryptWithMostAdvanced(Request.Password);
                // Machine and OS user names come from this process's environment, so the server
                // records the workstation and Windows account running the caller, not any value
                // the caller set.
                Request.ClientName = Environment.MachineName;
                Request.OSUser = Environment.UserName;

                // The call blocks up to FINAL_SEND_TIMEOUT seconds. Exceptions from WCF, such as
                // timeouts or faults, are not caught here and reach the caller.
                Response = m_ServiceProxy.OpenSessionRequest(Request);

                if (Response != null)
				{					
					// The agent properties in the reply are passed through TransportHelper with
					// true, the same flag used for every incoming reply in this class; outgoing
					// requests use false.
					TransportHelper.SecureAgentPropertiesContruct(Response.AgentProperties, true);
				}
            }

			return Response;
		}

		/// <summary>
		/// Like every synchronous method below, it forwards the call only while the channel is
		/// Opened and otherwise returns null. Communication exceptions propagate to the caller.
		/// </summary>
		public CloseSessionResponseMessage CloseSessionRequest(CloseSessionRequestMessage Request)
		{
			CloseSessionResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.CloseSessionRequest(Request);

			return Response;
		}

		/// <summary>
		/// The remaining synchronous methods follow one pattern: check that the shared client is
		/// Opened, call the matching operation with the request and the session identifier from
		/// OpenSessionRequest, and return the reply. They return null when the channel is in any
		/// other state and rethrow nothing of their own.
		/// </summary>
		public ModifyFolderResponseMessage ModifyFolderRequest(ModifyFolderRequestMessage Request, string SessionID)
		{
			ModifyFolderResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.ModifyFolderRequest(Request, SessionID);

			return Response;
		}

		public ModifyTaskResponseMessage ModifyTaskRequest(ModifyTaskRequestMessage Request, string SessionID)
		{
			ModifyTaskResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.ModifyTaskRequest(Request, SessionID);

			return Response;
		}

		public ModifyTriggerResponseMessage ModifyTriggerRequest(ModifyTriggerRequestMessage Request, string SessionID)
		{
			ModifyTriggerResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.ModifyTriggerRequest(Request, SessionID);

			return Response;
		}

		public ModifyWorkflowResponseMessage ModifyWorkflowRequest(ModifyWorkflowRequestMessage Request, string SessionID)
		{
			ModifyWorkflowResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.ModifyWorkflowRequest(Request, SessionID);

			return Response;
		}

		public ModifyProcessResponseMessage ModifyProcessRequest(ModifyProcessRequestMessage Request, string SessionID)
		{
			ModifyProcessResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.ModifyProcessRequest(Request, SessionID);

			return Response;
		}

		public ModifyAgentResponseMessage ModifyAgentRequest(ModifyAgentRequestMessage Request, string SessionID)
		{
			ModifyAgentResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.ModifyAgentRequest(Request, SessionID);

			return Response;
		}

		public ModifyAgentGroupResponseMessage ModifyAgentGroupRequest(ModifyAgentGroupRequestMessage Request, string SessionID)
		{
			ModifyAgentGroupResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.ModifyAgentGroupRequest(Request, SessionID);

			return Response;
		}

		public ModifyUserResponseMessage ModifyUserRequest(ModifyUserRequestMessage Request, string SessionID)
		{
			ModifyUserResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.ModifyUserRequest(Request, SessionID);

			return Response;
		}

		public ModifyUserGroupResponseMessage ModifyUserGroupRequest(ModifyUserGroupRequestMessage Request, string SessionID)
		{
			ModifyUserGroupResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.ModifyUserGroupRequest(Request, SessionID);

			return Response;
		}

		public ModifyCredentialsResponseMessage ModifyCredentialsRequest(ModifyCredentialsRequestMessage Request, string SessionID)
		{
			ModifyCredentialsResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.ModifyCredentialsRequest(Request, SessionID);

			return Response;
		}

		public ModifyVaultConnectionsResponseMessage ModifyVaultConnectionsRequest(ModifyVaultConnectionsRequestMessage Request, string SessionID)
		{
			ModifyVaultConnectionsResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.ModifyVaultConnectionsRequest(Request, SessionID);

			return Response;
		}

		/// <summary>
		/// Differs from the plain pass-through methods in two transforms applied around the call.
		/// The outgoing server properties go through TransportHelper with false, and their
		/// DefaultHolidays text is deflated and Base64-encoded behind the "***Compressed***"
		/// marker. The reply goes through TransportHelper with true, and a marked DefaultHolidays
		/// value is decoded back to text before return. The Request object is modified in place.
		/// </summary>
		public ModifyServerPropertiesResponseMessage ModifyServerPropertiesRequest(ModifyServerPropertiesRequestMessage Request, string SessionID)
		{
			ModifyServerPropertiesResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
			{				
				if (Request != null)
				{
					// The false flag is used for outgoing data and true for incoming replies
					// throughout this class; TransportHelper decides what each flag does.
					TransportHelper.SecureServerPropertiesContruct(Request.ServerProperties, false);
				}
											
				// The marker text is prepended to the encoded data so the receiver can tell
				// compressed holiday text from plain text. The same literal is matched on the
				// reply below, and both sides must agree on it exactly.
				string compressedIndicator = "***Compressed***";					

				if (Request.ServerProperties != null)
				{					
					// Null or empty holiday text is sent unchanged, without a marker.
					if (!string.IsNullOrEmpty(Request.ServerProperties.DefaultHolidays))
					{
						// Encoding.Unicode is UTF-16 little-endian, so each character becomes two
						// bytes before compression, and the reply is decoded with the same
						// encoding. For example, text of 1,000 characters yields 2,000 input
						// bytes.
						Byte[] data = System.Text.Encoding.Unicode.GetBytes(Request.ServerProperties.DefaultHolidays);
						MemoryStream input = new MemoryStream(data);
						MemoryStream output = new MemoryStream();
						// The leaveOpen argument is true so that closing the DeflateStream below
						// flushes the final compressed block without disposing output, which is
						// still read by ToArray.
						DeflateStream deflateStream = new DeflateStream(output, CompressionMode.Compress, true);
						input.CopyTo(deflateStream);
						// Close must come before ToArray: DeflateStream writes its last block only
						// when closed, so reading output earlier would return truncated compressed
						// data.
						deflateStream.Close();

						byte[] compressedData = output.ToArray();
						// The sent value is the marker followed by Base64 of raw deflate data,
						// with no zlib or gzip header. For example, the marker plus the Base64
						// text of the 2,000 compressed-from bytes.
						Request.ServerProperties.DefaultHolidays = compressedIndicator + Convert.ToBase64String(compressedData);
					}
				}
									
				// Sent only after both transforms, so the server always receives secured and,
				// where non-empty, compressed holiday text.
				Response = m_ServiceProxy.ModifyServerPropertiesRequest(Request, SessionID);

				if (Response != null)
				{
					TransportHelper.SecureServerPropertiesContruct(Response.ServerProperties, true);
				}

				string uncompressedIndicator = "***Compressed***";
				if (Response.ServerProperties != null)
				{					
					// Only values that start with the marker are decoded. Plain holiday text from
					// the server passes through unchanged, so both forms are accepted.
					if (!string.IsNullOrEmpty(Response.ServerProperties.DefaultHolidays) && Response.ServerProperties.DefaultHolidays.StartsWith(uncompressedIndicator))
					{
						// Remove strips the marker by its length before Base64 decoding, so the
						// decoder sees only the encoded payload.
						Byte[] data = Convert.FromBase64String(Response.ServerProperties.DefaultHolidays.Remove(0, uncompressedIndicator.Length));
						MemoryStream input = new MemoryStream(data);
						MemoryStream output = new MemoryStream();
						// Decompression reads from input and copies into output; leaveOpen keeps
						// input undisposed after Close, though nothing reads it afterwards.
						DeflateStream deflateStream = new DeflateStream(input, CompressionMode.Decompress, true);
						deflateStream.CopyTo(output);
						deflateStream.Close();

						byte[] uncompressedData = output.ToArray();
						// Decoding with the same UTF-16 encoding used for compression restores the
						// original characters exactly.
						Response.ServerProperties.DefaultHolidays = System.Text.Encoding.Unicode.GetString(uncompressedData);
					}
				}
			}

			return Response;
		}

		public ModifyWorkflowPropertiesResponseMessage ModifyWorkflowPropertiesRequest(ModifyWorkflowPropertiesRequestMessage Request, string SessionID)
		{
			ModifyWorkflowPropertiesResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.ModifyWorkflowPropertiesRequest(Request, SessionID);

			return Response;
		}

		public ModifyTaskPropertiesResponseMessage ModifyTaskPropertiesRequest(ModifyTaskPropertiesRequestMessage Request, string SessionID)
		{
			ModifyTaskPropertiesResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.ModifyTaskPropertiesRequest(Request, SessionID);

			return Response;
		}

		/// <summary>
		/// Like ModifyServerPropertiesRequest but without compression: the agent properties are
		/// passed through TransportHelper with false before sending and with true after the reply.
		/// The caller's Request is changed in place, so reusing it would transform the properties a
		/// second time.
		/// </summary>
		public ModifyAgentPropertiesResponseMessage ModifyAgentPropertiesRequest(ModifyAgentPropertiesRequestMessage Request, string SessionID)
		{
			//	7.3 Hotfix - Request #5834
			ModifyAgentPropertiesResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
			{				
				if (Request != null)
				{
					// The null check on Request covers only this step; the remote call below still
					// receives whatever Request was passed.
					TransportHelper.SecureAgentPropertiesContruct(Request.AgentProperties, false);
				}

				Response = m_ServiceProxy.ModifyAgentPropertiesRequest(Request, SessionID);

				if (Response != null)
				{					
					// The reply's agent properties get the same incoming treatment as in
					// OpenSessionRequest, so callers see them in the same form from either method.
					TransportHelper.SecureAgentPropertiesContruct(Response.AgentProperties, true);
				}
			}

			return Response;
		}

		public ModifyWorkflowItemPropertiesResponseMessage ModifyWorkflowItemPropertiesRequest(ModifyWorkflowItemPropertiesRequestMessage Request, string SessionID)
		{
			ModifyWorkflowItemPropertiesResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.ModifyWorkflowItemPropertiesRequest(Request, SessionID);

			return Response;
		}

		public ModifyItemPermissionsResponseMessage ModifyItemPermissionsRequest(ModifyItemPermissionsRequestMessage Request, string SessionID)
		{
			ModifyItemPermissionsResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.ModifyItemPermissionsRequest(Request, SessionID);

			return Response;
		}

		public ModifySystemPermissionsResponseMessage ModifySystemPermissionsRequest(ModifySystemPermissionsRequestMessage Request, string SessionID)
		{
			ModifySystemPermissionsResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.ModifySystemPermissionsRequest(Request, SessionID);

			return Response;
		}

		public ModifyApiPermissionsResponseMessage ModifyApiPermissionsRequest(ModifyApiPermissionsRequestMessage Request, string SessionID)
		{
			ModifyApiPermissionsResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.ModifyApiPermissionsRequest(Request, SessionID);

			return Response;
		}

		public ModifyItemExclusionsResponseMessage ModifyItemExclusionsRequest(ModifyItemExclusionsRequestMessage Request, string SessionID)
		{
			ModifyItemExclusionsResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.ModifyItemExclusionsRequest(Request, SessionID);

			return Response;
		}

		/// <summary>
		/// Read-style calls such as this one share the same behavior: nothing is sent unless the
		/// channel is Opened, and the caller blocks until the reply arrives or the send timeout
		/// elapses.
		/// </summary>
		public GetAllFoldersResponseMessage GetAllFoldersRequest(GetAllFoldersRequestMessage Request, string SessionID)
		{
			GetAllFoldersResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.GetAllFoldersRequest(Request, SessionID);

			return Response;
		}

		public GetFolderContentsResponseMessage GetFolderContentsRequest(GetFolderContentsRequestMessage Request, string SessionID)
		{
			GetFolderContentsResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.GetFolderContentsRequest(Request, SessionID);

			return Response;
		}

		public GetAllRepositoryContentsResponseMessage GetAllRepositoryContentsRequest(GetAllRepositoryContentsRequestMessage Request, string SessionID)
		{
			GetAllRepositoryContentsResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.GetAllRepositoryContentsRequest(Request, SessionID);

			return Response;
		}

		public GetAllConnectedAgentsResponseMessage GetAllConnectedAgentsRequest(GetAllConnectedAgentsRequestMessage Request, string SessionID)
		{
			GetAllConnectedAgentsResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.GetAllConnectedAgentsRequest(Request, SessionID);

			return Response;
		}

		public GetAllAgentsResponseMessage GetAllAgentsRequest(GetAllAgentsRequestMessage Request, string SessionID)
		{
			GetAllAgentsResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.GetAllAgentsRequest(Request, SessionID);

			return Response;
		}

		public GetAllAgentGroupsResponseMessage GetAllAgentGroupsRequest(GetAllAgentGroupsRequestMessage Request, string SessionID)
		{
			GetAllAgentGroupsResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.GetAllAgentGroupsRequest(Request, SessionID);

			return Response;
		}

		public GetAllUsersResponseMessage GetAllUsersRequest(GetAllUsersRequestMessage Request, string SessionID)
		{
			GetAllUsersResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.GetAllUsersRequest(Request, SessionID);

			return Response;
		}

		public GetAllUserGroupsResponseMessage GetAllUserGroupsRequest(GetAllUserGroupsRequestMessage Request, string SessionID)
		{
			GetAllUserGroupsResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.GetAllUserGroupsRequest(Request, SessionID);

			return Response;
		}

		public GetLogEventsResponseMessage GetLogEventsRequest(GetLogEventsRequestMessage Request, string SessionID)
		{
			GetLogEventsResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.GetLogEventsRequest(Request, SessionID);

			return Response;
		}

		public GetExecutedConstructsEventsResponseMessage GetExecutedConstructsEventsRequest(GetExecutedConstructsEventsRequestMessage Request, string SessionID)
		{
			GetExecutedConstructsEventsResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.GetExecutedConstructsEventsRequest(Request, SessionID);

			return Response;
		}

		public MoveConstructsResponseMessage MoveConstructsRequest(MoveConstructsRequestMessage Request, string SessionID)
		{
			MoveConstructsResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.MoveConstructsRequest(Request, SessionID);

			return Response;
		}

		public CopyConstructsResponseMessage CopyConstructsRequest(CopyConstructsRequestMessage Request, string SessionID)
		{
			CopyConstructsResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.CopyConstructsRequest(Request, SessionID);

			return Response;
		}

		public RenameConstructResponseMessage RenameConstructRequest(RenameConstructRequestMessage Request, string SessionID)
		{
			RenameConstructResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.RenameConstructRequest(Request, SessionID);

			return Response;
		}

		public ModifyConstructInfosResponseMessage ModifyConstructInfosRequest(ModifyConstructInfosRequestMessage Request, string SessionID)
		{
			ModifyConstructInfosResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.ModifyConstructInfosRequest(Request, SessionID);

			return Response;
		}

		public ModifyConstructsResponseMessage ModifyConstructsRequest(ModifyConstructsRequestMessage Request, string SessionID)
		{
			ModifyConstructsResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.ModifyConstructsRequest(Request, SessionID);

			return Response;
		}

		public DeleteConstructsResponseMessage DeleteConstructsRequest(DeleteConstructsRequestMessage Request, string SessionID)
		{
			DeleteConstructsResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.DeleteConstructsRequest(Request, SessionID);

			return Response;
		}

		public ExportConstructsResponseMessage ExportConstructsRequest(ExportConstructsRequestMessage Request, string SessionID)
		{
			ExportConstructsResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.ExportConstructsRequest(Request, SessionID);

			return Response;
		}

		public ImportPackagesResponseMessage ImportPackagesRequest(ImportPackagesRequestMessage Request, string SessionID)
		{
			ImportPackagesResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.ImportPackagesRequest(Request, SessionID);

			return Response;
		}

		/// <summary>
		/// Run, stop, pause and resume requests go through unchanged. Whatever the server reports
		/// about each run arrives in the returned message, not as an exception from this method.
		/// </summary>
		public RunTasksResponseMessage RunTasksRequest(RunTasksRequestMessage Request, string SessionID)
		{
			RunTasksResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.RunTasksRequest(Request, SessionID);

			return Response;
		}

		public RunProcessesResponseMessage RunProcessesRequest(RunProcessesRequestMessage Request, string SessionID)
		{
			RunProcessesResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.RunProcessesRequest(Request, SessionID);

			return Response;
		}

		public RunWorkflowResponseMessage RunWorkflowRequest(RunWorkflowRequestMessage Request, string SessionID)
		{
			RunWorkflowResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.RunWorkflowRequest(Request, SessionID);

			return Response;
		}

		public StopWorkflowsResponseMessage StopWorkflowsRequest(StopWorkflowsRequestMessage Request, string SessionID)
		{
			StopWorkflowsResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.StopWorkflowsRequest(Request, SessionID);

			return Response;
		}

		public StopAllWorkflowsResponseMessage StopAllWorkflowsRequest(StopAllWorkflowsRequestMessage Request, string SessionID)
		{
			StopAllWorkflowsResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.StopAllWorkflowsRequest(Request, SessionID);

			return Response;
		}

		public StopWorkflowItemsResponseMessage StopWorkflowItemsRequest(StopWorkflowItemsRequestMessage Request, string SessionID)
		{
			StopWorkflowItemsResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.StopWorkflowItemsRequest(Request, SessionID);

			return Response;
		}

		public PauseWorkflowResponseMessage PauseWorkflowRequest(PauseWorkflowRequestMessage Request, string SessionID)
		{
			PauseWorkflowResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.PauseWorkflowRequest(Request, SessionID);

			return Response;
		}

		public PauseWorkflowItemsResponseMessage PauseWorkflowItemsRequest(PauseWorkflowItemsRequestMessage Request, string SessionID)
		{
			PauseWorkflowItemsResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.PauseWorkflowItemsRequest(Request, SessionID);

			return Response;
		}

		public ResumeWorkflowResponseMessage ResumeWorkflowRequest(ResumeWorkflowRequestMessage Request, string SessionID)
		{
			ResumeWorkflowResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.ResumeWorkflowRequest(Request, SessionID);

			return Response;
		}

		public ResumeWorkflowItemsResponseMessage ResumeWorkflowItemsRequest(ResumeWorkflowItemsRequestMessage Request, string SessionID)
		{
			ResumeWorkflowItemsResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.ResumeWorkflowItemsRequest(Request, SessionID);

			return Response;
		}

		public StepWorkflowItemResponseMessage StepWorkflowItemRequest(StepWorkflowItemRequestMessage Request, string SessionID)
		{
			StepWorkflowItemResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.StepWorkflowItemRequest(Request, SessionID);

			return Response;
		}

		public AddWorkflowBreakpointResponseMessage AddWorkflowBreakpointRequest(AddWorkflowBreakpointRequestMessage Request, string SessionID)
		{
			AddWorkflowBreakpointResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.AddWorkflowBreakpointRequest(Request, SessionID);

			return Response;
		}

		public RemoveWorkflowBreakpointResponseMessage RemoveWorkflowBreakpointRequest(RemoveWorkflowBreakpointRequestMessage Request, string SessionID)
		{
			RemoveWorkflowBreakpointResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.RemoveWorkflowBreakpointRequest(Request, SessionID);

			return Response;
		}

		public ResumeFailedWorkflowResponseMessage ResumeFailedWorkflowRequest(ResumeFailedWorkflowRequestMessage Request, string SessionID)
		{
			ResumeFailedWorkflowResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.ResumeFailedWorkflowRequest(Request, SessionID);

			return Response;
		}

		public GetAllRunningWorkflowsResponseMessage GetAllRunningWorkflowsRequest(GetAllRunningWorkflowsRequestMessage Request, string SessionID)
		{
			GetAllRunningWorkflowsResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.GetAllRunningWorkflowsRequest(Request, SessionID);

			return Response;
		}

		public GetAllRunningTasksResponseMessage GetAllRunningTasksRequest(GetAllRunningTasksRequestMessage Request, string SessionID)
		{
			GetAllRunningTasksResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.GetAllRunningTasksRequest(Request, SessionID);

			return Response;
		}

		public GetAllRunningProcessesResponseMessage GetAllRunningProcessesRequest(GetAllRunningProcessesRequestMessage Request, string SessionID)
		{
			GetAllRunningProcessesResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.GetAllRunningProcessesRequest(Request, SessionID);

			return Response;
		}

		public ModifyEventSubscriptionResponseMessage ModifyEventSubscriptionRequest(ModifyEventSubscriptionRequestMessage Request, string SessionID)
		{
			ModifyEventSubscriptionResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.ModifyEventSubscriptionRequest(Request, SessionID);

			return Response;
		}

		public GetReportForTaskResponseMessage GetReportForTaskRequest(GetReportForTaskRequestMessage Request, string SessionID)
		{
			GetReportForTaskResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.GetReportForTaskRequest(Request, SessionID);

			return Response;
		}

		public GetReportForProcessResponseMessage GetReportForProcessRequest(GetReportForProcessRequestMessage Request, string SessionID)
		{
			GetReportForProcessResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.GetReportForProcessRequest(Request, SessionID);

			return Response;
		}

		public GetReportForWorkflowResponseMessage GetReportForWorkflowRequest(GetReportForWorkflowRequestMessage Request, string SessionID)
		{
			GetReportForWorkflowResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.GetReportForWorkflowRequest(Request, SessionID);

			return Response;
		}

		public GetReportForTriggerResponseMessage GetReportForTriggerRequest(GetReportForTriggerRequestMessage Request, string SessionID)
		{
			GetReportForTriggerResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.GetReportForTriggerRequest(Request, SessionID);

			return Response;
		}

		public GetReportForAgentResponseMessage GetReportForAgentRequest(GetReportForAgentRequestMessage Request, string SessionID)
		{
			GetReportForAgentResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.GetReportForAgentRequest(Request, SessionID);

			return Response;
		}

		public GetReportForAgentGroupResponseMessage GetReportForAgentGroupRequest(GetReportForAgentGroupRequestMessage Request, string SessionID)
		{
			GetReportForAgentGroupResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.GetReportForAgentGroupRequest(Request, SessionID);

			return Response;
		}

		public GetReportForUserResponseMessage GetReportForUserRequest(GetReportForUserRequestMessage Request, string SessionID)
		{
			GetReportForUserResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.GetReportForUserRequest(Request, SessionID);

			return Response;
		}

		public QueryDoesObjectExistResponseMessage QueryDoesObjectExistRequest(QueryDoesObjectExistRequestMessage Request, string SessionID)
		{
			QueryDoesObjectExistResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.QueryDoesObjectExistRequest(Request, SessionID);

			return Response;
		}

		public TrimLoggingTableResponseMessage TrimLoggingTableRequest(TrimLoggingTableRequestMessage Request, string SessionID)
		{
			TrimLoggingTableResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.TrimLoggingTableRequest(Request, SessionID);

			return Response;
		}

		public TrimRevisionResponseMessage TrimRevisionRequest(TrimRevisionRequestMessage Request, string SessionID)
		{
			TrimRevisionResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.TrimRevisionRequest(Request, SessionID);

			return Response;
		}

		public QueryDoTablesExistResponseMessage QueryDoTablesExistRequest(QueryDoTablesExistRequestMessage Request, string SessionID)
		{
			QueryDoTablesExistResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.QueryDoTablesExistRequest(Request, SessionID);

			return Response;
		}

		public CreateDatabaseTablesResponseMessage CreateDatabaseTablesRequest(CreateDatabaseTablesRequestMessage Request, string SessionID)
		{
			CreateDatabaseTablesResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.CreateDatabaseTablesRequest(Request, SessionID);

			return Response;
		}

		/// <summary>
		/// Long server-side operations such as migration are still bounded by FINAL_SEND_TIMEOUT.
		/// The file override read in Open is the only way to lengthen that limit without changing
		/// code.
		/// </summary>
		public MigrateFromPreviousToCurrentDataStoreResponseMessage MigrateFromPreviousToCurrentDataStoreRequest(MigrateFromPreviousToCurrentDataStoreRequestMessage Request, string SessionID)
		{
			MigrateFromPreviousToCurrentDataStoreResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.MigrateFromPreviousToCurrentDataStoreRequest(Request, SessionID);

			return Response;
		}

		public TestConnectionToDataStoreResponseMessage TestConnectionToDataStoreRequest(TestConnectionToDataStoreRequestMessage Request, string SessionID)
		{
			TestConnectionToDataStoreResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.TestConnectionToDataStoreRequest(Request, SessionID);

			return Response;
		}

		public ValidateItemPermissionResponseMessage ValidateItemPermissionRequest(ValidateItemPermissionRequestMessage Request, string SessionID)
		{
			ValidateItemPermissionResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.ValidateItemPermissionRequest(Request, SessionID);

			return Response;
		}

		public ValidateSystemPermissionResponseMessage ValidateSystemPermissionRequest(ValidateSystemPermissionRequestMessage Request, string SessionID)
		{
			ValidateSystemPermissionResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.ValidateSystemPermissionRequest(Request, SessionID);

			return Response;
		}

		public QueryScheduleForecastResponseMessage QueryScheduleForecastRequest(QueryScheduleForecastRequestMessage Request, string SessionID)
		{
			QueryScheduleForecastResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.QueryScheduleForecastRequest(Request, SessionID);

			return Response;
		}

		public QueryMessageQueueResponseMessage QueryMessageQueueRequest(QueryMessageQueueRequestMessage Request, string SessionID)
		{
			QueryMessageQueueResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.QueryMessageQueueRequest(Request, SessionID);

			return Response;
		}

		public SearchResponseMessage SearchRequest(SearchRequestMessage Request, string SessionID)
		{
			SearchResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.SearchRequest(Request, SessionID);

			return Response;
		}

		public UpgradeAgentResponseMessage UpgradeAgentRequest(UpgradeAgentRequestMessage Request, string SessionID)
		{
			UpgradeAgentResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.UpgradeAgentRequest(Request, SessionID);

			return Response;
		}

		/// <summary>
		/// License requests pass the request object through unchanged; no TransportHelper step is
		/// applied here, unlike the property requests.
		/// </summary>
		public ApplyLicenseKeyResponseMessage ApplyLicenseKeyRequest(ApplyLicenseKeyRequestMessage Request, string SessionID)
		{
			ApplyLicenseKeyResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.ApplyLicenseKeyRequest(Request, SessionID);

			return Response;
		}

		public GetLicenseKeyInfoResponseMessage GetLicenseKeyInfoRequest(GetLicenseKeyInfoRequestMessage Request, string SessionID)
		{
			GetLicenseKeyInfoResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.GetLicenseKeyInfoRequest(Request, SessionID);

			return Response;
		}

		/// <summary>
		/// Last of the synchronous pass-throughs. Each returns null when the channel is not Opened,
		/// so callers can tell "not sent" apart from a reply.
		/// </summary>
		public GetTrialLicenseKeyResponseMessage GetTrialLicenseKeyRequest(GetTrialLicenseKeyRequestMessage Request, string SessionID)
		{
			GetTrialLicenseKeyResponseMessage Response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened) Response = m_ServiceProxy.GetTrialLicenseKeyRequest(Request, SessionID);

			return Response;
		}
		#endregion

		#region Public Asynchronous Request Call Implementations
		/// <summary>
		/// Asynchronous counterpart of OpenSessionRequest. It applies the same in-place password
		/// encryption and machine and user stamping, then starts the call and returns at once. The
		/// reply reaches ClientImplementor.OpenSessionResponseAsync from OpenSessionResponseAsync.
		/// If the channel is not Opened, nothing is sent and no callback ever fires.
		/// </summary>
		public void OpenSessionRequestAsync(OpenSessionRequestMessage Request)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened)
			{				
				// Encrypted in place, so the Request object passed in no longer holds the plain
				// password when this method returns.
				Request.Password = StringManager.EncryptWithMostAdvanced(Request.Password);
				Request.ClientName = Environment.MachineName;
				Request.OSUser = Environment.UserName;

                // The async state is null because each callback reads the reply through
                // m_ServiceProxy and needs no per-call context. If Open replaces m_ServiceProxy
                // before the reply arrives, the End call is made on the new client.
                m_ServiceProxy.BeginOpenSessionRequest(Request, new AsyncCallback(OpenSessionResponseAsync), null);
			}
		}

		/// <summary>
		/// Every asynchronous request method returns immediately. When the channel is not Opened it
		/// silently does nothing, so the caller is given neither an exception nor a callback.
		/// </summary>
		public void CloseSessionRequestAsync(CloseSessionRequestMessage Request)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginCloseSessionRequest(Request, new AsyncCallback(CloseSessionResponseAsync), null);
		}

		/// <summary>
		/// The asynchronous pass-throughs pair each Begin call with the same-named ...ResponseAsync
		/// method of this class as its AsyncCallback; that callback Ends the call and forwards the
		/// reply to ClientImplementor.
		/// </summary>
		public void ModifyFolderRequestAsync(ModifyFolderRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginModifyFolderRequest(Request, SessionID, new AsyncCallback(ModifyFolderResponseAsync), null);
		}

		public void ModifyTaskRequestAsync(ModifyTaskRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginModifyTaskRequest(Request, SessionID, new AsyncCallback(ModifyTaskResponseAsync), null);
		}

		public void ModifyTriggerRequestAsync(ModifyTriggerRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginModifyTriggerRequest(Request, SessionID, new AsyncCallback(ModifyTriggerResponseAsync), null);
		}

		public void ModifyWorkflowRequestAsync(ModifyWorkflowRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginModifyWorkflowRequest(Request, SessionID, new AsyncCallback(ModifyWorkflowResponseAsync), null);
		}

		public void ModifyProcessRequestAsync(ModifyProcessRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginModifyProcessRequest(Request, SessionID, new AsyncCallback(ModifyProcessResponseAsync), null);
		}

		public void ModifyAgentRequestAsync(ModifyAgentRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginModifyAgentRequest(Request, SessionID, new AsyncCallback(ModifyAgentResponseAsync), null);
		}

		public void ModifyAgentGroupRequestAsync(ModifyAgentGroupRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginModifyAgentGroupRequest(Request, SessionID, new AsyncCallback(ModifyAgentGroupResponseAsync), null);
		}

		public void ModifyUserRequestAsync(ModifyUserRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginModifyUserRequest(Request, SessionID, new AsyncCallback(ModifyUserResponseAsync), null);
		}

		public void ModifyUserGroupRequestAsync(ModifyUserGroupRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginModifyUserGroupRequest(Request, SessionID, new AsyncCallback(ModifyUserGroupResponseAsync), null);
		}

		public void ModifyCredentialsRequestAsync(ModifyCredentialsRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginModifyCredentialsRequest(Request, SessionID, new AsyncCallback(ModifyCredentialsResponseAsync), null);
		}

		public void ModifyVaultConnectionsRequestAsync(ModifyVaultConnectionsRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginModifyVaultConnectionsRequest(Request, SessionID, new AsyncCallback(ModifyVaultConnectionsResponseAsync), null);
		}

		/// <summary>
		/// Applies the same outgoing transforms as the synchronous ModifyServerPropertiesRequest,
		/// TransportHelper with false and then holiday compression behind the marker, before
		/// starting the call. The reply is decoded later in ModifyServerPropertiesResponseAsync.
		/// </summary>
		public void ModifyServerPropertiesRequestAsync(ModifyServerPropertiesRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened)
			{				
				if (Request != null)
				{
					AutoMate.Constructs.v11.TransportHelper.SecureServerPropertiesContruct(Request.ServerProperties, false);
				}
								
				// Must match the literal checked in ModifyServerPropertiesResponseAsync, which
				// decodes the reply by the same marker.
				string compressedIndicator = "***Compressed***";
							
				if (Request.ServerProperties != null)
				{					
					if (!string.IsNullOrEmpty(Request.ServerProperties.DefaultHolidays))
					{
						Byte[] data = System.Text.Encoding.Unicode.GetBytes(Request.ServerProperties.DefaultHolidays);
						MemoryStream input = new MemoryStream(data);
						MemoryStream output = new MemoryStream();
						// As in the synchronous version, leaveOpen keeps output alive after Close
						// flushes the final deflate block.
						DeflateStream deflateStream = new DeflateStream(output, CompressionMode.Compress, true);
						input.CopyTo(deflateStream);
						deflateStream.Close();

						byte[] compressedData = output.ToArray();
						Request.ServerProperties.DefaultHolidays = compressedIndicator + Convert.ToBase64String(compressedData);
					}
				}
												
				// Started only after the in-place changes to Request, so the message on the wire
				// carries the secured and compressed form.
				m_ServiceProxy.BeginModifyServerPropertiesRequest(Request, SessionID, new AsyncCallback(ModifyServerPropertiesResponseAsync), null);
			}
		}

		public void ModifyWorkflowPropertiesRequestAsync(ModifyWorkflowPropertiesRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginModifyWorkflowPropertiesRequest(Request, SessionID, new AsyncCallback(ModifyWorkflowPropertiesResponseAsync), null);
		}

		public void ModifyTaskPropertiesRequestAsync(ModifyTaskPropertiesRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginModifyTaskPropertiesRequest(Request, SessionID, new AsyncCallback(ModifyTaskPropertiesResponseAsync), null);
		}

		/// <summary>
		/// Mirrors ModifyAgentPropertiesRequest but returns at once. The reply's agent properties
		/// are passed through TransportHelper with true in ModifyAgentPropertiesResponseAsync, not
		/// here.
		/// </summary>
		public void ModifyAgentPropertiesRequestAsync(ModifyAgentPropertiesRequestMessage Request, string SessionID)
		{
			//	7.3 Hotfix - Request #5834
			if (m_ServiceProxy.State == CommunicationState.Opened)
			{				
				if (Request != null)
				{
					// The outgoing properties are secured in place before the Begin call, because
					// the request is serialized when the call starts.
					TransportHelper.SecureAgentPropertiesContruct(Request.AgentProperties, false);
				}

				m_ServiceProxy.BeginModifyAgentPropertiesRequest(Request, SessionID, new AsyncCallback(ModifyAgentPropertiesResponseAsync), null);
			}
		}

		public void ModifyWorkflowItemPropertiesRequestAsync(ModifyWorkflowItemPropertiesRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginModifyWorkflowItemPropertiesRequest(Request, SessionID, new AsyncCallback(ModifyWorkflowItemPropertiesResponseAsync), null);
		}

		public void ModifyItemPermissionsRequestAsync(ModifyItemPermissionsRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginModifyItemPermissionsRequest(Request, SessionID, new AsyncCallback(ModifyItemPermissionsResponseAsync), null);
		}

		public void ModifySystemPermissionsRequestAsync(ModifySystemPermissionsRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginModifySystemPermissionsRequest(Request, SessionID, new AsyncCallback(ModifySystemPermissionsResponseAsync), null);
		}

		public void ModifyApiPermissionsRequestAsync(ModifyApiPermissionsRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginModifyApiPermissionsRequest(Request, SessionID, new AsyncCallback(ModifyApiPermissionsResponseAsync), null);
		}

		public void ModifyItemExclusionsRequestAsync(ModifyItemExclusionsRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginModifyItemExclusionsRequest(Request, SessionID, new AsyncCallback(ModifyItemExclusionsResponseAsync), null);
		}

		public void GetAllFoldersRequestAsync(GetAllFoldersRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginGetAllFoldersRequest(Request, SessionID, new AsyncCallback(GetAllFoldersResponseAsync), null);
		}

		public void GetFolderContentsRequestAsync(GetFolderContentsRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginGetFolderContentsRequest(Request, SessionID, new AsyncCallback(GetFolderContentsResponseAsync), null);
		}

		public void GetAllRepositoryContentsRequestAsync(GetAllRepositoryContentsRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginGetAllRepositoryContentsRequest(Request, SessionID, new AsyncCallback(GetAllRepositoryContentsResponseAsync), null);
		}

		public void GetAllConnectedAgentsRequestAsync(GetAllConnectedAgentsRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginGetAllConnectedAgentsRequest(Request, SessionID, new AsyncCallback(GetAllConnectedAgentsResponseAsync), null);
		}

		public void GetAllAgentsRequestAsync(GetAllAgentsRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginGetAllAgentsRequest(Request, SessionID, new AsyncCallback(GetAllAgentsResponseAsync), null);
		}

		public void GetAllAgentGroupsRequestAsync(GetAllAgentGroupsRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginGetAllAgentGroupsRequest(Request, SessionID, new AsyncCallback(GetAllAgentGroupsResponseAsync), null);
		}

		public void GetAllUsersRequestAsync(GetAllUsersRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginGetAllUsersRequest(Request, SessionID, new AsyncCallback(GetAllUsersResponseAsync), null);
		}

		public void GetAllUserGroupsRequestAsync(GetAllUserGroupsRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginGetAllUserGroupsRequest(Request, SessionID, new AsyncCallback(GetAllUserGroupsResponseAsync), null);
		}

		public void GetLogEventsRequestAsync(GetLogEventsRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginGetLogEventsRequest(Request, SessionID, new AsyncCallback(GetLogEventsResponseAsync), null);
		}

		public void GetExecutedConstructsEventsRequestAsync(GetExecutedConstructsEventsRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginGetExecutedConstructsEventsRequest(Request, SessionID, new AsyncCallback(GetExecutedConstructsEventsResponseAsync), null);
		}

		public void MoveConstructsRequestAsync(MoveConstructsRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginMoveConstructsRequest(Request, SessionID, new AsyncCallback(MoveConstructsResponseAsync), null);
		}

		public void CopyConstructsRequestAsync(CopyConstructsRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginCopyConstructsRequest(Request, SessionID, new AsyncCallback(CopyConstructsResponseAsync), null);
		}

		public void RenameConstructRequestAsync(RenameConstructRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginRenameConstructRequest(Request, SessionID, new AsyncCallback(RenameConstructResponseAsync), null);
		}

		public void ModifyConstructInfosRequestAsync(ModifyConstructInfosRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginModifyConstructInfosRequest(Request, SessionID, new AsyncCallback(ModifyConstructInfosResponseAsync), null);
		}

		public void ModifyConstructsRequestAsync(ModifyConstructsRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginModifyConstructsRequest(Request, SessionID, new AsyncCallback(ModifyConstructsResponseAsync), null);
		}

		public void DeleteConstructsRequestAsync(DeleteConstructsRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginDeleteConstructsRequest(Request, SessionID, new AsyncCallback(DeleteConstructsResponseAsync), null);
		}

		public void ExportConstructsRequestAsync(ExportConstructsRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginExportConstructsRequest(Request, SessionID, new AsyncCallback(ExportConstructsResponseAsync), null);
		}

		public void ImportPackagesRequestAsync(ImportPackagesRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginImportPackagesRequest(Request, SessionID, new AsyncCallback(ImportPackagesResponseAsync), null);
		}

		/// <summary>
		/// Execution requests return as soon as the Begin call is issued. The outcome arrives later
		/// through RunTasksResponseAsync on a callback thread, not on the caller's thread.
		/// </summary>
		public void RunTasksRequestAsync(RunTasksRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginRunTasksRequest(Request, SessionID, new AsyncCallback(RunTasksResponseAsync), null);
		}

		public void RunProcessesRequestAsync(RunProcessesRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginRunProcessesRequest(Request, SessionID, new AsyncCallback(RunProcessesResponseAsync), null);
		}

		public void RunWorkflowRequestAsync(RunWorkflowRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginRunWorkflowRequest(Request, SessionID, new AsyncCallback(RunWorkflowResponseAsync), null);
		}

		public void StopWorkflowsRequestAsync(StopWorkflowsRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginStopWorkflowsRequest(Request, SessionID, new AsyncCallback(StopWorkflowsResponseAsync), null);
		}

		public void StopAllWorkflowsRequestAsync(StopAllWorkflowsRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginStopAllWorkflowsRequest(Request, SessionID, new AsyncCallback(StopAllWorkflowsResponseAsync), null);
		}

		public void StopWorkflowItemsRequestAsync(StopWorkflowItemsRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginStopWorkflowItemsRequest(Request, SessionID, new AsyncCallback(StopWorkflowItemsResponseAsync), null);
		}

		public void PauseWorkflowRequestAsync(PauseWorkflowRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginPauseWorkflowRequest(Request, SessionID, new AsyncCallback(PauseWorkflowResponseAsync), null);
		}

		public void PauseWorkflowItemsRequestAsync(PauseWorkflowItemsRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginPauseWorkflowItemsRequest(Request, SessionID, new AsyncCallback(PauseWorkflowItemsResponseAsync), null);
		}

		public void ResumeWorkflowRequestAsync(ResumeWorkflowRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginResumeWorkflowRequest(Request, SessionID, new AsyncCallback(ResumeWorkflowResponseAsync), null);
		}

		public void ResumeWorkflowItemsRequestAsync(ResumeWorkflowItemsRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginResumeWorkflowItemsRequest(Request, SessionID, new AsyncCallback(ResumeWorkflowItemsResponseAsync), null);
		}

		public void StepWorkflowItemRequestAsync(StepWorkflowItemRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginStepWorkflowItemRequest(Request, SessionID, new AsyncCallback(StepWorkflowItemResponseAsync), null);
		}

		public void AddWorkflowBreakpointRequestAsync(AddWorkflowBreakpointRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginAddWorkflowBreakpointRequest(Request, SessionID, new AsyncCallback(AddWorkflowBreakpointResponseAsync), null);
		}

		public void RemoveWorkflowBreakpointRequestAsync(RemoveWorkflowBreakpointRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginRemoveWorkflowBreakpointRequest(Request, SessionID, new AsyncCallback(RemoveWorkflowBreakpointResponseAsync), null);
		}

		public void ResumeFailedWorkflowRequestAsync(ResumeFailedWorkflowRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginResumeFailedWorkflowRequest(Request, SessionID, new AsyncCallback(ResumeFailedWorkflowResponseAsync), null);
		}

		public void GetAllRunningWorkflowsRequestAsync(GetAllRunningWorkflowsRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginGetAllRunningWorkflowsRequest(Request, SessionID, new AsyncCallback(GetAllRunningWorkflowsResponseAsync), null);
		}

		public void GetAllRunningTasksRequestAsync(GetAllRunningTasksRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginGetAllRunningTasksRequest(Request, SessionID, new AsyncCallback(GetAllRunningTasksResponseAsync), null);
		}

		public void GetAllRunningProcessesRequestAsync(GetAllRunningProcessesRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginGetAllRunningProcessesRequest(Request, SessionID, new AsyncCallback(GetAllRunningProcessesResponseAsync), null);
		}

		public void ModifyEventSubscriptionRequestAsync(ModifyEventSubscriptionRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginModifyEventSubscriptionRequest(Request, SessionID, new AsyncCallback(ModifyEventSubscriptionResponseAsync), null);
		}

		public void GetReportForTaskRequestAsync(GetReportForTaskRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginGetReportForTaskRequest(Request, SessionID, new AsyncCallback(GetReportForTaskResponseAsync), null);
		}

		public void GetReportForProcessRequestAsync(GetReportForProcessRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginGetReportForProcessRequest(Request, SessionID, new AsyncCallback(GetReportForProcessResponseAsync), null);
		}

		public void GetReportForWorkflowRequestAsync(GetReportForWorkflowRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginGetReportForWorkflowRequest(Request, SessionID, new AsyncCallback(GetReportForWorkflowResponseAsync), null);
		}

		public void GetReportForTriggerRequestAsync(GetReportForTriggerRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginGetReportForTriggerRequest(Request, SessionID, new AsyncCallback(GetReportForTriggerResponseAsync), null);
		}

		public void GetReportForAgentRequestAsync(GetReportForAgentRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginGetReportForAgentRequest(Request, SessionID, new AsyncCallback(GetReportForAgentResponseAsync), null);
		}

		public void GetReportForAgentGroupRequestAsync(GetReportForAgentGroupRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginGetReportForAgentGroupRequest(Request, SessionID, new AsyncCallback(GetReportForAgentGroupResponseAsync), null);
		}

		public void GetReportForUserRequestAsync(GetReportForUserRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginGetReportForUserRequest(Request, SessionID, new AsyncCallback(GetReportForUserResponseAsync), null);
		}

		public void QueryDoesObjectExistRequestAsync(QueryDoesObjectExistRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginQueryDoesObjectExistRequest(Request, SessionID, new AsyncCallback(QueryDoesObjectExistResponseAsync), null);
		}

		public void TrimLoggingTableRequestAsync(TrimLoggingTableRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginTrimLoggingTableRequest(Request, SessionID, new AsyncCallback(TrimLoggingTableResponseAsync), null);
		}

		public void TrimRevisionRequestAsync(TrimRevisionRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginTrimRevisionRequest(Request, SessionID, new AsyncCallback(TrimRevisionResponseAsync), null);
		}

		public void QueryDoTablesExistRequestAsync(QueryDoTablesExistRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginQueryDoTablesExistRequest(Request, SessionID, new AsyncCallback(QueryDoTablesExistResponseAsync), null);
		}

		public void CreateDatabaseTablesRequestAsync(CreateDatabaseTablesRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginCreateDatabaseTablesRequest(Request, SessionID, new AsyncCallback(CreateDatabaseTablesResponseAsync), null);
		}
		/// <summary>
		/// Data-store requests use the same fire-and-forget pattern. A long migration still
		/// completes or times out under FINAL_SEND_TIMEOUT, and a timeout surfaces in the
		/// callback's End call.
		/// </summary>
		public void MigrateFromPreviousToCurrentDataStoreRequestAsync(MigrateFromPreviousToCurrentDataStoreRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginMigrateFromPreviousToCurrentDataStoreRequest(Request, SessionID, new AsyncCallback(MigrateFromPreviousToCurrentDataStoreResponseAsync), null);
		}

		public void TestConnectionToDataStoreRequestAsync(TestConnectionToDataStoreRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginTestConnectionToDataStoreRequest(Request, SessionID, new AsyncCallback(TestConnectionToDataStoreResponseAsync), null);
		}

		public void ValidateItemPermissionRequestAsync(ValidateItemPermissionRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginValidateItemPermissionRequest(Request, SessionID, new AsyncCallback(ValidateItemPermissionResponseAsync), null);
		}

		public void ValidateSystemPermissionRequestAsync(ValidateSystemPermissionRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginValidateSystemPermissionRequest(Request, SessionID, new AsyncCallback(ValidateSystemPermissionResponseAsync), null);
		}

		public void QueryScheduleForecastRequestAsync(QueryScheduleForecastRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginQueryScheduleForecastRequest(Request, SessionID, new AsyncCallback(QueryScheduleForecastResponseAsync), null);
		}

		public void QueryMessageQueueRequestAsync(QueryMessageQueueRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginQueryMessageQueueRequest(Request, SessionID, new AsyncCallback(QueryMessageQueueResponseAsync), null);
		}

		public void SearchRequestAsync(SearchRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginSearchRequest(Request, SessionID, new AsyncCallback(SearchResponseAsync), null);
		}

		/// <summary>
		/// Snapshot, revision and recycle-bin requests follow the same pattern. Their callbacks
		/// also discard any exception other than EndpointNotFoundException, so failures there
		/// produce no notification to ClientImplementor.
		/// </summary>
		public void GetSnapshotInfosRequestAsync(GetSnapshotInfosRequestMessage Request ,string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginGetSnapshotInfosRequest(Request, SessionID, new AsyncCallback(GetSnapshotInfosResponseAsync), null);
		}

		public void GetSnapshotRequestAsync(GetSnapshotRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginGetSnapshotRequest(Request, SessionID, new AsyncCallback(GetSnapshotResponseAsync), null);
		}

		public void DeleteSnapshotRequestAsync(DeleteSnapshotRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginDeleteSnapshotRequest(Request, SessionID, new AsyncCallback(DeleteSnapshotResponseAsync), null);
		}

		public void DeleteSnapshotsRequestAsync(DeleteSnapshotsRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginDeleteSnapshotsRequest(Request, SessionID, new AsyncCallback(DeleteSnapshotsResponseAsync), null);
		}

		public void RestoreSnapshotRequestAsync(RestoreSnapshotRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginRestoreSnapshotRequest(Request, SessionID, new AsyncCallback(RestoreSnapshotResponseAsync), null);
		}

		public void GetDifferenceReportRequestAsync(GetDifferenceReportRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginGetDifferenceReportRequest(Request, SessionID, new AsyncCallback(GetDifferenceReportResponseAsync), null);
		}

		public void UpdateRevisionRequestAsync(UpdateRevisionRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginUpdateRevisionRequest(Request, SessionID, new AsyncCallback(UpdateRevisionResponseAsync), null);
		}

		public void GetRecycleBinContentsRequestAsync(GetRecycleBinContentsRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginGetRecycleBinContentsRequest(Request, SessionID, new AsyncCallback(GetRecycleBinContentsResponseAsync), null);
		}

		public void UpgradeAgentRequestAsync(UpgradeAgentRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginUpgradeAgentRequest(Request, SessionID, new AsyncCallback(UpgradeAgentResponseAsync), null);
		}

		public void ApplyLicenseKeyRequestAsync(ApplyLicenseKeyRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginApplyLicenseKeyRequest(Request, SessionID, new AsyncCallback(ApplyLicenseKeyResponseAsync), null);
		}

		public void GetLicenseKeyInfoRequestAsync(GetLicenseKeyInfoRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginGetLicenseKeyInfoRequest(Request, SessionID, new AsyncCallback(GetLicenseKeyInfoResponseAsync), null);
		}

		/// <summary>
		/// Last of the asynchronous request starters; like the others it does nothing unless the
		/// channel is Opened.
		/// </summary>
		public void GetTrialLicenseKeyRequestAsync(GetTrialLicenseKeyRequestMessage Request, string SessionID)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened) m_ServiceProxy.BeginGetTrialLicenseKeyRequest(Request, SessionID, new AsyncCallback(GetTrialLicenseKeyResponseAsync), null);
		}
		#endregion

		#region Public Asynchronous Response Callback Implementations
		/// <summary>
		/// Shared body for callbacks written with lambdas. EndRequest finishes the WCF call and
		/// DoWork casts the base reply to its concrete type and forwards it. Replies flagged
		/// ExceptionOccurred are not forwarded, so ClientImplementor sees only non-exception
		/// replies on these paths. Only EndpointNotFoundException is handled; other exceptions from
		/// End or from DoWork leave the callback.
		/// </summary>
		private void BaseResponseAsync(IAsyncResult result, Func<ResponseMessageBase> EndRequest, Action<ResponseMessageBase> DoWork)
		{
			try
			{
				// EndRequest rethrows any failure of the remote call, such as a timeout or an
				// unreachable endpoint, which is why it runs inside the try.
				ResponseMessageBase Response = EndRequest();
				
				// The thread is named before DoWork, so code in ClientImplementor already sees the
				// named thread.
				SetAsyncResponseThreadName();
				// Unlike the hand-written callbacks, the wait handle is closed here, before DoWork
				// runs, so it is released even if forwarding throws.
				result.AsyncWaitHandle.Close();

				// An ExceptionOccurred reply ends here with no call to ClientImplementor.
				if (Response.ResponseResultType == ResponseResultTypes.ExceptionOccurred)
				{
				}
				else
				{
					DoWork(Response);
				}
			}
			catch (EndpointNotFoundException)
			{
				// A vanished endpoint is reported as a disconnection rather than as a failed
				// reply, so the client can reconnect instead of handling one lost response.
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		/// <summary>
		/// Completes OpenSessionRequestAsync. It applies the incoming agent-property transform to
		/// the reply, names the thread, forwards the reply and then releases the wait handle.
		/// Unlike BaseResponseAsync it forwards the reply whatever its ResponseResultType, and it
		/// passes a null reply on to ClientImplementor.
		/// </summary>
		public void OpenSessionResponseAsync(IAsyncResult result)
		{
			try
			{
				OpenSessionResponseMessage Response = m_ServiceProxy.EndOpenSessionRequest(result);
				if (Response != null)
				{					
					// Same incoming transform as the synchronous OpenSessionRequest, so both paths
					// deliver agent properties in the same form.
					TransportHelper.SecureAgentPropertiesContruct(Response.AgentProperties, true);
				}

				SetAsyncResponseThreadName();
				// ClientImplementor runs on this callback thread; a long handler there delays only
				// this completion, not other calls.
				m_ClientImplementor.OpenSessionResponseAsync(Response);

				// The wait handle is released only after the client call returns. If the client
				// throws anything other than EndpointNotFoundException, this line is skipped.
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		/// <summary>
		/// The reply is ended but not forwarded: the client's CloseSessionResponseAsync takes no
		/// argument, so only completion is signalled.
		/// </summary>
		public void CloseSessionResponseAsync(IAsyncResult result)
		{
			try
			{				
				CloseSessionResponseMessage Response = m_ServiceProxy.EndCloseSessionRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.CloseSessionResponseAsync();

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		/// <summary>
		/// Written in the lambda form: the first lambda ends the call and the second casts and
		/// forwards. Through BaseResponseAsync, ExceptionOccurred replies are not passed to the
		/// client.
		/// </summary>
		public void ModifyFolderResponseAsync(IAsyncResult result)
		{
			BaseResponseAsync(result, () => 
			{				
				return m_ServiceProxy.EndModifyFolderRequest(result);
			}, (ResponseBase) => 
			{
				// The cast is to the type ModifyFolderRequest returns, so it cannot mismatch as
				// long as the End call and the cast name the same operation.
				ModifyFolderResponseMessage Response = (ModifyFolderResponseMessage)ResponseBase;
				m_ClientImplementor.ModifyFolderResponseAsync(Response);
			});
		}

		/// <summary>
		/// Hand-written form used by most callbacks: end the call, name the thread, forward the
		/// reply whatever its result type, then close the wait handle. Only
		/// EndpointNotFoundException is caught, and it is reported as a disconnection.
		/// </summary>
		public void ModifyTaskResponseAsync(IAsyncResult result)
		{
			try
			{				
				ModifyTaskResponseMessage Response = m_ServiceProxy.EndModifyTaskRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.ModifyTaskResponseAsync(Response);

				// The handle is closed after forwarding, so an exception thrown by the client
				// handler leaves it for the finalizer to release.
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void ModifyTriggerResponseAsync(IAsyncResult result)
		{
			try
			{				
				ModifyTriggerResponseMessage Response = m_ServiceProxy.EndModifyTriggerRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.ModifyTriggerResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void ModifyWorkflowResponseAsync(IAsyncResult result)
		{
			try
			{				
				ModifyWorkflowResponseMessage Response = m_ServiceProxy.EndModifyWorkflowRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.ModifyWorkflowResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void ModifyProcessResponseAsync(IAsyncResult result)
		{
			try
			{				
				ModifyProcessResponseMessage Response = m_ServiceProxy.EndModifyProcessRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.ModifyProcessResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void ModifyAgentResponseAsync(IAsyncResult result)
		{	
			try
			{				
				ModifyAgentResponseMessage Response = m_ServiceProxy.EndModifyAgentRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.ModifyAgentResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void ModifyAgentGroupResponseAsync(IAsyncResult result)
		{
			try
			{				
				ModifyAgentGroupResponseMessage Response = m_ServiceProxy.EndModifyAgentGroupRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.ModifyAgentGroupResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void ModifyUserResponseAsync(IAsyncResult result)
		{
			try
			{				
				ModifyUserResponseMessage Response = m_ServiceProxy.EndModifyUserRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.ModifyUserResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void ModifyUserGroupResponseAsync(IAsyncResult result)
		{
			try
			{				
				ModifyUserGroupResponseMessage Response = m_ServiceProxy.EndModifyUserGroupRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.ModifyUserGroupResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void ModifyCredentialsResponseAsync(IAsyncResult result)
		{
			try
			{				
				ModifyCredentialsResponseMessage Response = m_ServiceProxy.EndModifyCredentialsRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.ModifyCredentialsResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void ModifyVaultConnectionsResponseAsync(IAsyncResult result)
		{
			try
			{				
				ModifyVaultConnectionsResponseMessage Response = m_ServiceProxy.EndModifyVaultConnectionsRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.ModifyVaultConnectionsResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		/// <summary>
		/// Completes ModifyServerPropertiesRequestAsync by reversing the outgoing transforms before
		/// forwarding. The reply goes through TransportHelper with true, then DefaultHolidays is
		/// decoded if it carries the compression marker. The client thus receives plain holiday
		/// text regardless of which form the server sent.
		/// </summary>
		public void ModifyServerPropertiesResponseAsync(IAsyncResult result)
		{
			try
			{				
				ModifyServerPropertiesResponseMessage Response = m_ServiceProxy.EndModifyServerPropertiesRequest(result);
									
				if (Response != null)
				{
					// Incoming properties use the true flag, the counterpart to false used when
					// the request was sent.
					TransportHelper.SecureServerPropertiesContruct(Response.ServerProperties, true);
				}

				string compressedIndicator = "***Compressed***";
				if (Response.ServerProperties != null)
				{					
					// Values without the marker, including plain text from the server, are
					// forwarded unchanged.
					if (!string.IsNullOrEmpty(Response.ServerProperties.DefaultHolidays) && Response.ServerProperties.DefaultHolidays.StartsWith(compressedIndicator))
					{
						Byte[] data = Convert.FromBase64String(Response.ServerProperties.DefaultHolidays.Remove(0, compressedIndicator.Length));
						MemoryStream input = new MemoryStream(data);
						MemoryStream output = new MemoryStream();						
						// The compressed bytes are read from input and written to output; CopyTo
						// followed by Close yields the complete decompressed buffer.
						DeflateStream deflateStream = new DeflateStream(input, CompressionMode.Decompress, true);
						deflateStream.CopyTo(output);
						deflateStream.Close();

						byte[] uncompressedData = output.ToArray();
						// UTF-16 decoding matches the encoding used when the holiday text was
						// compressed, so the round trip returns the same characters.
						Response.ServerProperties.DefaultHolidays = System.Text.Encoding.Unicode.GetString(uncompressedData);
					}
				}

				SetAsyncResponseThreadName();
				m_ClientImplementor.ModifyServerPropertiesResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{				
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void ModifyWorkflowPropertiesResponseAsync(IAsyncResult result)
		{
			try
			{				
				ModifyWorkflowPropertiesResponseMessage Response = m_ServiceProxy.EndModifyWorkflowPropertiesRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.ModifyWorkflowPropertiesResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void ModifyTaskPropertiesResponseAsync(IAsyncResult result)
		{
			try
			{				
				ModifyTaskPropertiesResponseMessage Response = m_ServiceProxy.EndModifyTaskPropertiesRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.ModifyTaskPropertiesResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		/// <summary>
		/// Counterpart of ModifyAgentPropertiesRequestAsync. The reply's agent properties are
		/// passed through TransportHelper with true before the client sees them, matching the
		/// synchronous path.
		/// </summary>
		public void ModifyAgentPropertiesResponseAsync(IAsyncResult result)
		{
			//	7.3 Hotfix - Request #5834
			try
			{				
				ModifyAgentPropertiesResponseMessage Response = m_ServiceProxy.EndModifyAgentPropertiesRequest(result);
				if (Response != null)
				{					
					TransportHelper.SecureAgentPropertiesContruct(Response.AgentProperties, true);
				}

				SetAsyncResponseThreadName();
				m_ClientImplementor.ModifyAgentPropertiesResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void ModifyWorkflowItemPropertiesResponseAsync(IAsyncResult result)
		{
			try
			{				
				ModifyWorkflowItemPropertiesResponseMessage Response = m_ServiceProxy.EndModifyWorkflowItemPropertiesRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.ModifyWorkflowItemPropertiesResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void ModifyItemPermissionsResponseAsync(IAsyncResult result)
		{
			try
			{				
				ModifyItemPermissionsResponseMessage Response = m_ServiceProxy.EndModifyItemPermissionsRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.ModifyItemPermissionsResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void ModifySystemPermissionsResponseAsync(IAsyncResult result)
		{
			try
			{				
				ModifySystemPermissionsResponseMessage Response = m_ServiceProxy.EndModifySystemPermissionsRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.ModifySystemPermissionsResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void ModifyApiPermissionsResponseAsync(IAsyncResult result)
		{
			try
			{				
				ModifyApiPermissionsResponseMessage Response = m_ServiceProxy.EndModifyApiPermissionsRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.ModifyApiPermissionsResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void ModifyItemExclusionsResponseAsync(IAsyncResult result)
		{
			try
			{				
				ModifyItemExclusionsResponseMessage Response = m_ServiceProxy.EndModifyItemExclusionsRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.ModifyItemExclusionsResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void GetAllFoldersResponseAsync(IAsyncResult result)
		{
			try
			{				
				GetAllFoldersResponseMessage Response = m_ServiceProxy.EndGetAllFoldersRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.GetAllFoldersResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void GetFolderContentsResponseAsync(IAsyncResult result)
		{
			try
			{				
				GetFolderContentsResponseMessage Response = m_ServiceProxy.EndGetFolderContentsRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.GetFolderContentsResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		/// <summary>
		/// Repository contents can be large; through BaseResponseAsync the reply is dropped when
		/// flagged ExceptionOccurred instead of being forwarded with partial data.
		/// </summary>
		public void GetAllRepositoryContentsResponseAsync(IAsyncResult result)
		{
			BaseResponseAsync(result, () =>
			{				
				return m_ServiceProxy.EndGetAllRepositoryContentsRequest(result);
			}, (ResponseBase) =>
			{
				GetAllRepositoryContentsResponseMessage Response = (GetAllRepositoryContentsResponseMessage)ResponseBase;
				m_ClientImplementor.GetAllRepositoryContentsResponseAsync(Response);
			});
		}

		public void GetAllConnectedAgentsResponseAsync(IAsyncResult result)
		{
			try
			{				
				GetAllConnectedAgentsResponseMessage Response = m_ServiceProxy.EndGetAllConnectedAgentsRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.GetAllConnectedAgentsResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void GetAllAgentsResponseAsync(IAsyncResult result)
		{
			try
			{				
				GetAllAgentsResponseMessage Response = m_ServiceProxy.EndGetAllAgentsRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.GetAllAgentsResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void GetAllAgentGroupsResponseAsync(IAsyncResult result)
		{
			try
			{				
				GetAllAgentGroupsResponseMessage Response = m_ServiceProxy.EndGetAllAgentGroupsRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.GetAllAgentGroupsResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{				
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void GetAllUsersResponseAsync(IAsyncResult result)
		{
			try
			{				
				GetAllUsersResponseMessage Response = m_ServiceProxy.EndGetAllUsersRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.GetAllUsersResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void GetAllUserGroupsResponseAsync(IAsyncResult result)
		{
			try
			{				
				GetAllUserGroupsResponseMessage Response = m_ServiceProxy.EndGetAllUserGroupsRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.GetAllUserGroupsResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void GetLogEventsResponseAsync(IAsyncResult result)
		{
			try
			{				
				GetLogEventsResponseMessage Response = m_ServiceProxy.EndGetLogEventsRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.GetLogEventsResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void GetExecutedConstructsEventsResponseAsync(IAsyncResult result)
		{
			try
			{				
				GetExecutedConstructsEventsResponseMessage Response = m_ServiceProxy.EndGetExecutedConstructsEventsRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.GetExecutedConstructsEventsResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void MoveConstructsResponseAsync(IAsyncResult result)
		{
			try
			{				
				MoveConstructsResponseMessage Response = m_ServiceProxy.EndMoveConstructsRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.MoveConstructsResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void CopyConstructsResponseAsync(IAsyncResult result)
		{
			try
			{				
				CopyConstructsResponseMessage Response = m_ServiceProxy.EndCopyConstructsRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.CopyConstructsResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void RenameConstructResponseAsync(IAsyncResult result)
		{
			try
			{				
				RenameConstructResponseMessage Response = m_ServiceProxy.EndRenameConstructRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.RenameConstructResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void ModifyConstructInfosResponseAsync(IAsyncResult result)
		{
			try
			{				
				ModifyConstructInfosResponseMessage Response = m_ServiceProxy.EndModifyConstructInfosRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.ModifyConstructInfosResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void ModifyConstructsResponseAsync(IAsyncResult result)
		{
			try
			{				
				ModifyConstructsResponseMessage Response = m_ServiceProxy.EndModifyConstructsRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.ModifyConstructsResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void DeleteConstructsResponseAsync(IAsyncResult result)
		{
			try
			{				
				DeleteConstructsResponseMessage Response = m_ServiceProxy.EndDeleteConstructsRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.DeleteConstructsResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		/// <summary>
		/// Export and import replies use the lambda form, so ExceptionOccurred results are filtered
		/// out and never reach ClientImplementor.
		/// </summary>
		public void ExportConstructsResponseAsync(IAsyncResult result)
		{
			BaseResponseAsync(result, () =>
			{				
				return m_ServiceProxy.EndExportConstructsRequest(result);
			}, (ResponseBase) =>
			{
				ExportConstructsResponseMessage Response = (ExportConstructsResponseMessage)ResponseBase;
				m_ClientImplementor.ExportConstructsResponseAsync(Response);
			});
		}

		/// <summary>
		/// Same filtered pattern as the export callback, applied to package imports.
		/// </summary>
		public void ImportPackagesResponseAsync(IAsyncResult result)
		{
			BaseResponseAsync(result, () =>
			{				
				return m_ServiceProxy.EndImportPackagesRequest(result);
			}, (ResponseBase) =>
			{
				ImportPackagesResponseMessage Response = (ImportPackagesResponseMessage)ResponseBase;
				m_ClientImplementor.ImportPackagesResponseAsync(Response);
			});
		}

		public void RunTasksResponseAsync(IAsyncResult result)
		{
			try
			{				
				RunTasksResponseMessage Response = m_ServiceProxy.EndRunTasksRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.RunTasksResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void RunProcessesResponseAsync(IAsyncResult result)
		{
			try
			{				
				RunProcessesResponseMessage Response = m_ServiceProxy.EndRunProcessesRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.RunProcessesResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void RunWorkflowResponseAsync(IAsyncResult result)
		{
			try
			{				
				RunWorkflowResponseMessage Response = m_ServiceProxy.EndRunWorkflowRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.RunWorkflowResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void StopWorkflowsResponseAsync(IAsyncResult result)
		{
			try
			{				
				StopWorkflowsResponseMessage Response = m_ServiceProxy.EndStopWorkflowsRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.StopWorkflowsResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void StopAllWorkflowsResponseAsync(IAsyncResult result)
		{
			try
			{				
				StopAllWorkflowsResponseMessage Response = m_ServiceProxy.EndStopAllWorkflowsRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.StopAllWorkflowsResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void StopWorkflowItemsResponseAsync(IAsyncResult result)
		{
			try
			{				
				StopWorkflowItemsResponseMessage Response = m_ServiceProxy.EndStopWorkflowItemsRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.StopWorkflowItemsResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void PauseWorkflowResponseAsync(IAsyncResult result)
		{
			try
			{				
				PauseWorkflowResponseMessage Response = m_ServiceProxy.EndPauseWorkflowRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.PauseWorkflowResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void PauseWorkflowItemsResponseAsync(IAsyncResult result)
		{
			try
			{				
				PauseWorkflowItemsResponseMessage Response = m_ServiceProxy.EndPauseWorkflowItemsRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.PauseWorkflowItemsResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void ResumeWorkflowResponseAsync(IAsyncResult result)
		{
			try
			{				
				ResumeWorkflowResponseMessage Response = m_ServiceProxy.EndResumeWorkflowRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.ResumeWorkflowResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void ResumeWorkflowItemsResponseAsync(IAsyncResult result)
		{
			try
			{				
				ResumeWorkflowItemsResponseMessage Response = m_ServiceProxy.EndResumeWorkflowItemsRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.ResumeWorkflowItemsResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void StepWorkflowItemResponseAsync(IAsyncResult result)
		{
			try
			{				
				StepWorkflowItemResponseMessage Response = m_ServiceProxy.EndStepWorkflowItemRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.StepWorkflowItemResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void AddWorkflowBreakpointResponseAsync(IAsyncResult result)
		{
			try
			{				
				AddWorkflowBreakpointResponseMessage Response = m_ServiceProxy.EndAddWorkflowBreakpointRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.AddWorkflowBreakpointResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void RemoveWorkflowBreakpointResponseAsync(IAsyncResult result)
		{
			try
			{				
				RemoveWorkflowBreakpointResponseMessage Response = m_ServiceProxy.EndRemoveWorkflowBreakpointRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.RemoveWorkflowBreakpointResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void ResumeFailedWorkflowResponseAsync(IAsyncResult result)
		{
			try
			{				
				ResumeFailedWorkflowResponseMessage Response = m_ServiceProxy.EndResumeFailedWorkflowRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.ResumeFailedWorkflowResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void GetAllRunningWorkflowsResponseAsync(IAsyncResult result)
		{
			try
			{				
				GetAllRunningWorkflowsResponseMessage Response = m_ServiceProxy.EndGetAllRunningWorkflowsRequest(result);
				SetAsyncResponseThreadName();
				m_ClientImplementor.GetAllRunningWorkflowsResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void GetAllRunningTasksResponseAsync(IAsyncResult result)
		{
			try
			{				
				GetAllRunningTasksResponseMessage Response = m_ServiceProxy.EndGetAllRunningTasksRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.GetAllRunningTasksResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void GetAllRunningProcessesResponseAsync(IAsyncResult result)
		{
			try
			{				
				GetAllRunningProcessesResponseMessage Response = m_ServiceProxy.EndGetAllRunningProcessesRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.GetAllRunningProcessesResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void ModifyEventSubscriptionResponseAsync(IAsyncResult result)
		{
			try
			{				
				ModifyEventSubscriptionResponseMessage Response = m_ServiceProxy.EndModifyEventSubscriptionRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.ModifyEventSubscriptionResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void GetReportForTaskResponseAsync(IAsyncResult result)
		{
			try
			{				
				GetReportForTaskResponseMessage Response = m_ServiceProxy.EndGetReportForTaskRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.GetReportForTaskResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void GetReportForProcessResponseAsync(IAsyncResult result)
		{
			try
			{				
				GetReportForProcessResponseMessage Response = m_ServiceProxy.EndGetReportForProcessRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.GetReportForProcessResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void GetReportForWorkflowResponseAsync(IAsyncResult result)
		{
			try
			{				
				GetReportForWorkflowResponseMessage Response = m_ServiceProxy.EndGetReportForWorkflowRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.GetReportForWorkflowResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void GetReportForTriggerResponseAsync(IAsyncResult result)
		{
			try
			{				
				GetReportForTriggerResponseMessage Response = m_ServiceProxy.EndGetReportForTriggerRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.GetReportForTriggerResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void GetReportForAgentResponseAsync(IAsyncResult result)
		{
			try
			{				
				GetReportForAgentResponseMessage Response = m_ServiceProxy.EndGetReportForAgentRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.GetReportForAgentResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void GetReportForAgentGroupResponseAsync(IAsyncResult result)
		{
			try
			{				
				GetReportForAgentGroupResponseMessage Response = m_ServiceProxy.EndGetReportForAgentGroupRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.GetReportForAgentGroupResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void GetReportForUserResponseAsync(IAsyncResult result)
		{
			try
			{				
				GetReportForUserResponseMessage Response = m_ServiceProxy.EndGetReportForUserRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.GetReportForUserResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void QueryDoesObjectExistResponseAsync(IAsyncResult result)
		{
			try
			{				
				QueryDoesObjectExistResponseMessage Response = m_ServiceProxy.EndQueryDoesObjectExistRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.QueryDoesObjectExistResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void TrimLoggingTableResponseAsync(IAsyncResult result)
		{
			try
			{				
				TrimLoggingTableResponseMessage Response = m_ServiceProxy.EndTrimLoggingTableRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.TrimLoggingTableResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void TrimRevisionResponseAsync(IAsyncResult result)
		{
			try
			{				
				TrimRevisionResponseMessage Response = m_ServiceProxy.EndTrimRevisionRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.TrimRevisionResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void QueryDoTablesExistResponseAsync(IAsyncResult result)
		{
			try
			{				
				QueryDoTablesExistResponseMessage Response = m_ServiceProxy.EndQueryDoTablesExistRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.QueryDoTablesExistResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void CreateDatabaseTablesResponseAsync(IAsyncResult result)
		{
			try
			{				
				CreateDatabaseTablesResponseMessage Response = m_ServiceProxy.EndCreateDatabaseTablesRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.CreateDatabaseTablesResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void MigrateFromPreviousToCurrentDataStoreResponseAsync(IAsyncResult result)
		{
			try
			{				
				MigrateFromPreviousToCurrentDataStoreResponseMessage Response = m_ServiceProxy.EndMigrateFromPreviousToCurrentDataStoreRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.MigrateFromPreviousToCurrentDataStoreResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void TestConnectionToDataStoreResponseAsync(IAsyncResult result)
		{
			try
			{				
				TestConnectionToDataStoreResponseMessage Response = m_ServiceProxy.EndTestConnectionToDataStoreRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.TestConnectionToDataStoreResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void ValidateItemPermissionResponseAsync(IAsyncResult result)
		{
			try
			{				
				ValidateItemPermissionResponseMessage Response = m_ServiceProxy.EndValidateItemPermissionRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.ValidateItemPermissionResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		public void ValidateSystemPermissionResponseAsync(IAsyncResult result)
		{
			try
			{				
				ValidateSystemPermissionResponseMessage Response = m_ServiceProxy.EndValidateSystemPermissionRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.ValidateSystemPermissionResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		/// <summary>
		/// Forecast replies also go through BaseResponseAsync and are filtered the same way.
		/// </summary>
		public void QueryScheduleForecastResponseAsync(IAsyncResult result)
		{
			BaseResponseAsync(result, () => 
			{				
				return m_ServiceProxy.EndQueryScheduleForecastRequest(result);
			}, (ResponseBase) => 
			{
				QueryScheduleForecastResponseMessage Response = (QueryScheduleForecastResponseMessage)ResponseBase;
				m_ClientImplementor.QueryScheduleForecastResponseAsync(Response);
			});
		}

		/// <summary>
		/// Completes a poll of the server's queued messages. It merges the message lists in the
		/// reply, orders them by timestamp and dispatches each one by reflection to a
		/// ClientImplementor method named after the message type. It then forwards the whole reply
		/// to QueryMessageQueueResponseAsync. A reply flagged ExceptionOccurred is neither
		/// dispatched nor forwarded.
		/// </summary>
		public void QueryMessageQueueResponseAsync(IAsyncResult result)
		{
			try
			{				
				// Read as the base type first so ResponseResultType can be checked before the cast
				// to the concrete reply.
				ResponseMessageBase ResponseBase = m_ServiceProxy.EndQueryMessageQueueRequest(result);
				
				SetAsyncResponseThreadName();
				// The wait handle is closed before dispatch, as in BaseResponseAsync, so a slow or
				// failing handler does not hold it.
				result.AsyncWaitHandle.Close();

				if (ResponseBase.ResponseResultType == ResponseResultTypes.ExceptionOccurred)
				{
				}
				else
				{
					QueryMessageQueueResponseMessage Response = (QueryMessageQueueResponseMessage)ResponseBase;
					// Individual messages are dispatched only when ResponseResult is true, but the
					// reply itself is forwarded below in either case.
					if (Response.ResponseResult)
					{
						// The lists are concatenated in a fixed order: general messages, then
						// metrics, triggering toggles, execution events, general events, variable
						// changes, agent events, license changes, and close-session messages last.
						// That order decides which message survives when timestamps collide.
						List<MessageBase> messages = new List<MessageBase>();

						messages.AddRange(Response.Messages);
						messages.AddRange(Response.NotifyOfMetricsReportedMessages);
						messages.AddRange(Response.NotifyOfTriggeringToggleMessages);
						messages.AddRange(Response.NotifyOfExecutionEventLoggedMessages);
						messages.AddRange(Response.NotifyOfGeneralEventLoggedMessages);
						messages.AddRange(Response.NotifyOfVariablesChangedMessages);
						messages.AddRange(Response.NotifyOfAgentEventMessages);
						messages.AddRange(Response.NotifyOfLicenseChangedMessages);
						messages.AddRange(Response.CloseSessionMessages);

						// The sorted dictionary yields messages in ascending timestamp order, so
						// the client sees events oldest first regardless of which list they came
						// from.
						SortedDictionary<DateTime, MessageBase> entries = new SortedDictionary<DateTime, MessageBase>();

						foreach (MessageBase message in messages)
						{
							DateTime timestamp = message.Timestamp;

							// Only the first message seen for a given timestamp is kept, and later
							// ones with an identical DateTime are dropped. For example, a metrics
							// message and an agent-event message both stamped at the same tick
							// deliver only the metrics one.
							if (!entries.ContainsKey(timestamp)) entries.Add(timestamp, message);
						}

						// The runtime type is used, not the interface, so dispatch can reach any
						// public method the implementing class declares, even one absent from
						// IBPAManagementClient.
						Type clientType = m_ClientImplementor.GetType();

						foreach (MessageBase message in entries.Values)
						{							
							Type messageType = message.GetType();

							// The handler name comes from the message's type name with every
							// "Message" replaced by "Async". For example, a type
							// NotifyOfAgentEventMessage maps to a method NotifyOfAgentEventAsync
							// taking that message as its single argument.
							string methodName = messageType.Name.Replace("Message", "Async");
							// GetMethod matches by name among public methods. If the client
							// declares no such method, mi is null, and the Invoke below throws
							// inside its own try, so that message is skipped.
							MethodInfo mi = clientType.GetMethod(methodName);

							// Each dispatch is isolated: a failing or missing handler, or an
							// exception thrown inside it and wrapped by reflection, is discarded,
							// and the remaining messages still go out in order.
							try { mi.Invoke(m_ClientImplementor, new object[] { message }); }
							catch (Exception) { }
						}
					}

					// Forwarded after all individual dispatches, so the client can treat this call
					// as the end of a polling cycle.
					m_ClientImplementor.QueryMessageQueueResponseAsync(Response);
				}
			}
            catch (EndpointNotFoundException)
			{
                if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
		}

		/// <summary>
		/// From here on, the callbacks also catch and discard every exception other than
		/// EndpointNotFoundException. A timeout, fault or handler error in these paths therefore
		/// produces no notification at all, and the wait handle may stay open.
		/// </summary>
		public void SearchResponseAsync(IAsyncResult result)
		{
			try
			{				
				SearchResponseMessage Response = m_ServiceProxy.EndSearchRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.SearchResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
			catch (Exception) { }
		}

		/// <summary>
		/// Snapshot callbacks follow the same swallow-all pattern: only a vanished endpoint is
		/// reported, as a disconnection.
		/// </summary>
		public void GetSnapshotInfosResponseAsync(IAsyncResult result)
		{
			try
			{				
				GetSnapshotInfosResponseMessage Response = m_ServiceProxy.EndGetSnapshotInfosRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.GetSnapshotInfosResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
			catch (Exception) { }
		}

		public void GetSnapshotResponseAsync(IAsyncResult result)
		{
			try
			{				
				GetSnapshotResponseMessage Response = m_ServiceProxy.EndGetSnapshotRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.GetSnapshotResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
			catch (Exception) { }
		}

		public void DeleteSnapshotResponseAsync(IAsyncResult result)
		{
			try
			{				
				DeleteSnapshotResponseMessage Response = m_ServiceProxy.EndDeleteSnapshotRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.DeleteSnapshotResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
			catch (Exception) { }
		}

		public void DeleteSnapshotsResponseAsync(IAsyncResult result)
		{
			try
			{				
				DeleteSnapshotsResponseMessage Response = m_ServiceProxy.EndDeleteSnapshotsRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.DeleteSnapshotsResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
			catch (Exception) { }
		}

		public void RestoreSnapshotResponseAsync(IAsyncResult result)
		{
			try
			{				
				RestoreSnapshotResponseMessage Response = m_ServiceProxy.EndRestoreSnapshotRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.RestoreSnapshotResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
			catch (Exception) { }
		}

		public void GetDifferenceReportResponseAsync(IAsyncResult result)
		{
			try
			{				
				GetDifferenceReportResponseMessage Response = m_ServiceProxy.EndGetDifferenceReportRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.GetDifferenceReportResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
			catch (Exception) { }
		}

		public void UpdateRevisionResponseAsync(IAsyncResult result)
		{
			try
			{				
				UpdateRevisionResponseMessage Response = m_ServiceProxy.EndUpdateRevisionRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.UpdateRevisionResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
			catch (Exception) { }
		}

		public void GetRecycleBinContentsResponseAsync(IAsyncResult result)
		{
			try
			{				
				GetRecycleBinContentsResponseMessage Response = m_ServiceProxy.EndGetRecycleBinContentsRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.GetRecycleBinContentsResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
			catch (Exception) { }
		}

		public void UpgradeAgentResponseAsync(IAsyncResult result)
		{
			try
			{				
				UpgradeAgentResponseMessage Response = m_ServiceProxy.EndUpgradeAgentRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.UpgradeAgentResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
			catch (Exception) { }
		}

		public void ApplyLicenseKeyResponseAsync(IAsyncResult result)
		{
			try
			{				
				ApplyLicenseKeyResponseMessage Response = m_ServiceProxy.EndApplyLicenseKeyRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.ApplyLicenseKeyResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
			catch (Exception) { }
		}

		public void GetLicenseKeyInfoResponseAsync(IAsyncResult result)
		{
			try
			{				
				GetLicenseKeyInfoResponseMessage Response = m_ServiceProxy.EndGetLicenseKeyInfoRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.GetLicenseKeyInfoResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
			catch (Exception) { }
		}

		/// <summary>
		/// Last of the callbacks; it ends the trial-license call, forwards the reply unfiltered,
		/// and discards any exception other than a missing endpoint.
		/// </summary>
		public void GetTrialLicenseKeyResponseAsync(IAsyncResult result)
		{
			try
			{				
				GetTrialLicenseKeyResponseMessage Response = m_ServiceProxy.EndGetTrialLicenseKeyRequest(result);

				SetAsyncResponseThreadName();
				m_ClientImplementor.GetTrialLicenseKeyResponseAsync(Response);

				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null) m_ClientImplementor.HandleChannelDisconnection();
			}
			catch (Exception) { }
		}
		#endregion
	}
}
