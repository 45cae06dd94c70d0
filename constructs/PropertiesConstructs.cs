using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace AutoMate.Constructs.v11
{
	/// <summary>
	/// The settings of an agent, sent with sessions, authentication and task runs.
	/// </summary>
	[DataContract]
	public class AgentPropertiesConstruct : IDisposable
	{
		[DataMember]
		public bool EnableStepLogging { get; set; }

		/// <summary>
		/// The agent's password: protected on the wire, readable once TransportHelper has undone it.
		/// </summary>
		[DataMember]
		public string Password { get; set; }

		/// <summary>
		/// Drops the secret the construct carries.
		/// </summary>
		public void Dispose()
		{
			Password = null;
		}
	}

	/// <summary>
	/// The settings of the management server.
	/// </summary>
	[DataContract]
	public class ServerPropertiesConstruct
	{
		[DataMember]
		public string DefaultHolidays { get; set; }

		/// <summary>
		/// The server's password: protected on the wire, readable once TransportHelper has undone it.
		/// </summary>
		[DataMember]
		public string Password { get; set; }
	}

	/// <summary>
	/// The settings of a task sent to an agent to run.
	/// </summary>
	[DataContract]
	public class TaskPropertiesConstruct : IDisposable
	{
		/// <summary>
		/// The construct holds no secret and no unmanaged resource: nothing is left to finalize.
		/// </summary>
		public void Dispose()
		{
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// A trigger the server hands to an agent.
	/// </summary>
	[DataContract]
	public class TriggerConstruct
	{
	}

	/// <summary>
	/// The state of one running instance at a step, as the step log reports it.
	/// </summary>
	[DataContract]
	public class InstanceConstruct
	{
		[DataMember]
		public DateTime LastChanged { get; set; }

		[DataMember]
		public int CurrentStepNumber { get; set; }

		[DataMember]
		public string ConstructID { get; set; }

		[DataMember]
		public string InstanceID { get; set; }

		[DataMember]
		public string ConstructName { get; set; }

		[DataMember]
		public string CurrentFunctionName { get; set; }

		[DataMember]
		public string CurrentStepDescription { get; set; }
	}
}
