// STAND-IN: a plain replacement of the management server, which commands other machines and is not rebuilt here.
// Mono's WCF serves it with one catch-all operation that answers every operation of the service contract, so that
// BPAManagementServerProxy can run end to end on loopback. It refuses every licence request.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;
using AutoMate.Communications.Client;
using AutoMate.Constructs.v11;
using AutoMate.Messages.WCF;
using AutoMate.Utilities.v11;

namespace StandIns
{
	/// <summary>
	/// The catch-all contract: every action reaches one method with the raw message.
	/// </summary>
	[ServiceContract]
	public interface ICatchAllContract
	{
		[OperationContract(Action = "*", ReplyAction = "*")]
		Message Process(Message request);
	}

	/// <summary>
	/// Serves http://host:port/BPAManagementServer/ (and https on port+15 when asked). Reads each operation's parameters
	/// by the contract's synchronous method of that name and answers with that method's response type.
	/// </summary>
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, AddressFilterMode = AddressFilterMode.Any)]
	public class ManagementServerStandIn : ICatchAllContract, IDisposable
	{
		#region Constants
		private const int SSL_OFFSET = 15;
		private const string NAMESPACE = "http://tempuri.org/";
		private static readonly string[] LICENCE_OPERATIONS = { "ApplyLicenseKeyRequest", "GetLicenseKeyInfoRequest", "GetTrialLicenseKeyRequest" };
		#endregion

		#region Member Variables
		private readonly ServiceHost m_Host;
		private readonly string m_Password;
		private readonly HashSet<string> m_Sessions = new HashSet<string>();
		private readonly Dictionary<string, List<KeyValuePair<string, MessageBase>>> m_Queues = new Dictionary<string, List<KeyValuePair<string, MessageBase>>>();
		private readonly List<ReceivedRequest> m_Received = new List<ReceivedRequest>();
		#endregion

		#region Constructors
		/// <summary>
		/// A stand-in that opens sessions for the given console password.
		/// </summary>
		public ManagementServerStandIn(string host, int port, string password, bool plain = true, bool secure = false)
		{
			m_Password = password;
			AgentPassword = "agent secret";
			m_Host = new ServiceHost(this);
			if (plain)
			{
				m_Host.AddServiceEndpoint(typeof(ICatchAllContract), CreateBinding(BasicHttpSecurityMode.None), string.Format("http://{0}:{1}/BPAManagementServer/", host, port));
			}
			if (secure)
			{
				Certificates.InstallFor(port + SSL_OFFSET);
				m_Host.AddServiceEndpoint(typeof(ICatchAllContract), CreateBinding(BasicHttpSecurityMode.Transport), string.Format("https://{0}:{1}/BPAManagementServer/", host, port + SSL_OFFSET));
			}
		}
		#endregion

		#region Settings
		/// <summary>
		/// The password of the agent properties sent with a new session.
		/// </summary>
		public string AgentPassword { get; set; }
		#endregion

		#region Public Methods
		public void Start()
		{
			m_Host.Open();
		}

		public void Stop()
		{
			try { m_Host.Close(TimeSpan.FromSeconds(2)); }
			catch (Exception) { m_Host.Abort(); }
		}

		public void Dispose()
		{
			Stop();
		}

		/// <summary>
		/// Queues a message for the session, in the QueryMessageQueueResponseMessage list of that name.
		/// </summary>
		public void Queue(string sessionID, MessageBase message, string list = "Messages")
		{
			lock (m_Queues)
			{
				List<KeyValuePair<string, MessageBase>> queue;
				if (!m_Queues.TryGetValue(sessionID, out queue)) m_Queues[sessionID] = queue = new List<KeyValuePair<string, MessageBase>>();
				queue.Add(new KeyValuePair<string, MessageBase>(list, message));
			}
		}

		/// <summary>
		/// A copy of what was received so far, in order: the operation's name as Path, its request and session.
		/// </summary>
		public List<ReceivedRequest> Received
		{
			get { lock (m_Received) return new List<ReceivedRequest>(m_Received); }
		}
		#endregion

		#region Request Handling
		public Message Process(Message request)
		{
			string action = request.Headers.Action;
			string operation = action.Substring(action.LastIndexOf('/') + 1);
			MethodInfo method = typeof(IBPAManagementServerHTTPServiceContract).GetMethod(operation);
			if (method == null) throw new FaultException("Unknown operation " + operation);

			ParameterInfo[] parameters = method.GetParameters();
			object[] values = new object[parameters.Length];
			using (XmlDictionaryReader reader = request.GetReaderAtBodyContents())
			{
				reader.ReadStartElement(operation, NAMESPACE);
				for (int i = 0; i < parameters.Length; i++)
				{
					reader.MoveToContent();
					if (reader.NodeType == XmlNodeType.Element && reader.LocalName == parameters[i].Name)
					{
						values[i] = new DataContractSerializer(parameters[i].ParameterType, parameters[i].Name, NAMESPACE).ReadObject(reader, true);
					}
				}
			}

			MessageBase received = (MessageBase)values[0];
			string sessionID = values.Length > 1 ? (string)values[1] : null;
			lock (m_Received) m_Received.Add(new ReceivedRequest { Path = operation, Message = received, SessionID = sessionID });

			ResponseMessageBase response = Answer(operation, received, sessionID, (ResponseMessageBase)Activator.CreateInstance(method.ReturnType));
			return Message.CreateMessage(request.Version, action + "Response", new ResultWriter(operation, response, method.ReturnType));
		}

		private ResponseMessageBase Answer(string operation, MessageBase request, string sessionID, ResponseMessageBase response)
		{
			response.Timestamp = DateTime.UtcNow;
			response.ResponseResultType = ResponseResultTypes.Success;

			if (request is OpenSessionRequestMessage open)
			{
				if (StringManager.DecryptWithMostAdvanced(open.Password) == m_Password)
				{
					OpenSessionResponseMessage opened = (OpenSessionResponseMessage)response;
					opened.ConnectionID = Guid.NewGuid().ToString();
					opened.AgentProperties = new AgentPropertiesConstruct { Password = AgentPassword };
					TransportHelper.SecureAgentPropertiesContruct(opened.AgentProperties, false);
					lock (m_Sessions) m_Sessions.Add(opened.ConnectionID);
					response.ResponseResult = true;
				}
				return response;
			}
			if (operation == "CloseSessionRequest")
			{
				string closing = request == null ? null : ((CloseSessionRequestMessage)request).SessionID;
				lock (m_Sessions) m_Sessions.Remove(closing ?? "");
				response.ConnectionID = closing;
				response.ResponseResult = true;
				return response;
			}

			bool known;
			lock (m_Sessions) known = sessionID != null && m_Sessions.Contains(sessionID);
			if (!known)
			{
				response.ResponseResultType = ResponseResultTypes.ExceptionOccurred;
				return response;
			}

			response.ConnectionID = sessionID;
			response.ResponseResult = !LICENCE_OPERATIONS.Contains(operation);
			if (request is ModifyServerPropertiesRequestMessage server)
			{
				((ModifyServerPropertiesResponseMessage)response).ServerProperties = server.ServerProperties;
			}
			else if (request is ModifyAgentPropertiesRequestMessage agent)
			{
				((ModifyAgentPropertiesResponseMessage)response).AgentProperties = agent.AgentProperties;
			}
			else if (response is QueryMessageQueueResponseMessage queued)
			{
				lock (m_Queues)
				{
					List<KeyValuePair<string, MessageBase>> queue;
					if (m_Queues.TryGetValue(sessionID, out queue))
					{
						foreach (var entry in queue)
						{
							((List<MessageBase>)typeof(QueryMessageQueueResponseMessage).GetProperty(entry.Key).GetValue(queued)).Add(entry.Value);
						}
						queue.Clear();
					}
				}
			}
			return response;
		}

		private static BasicHttpBinding CreateBinding(BasicHttpSecurityMode mode)
		{
			BasicHttpBinding binding = new BasicHttpBinding(mode);
			binding.MaxReceivedMessageSize = int.MaxValue;
			binding.ReaderQuotas = XmlDictionaryReaderQuotas.Max;
			return binding;
		}
		#endregion

		#region Result Writer
		/// <summary>
		/// Writes the body of an operation's answer as the contract's client reads it: &lt;XResponse&gt;&lt;XResult&gt;.
		/// </summary>
		private class ResultWriter : BodyWriter
		{
			private readonly string m_Operation;
			private readonly object m_Result;
			private readonly Type m_ResultType;

			public ResultWriter(string operation, object result, Type resultType) : base(true)
			{
				m_Operation = operation;
				m_Result = result;
				m_ResultType = resultType;
			}

			protected override void OnWriteBodyContents(XmlDictionaryWriter writer)
			{
				writer.WriteStartElement(m_Operation + "Response", NAMESPACE);
				new DataContractSerializer(m_ResultType, m_Operation + "Result", NAMESPACE).WriteObject(writer, m_Result);
				writer.WriteEndElement();
			}
		}
		#endregion
	}
}
