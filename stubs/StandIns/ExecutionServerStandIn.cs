// STAND-IN: a plain replacement of the execution server, which commands other machines and is not rebuilt here.
// It speaks the agent's HTTP + JSON protocol on loopback so that BPAExecutionServerProxy can run end to end.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading;
using AutoMate.Constructs.v11;
using AutoMate.Messages.WCF;

namespace StandIns
{
	/// <summary>
	/// A request a stand-in received: its path (the operation's name for the management server), the message read
	/// back from it (null for a body-less poll or ping) and the session it named, where the call names one apart.
	/// </summary>
	public class ReceivedRequest
	{
		public string Path { get; set; }
		public MessageBase Message { get; set; }
		public string SessionID { get; set; }
	}

	/// <summary>
	/// Listens on http://host:port/BPAExecutionServer/ (and https on port+15 when asked), answers the agent's calls,
	/// queues the answers of its async calls and anything its caller queues for a session, and records every request.
	/// </summary>
	public class ExecutionServerStandIn : IDisposable
	{
		#region Constants
		private const int SSL_OFFSET = 15;
		private const string ROOT = "/BPAExecutionServer";
		#endregion

		#region Routes
		/// <summary>
		/// The message type each path carries, and the answer for the calls that expect one. Async paths
		/// ("/x/async/y") share the row of "/x/y"; their answer is queued for the session instead of returned.
		/// </summary>
		private static readonly Dictionary<string, Type[]> s_Routes = new Dictionary<string, Type[]>
		{
			{ "/session/open", new[] { typeof(OpenSessionRequestMessage), typeof(OpenSessionResponseMessage) } },
			{ "/session/authenticate", new[] { typeof(AuthenticateRequestMessage), typeof(AuthenticateResponseMessage) } },
			{ "/session/close", new[] { typeof(CloseSessionRequestMessage), typeof(CloseSessionResponseMessage) } },
			{ "/trigger/get", new[] { typeof(GetTriggersForAgentRequestMessage), typeof(GetTriggersForAgentResponseMessage) } },
			{ "/trigger/notifyoffiring", new[] { typeof(NotifyOfTriggerFiringRequestMessage), typeof(NotifyOfTriggerFiringResponseMessage) } },
			{ "/task/runcompleted", new[] { typeof(NotifyOfTaskRunCompletedRequestMessage), typeof(NotifyOfTaskRunCompletedResponseMessage) } },
			{ "/process/runcompleted", new[] { typeof(NotifyOfProcessRunCompletedRequestMessage), typeof(NotifyOfProcessRunCompletedResponseMessage) } },
			{ "/instance/responsetoupdatestatus", new[] { typeof(UpdateInstanceStatusRequestMessage), typeof(UpdateInstanceStatusResponseMessage) } },
			{ "/trigger/responsetoupdate", new[] { typeof(UpdateTriggerOnAgentResponseMessage), null } },
			{ "/agentproperties/responsetoupdate", new[] { typeof(UpdateAgentPropertiesOnAgentResponseMessage), null } },
			{ "/task/responsetorun", new[] { typeof(RunTaskOnAgentResponseMessage), null } },
			{ "/task/responsetostop", new[] { typeof(StopTaskOnAgentResponseMessage), null } },
			{ "/task/responsetopause", new[] { typeof(PauseTaskOnAgentResponseMessage), null } },
			{ "/task/responsetoresume", new[] { typeof(ResumeTaskOnAgentResponseMessage), null } },
			{ "/process/responsetorun", new[] { typeof(RunProcessOnAgentResponseMessage), null } },
			{ "/process/responsetostop", new[] { typeof(StopProcessOnAgentResponseMessage), null } },
			{ "/process/responsetopause", new[] { typeof(PauseProcessOnAgentResponseMessage), null } },
			{ "/process/responsetoresume", new[] { typeof(ResumeProcessOnAgentResponseMessage), null } },
			{ "/agent/responsetorename", new[] { typeof(RenameAgentResponseMessage), null } },
			{ "/agent/responsetoupgrade", new[] { typeof(UpgradeAgentResponseMessage), null } },
			{ "/filefragments/responsetosend", new[] { typeof(SendFileFragmentResponseMessage), null } },
			{ "/license/responsetolicensechange", new[] { typeof(NotifyOfLicenseChangedResponseMessage), null } },
			{ "/metrics/metricsreported", new[] { typeof(NotifyOfMetricsReportedRequestMessage), null } },
			{ "/logging/steploggingevent", new[] { typeof(NotifyOfStepLoggingEventRequestMessage), null } },
		};
		#endregion

		#region Member Variables
		private readonly HttpListener m_Listener = new HttpListener();
		private readonly Dictionary<string, List<MessageBase>> m_Queues = new Dictionary<string, List<MessageBase>>();
		private readonly List<ReceivedRequest> m_Received = new List<ReceivedRequest>();
		private Thread m_Thread = null;
		#endregion

		#region Constructors
		public ExecutionServerStandIn(string host, int port, bool plain = true, bool secure = false)
		{
			if (plain) m_Listener.Prefixes.Add(string.Format("http://{0}:{1}{2}/", host, port, ROOT));
			if (secure)
			{
				Certificates.InstallFor(port + SSL_OFFSET);
				m_Listener.Prefixes.Add(string.Format("https://{0}:{1}{2}/", host, port + SSL_OFFSET, ROOT));
			}
			AgentPassword = "agent secret";
			EnableStepLogging = true;
		}
		#endregion

		#region Settings
		/// <summary>
		/// The password of the agent properties sent with sessions and authentication.
		/// </summary>
		public string AgentPassword { get; set; }

		/// <summary>
		/// Whether the agent properties sent with authentication enable step logging.
		/// </summary>
		public bool EnableStepLogging { get; set; }
		#endregion

		#region Public Methods
		public void Start()
		{
			m_Listener.Start();
			m_Thread = new Thread(Listen) { IsBackground = true, Name = "Execution server stand-in" };
			m_Thread.Start();
		}

		public void Stop()
		{
			try { m_Listener.Close(); }
			catch (Exception) { }
		}

		public void Dispose()
		{
			Stop();
		}

		/// <summary>
		/// Queues a message for the session; the agent gets it with its next poll.
		/// </summary>
		public void Queue(string sessionID, MessageBase message)
		{
			lock (m_Queues)
			{
				List<MessageBase> queue;
				if (!m_Queues.TryGetValue(sessionID, out queue)) m_Queues[sessionID] = queue = new List<MessageBase>();
				queue.Add(message);
			}
		}

		/// <summary>
		/// A copy of what was received so far, in order.
		/// </summary>
		public List<ReceivedRequest> Received
		{
			get { lock (m_Received) return new List<ReceivedRequest>(m_Received); }
		}
		#endregion

		#region Request Handling
		private void Listen()
		{
			while (m_Listener.IsListening)
			{
				HttpListenerContext context;
				try { context = m_Listener.GetContext(); }
				catch (Exception) { return; }
				ThreadPool.QueueUserWorkItem(state => Handle(context));
			}
		}

		private void Handle(HttpListenerContext context)
		{
			try
			{
				string path = context.Request.Url.AbsolutePath.Substring(ROOT.Length);
				string body;
				using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();

				string answer = Answer(path, context.Request.QueryString["sessionid"], body);
				if (answer == null)
				{
					context.Response.StatusCode = 404;
				}
				else
				{
					byte[] bytes = Encoding.UTF8.GetBytes(answer);
					context.Response.ContentType = "application/json; charset=utf-8";
					context.Response.OutputStream.Write(bytes, 0, bytes.Length);
				}
				context.Response.Close();
			}
			catch (Exception)
			{
				try { context.Response.Abort(); }
				catch (Exception) { }
			}
		}

		/// <summary>
		/// The JSON answer to a request, empty where none is expected, null for a path it does not know.
		/// </summary>
		private string Answer(string path, string sessionID, string body)
		{
			if (path == "/ping")
			{
				Record(path, null);
				return "";
			}
			if (path == "/agent/messages/get")
			{
				Record(path, null);
				QueryAgentMessagesResponseMessage messages = new QueryAgentMessagesResponseMessage { ConnectionID = sessionID, ResponseResult = true, Messages = new List<MessageBase>() };
				lock (m_Queues)
				{
					List<MessageBase> queue;
					if (sessionID != null && m_Queues.TryGetValue(sessionID, out queue))
					{
						messages.Messages.AddRange(queue);
						queue.Clear();
					}
				}
				return ToJson(messages);
			}

			bool async = path.Contains("/async/");
			Type[] route;
			if (!s_Routes.TryGetValue(path.Replace("/async/", "/"), out route)) return null;

			MessageBase request = (MessageBase)FromJson(body, route[0]);
			Record(path, request);
			if (route[1] == null) return "";

			ResponseMessageBase response = CreateResponse(request, route[1]);
			if (!async) return ToJson(response);

			Queue(response.ConnectionID, response);
			return "";
		}

		private ResponseMessageBase CreateResponse(MessageBase request, Type responseType)
		{
			ResponseMessageBase response = (ResponseMessageBase)Activator.CreateInstance(responseType);
			response.ResponseResult = true;
			response.ResponseResultType = ResponseResultTypes.Success;
			response.Timestamp = DateTime.UtcNow;
			response.ConnectionID = request.ConnectionID;

			if (response is OpenSessionResponseMessage open)
			{
				open.ConnectionID = Guid.NewGuid().ToString();
				open.AgentID = Guid.NewGuid().ToString();
				open.AgentProperties = CreateAgentProperties();
			}
			else if (response is AuthenticateResponseMessage authenticate)
			{
				authenticate.AuthenticationResult = AuthenticationResult.Authenticated;
				authenticate.AgentProperties = CreateAgentProperties();
			}
			else if (request is CloseSessionRequestMessage close && response.ConnectionID == null)
			{
				response.ConnectionID = close.SessionID;
			}
			return response;
		}

		private AgentPropertiesConstruct CreateAgentProperties()
		{
			AgentPropertiesConstruct properties = new AgentPropertiesConstruct { EnableStepLogging = EnableStepLogging, Password = AgentPassword };
			TransportHelper.SecureAgentPropertiesContruct(properties, false);
			return properties;
		}

		private void Record(string path, MessageBase message)
		{
			lock (m_Received) m_Received.Add(new ReceivedRequest { Path = path, Message = message });
		}
		#endregion

		#region JSON
		private static string ToJson(object value)
		{
			using (MemoryStream stream = new MemoryStream())
			{
				new DataContractJsonSerializer(value.GetType()).WriteObject(stream, value);
				return Encoding.UTF8.GetString(stream.ToArray());
			}
		}

		private static object FromJson(string json, Type type)
		{
			using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(json)))
			{
				return new DataContractJsonSerializer(type).ReadObject(stream);
			}
		}
		#endregion
	}
}
