using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace AutoMate.Messages.WCF
{
	/// <summary>
	/// What every message carries. Any message may travel in a list typed List&lt;MessageBase&gt;, over SOAP and JSON alike.
	/// </summary>
	[DataContract]
	[KnownType("GetKnownTypes")]
	public class MessageBase
	{
		private static Type[] s_KnownTypes = null;

		[DataMember]
		public string ConnectionID { get; set; }

		[DataMember]
		public DateTime Timestamp { get; set; }

		/// <summary>
		/// Every message type of this assembly, for the serializers.
		/// </summary>
		private static IEnumerable<Type> GetKnownTypes()
		{
			if (s_KnownTypes == null)
			{
				s_KnownTypes = typeof(MessageBase).Assembly.GetTypes().Where(t => typeof(MessageBase).IsAssignableFrom(t) && t != typeof(MessageBase)).ToArray();
			}
			return s_KnownTypes;
		}
	}

	/// <summary>
	/// What every response carries besides the message's own members.
	/// </summary>
	[DataContract]
	public class ResponseMessageBase : MessageBase
	{
		[DataMember]
		public ResponseResultTypes ResponseResultType { get; set; }

		[DataMember]
		public bool ResponseResult { get; set; }
	}

	[DataContract]
	public enum ResponseResultTypes
	{
		[EnumMember] Success,
		[EnumMember] ExceptionOccurred
	}

	[DataContract]
	public enum AuthenticationResult
	{
		[EnumMember] NotAuthenticated,
		[EnumMember] Authenticated
	}

	[DataContract]
	public enum MetricsSource
	{
		[EnumMember] AutomateAgent
	}
}
