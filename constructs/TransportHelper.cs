using System;
using AutoMate.Utilities.v11;

namespace AutoMate.Constructs.v11
{
	/// <summary>
	/// Protects the secrets of property constructs for the wire and makes them readable again.
	/// </summary>
	public static class TransportHelper
	{
		/// <summary>
		/// Protects the agent properties' password for the wire (decrypt false) or makes it readable again (decrypt true).
		/// </summary>
		public static void SecureAgentPropertiesContruct(AgentPropertiesConstruct props, bool decrypt)
		{
			if (props == null) return;
			props.Password = decrypt ? StringManager.DecryptWithMostAdvanced(props.Password) : StringManager.EncryptWithMostAdvanced(props.Password);
		}

		/// <summary>
		/// Protects the server properties' password for the wire (decrypt false) or makes it readable again (decrypt true).
		/// </summary>
		public static void SecureServerPropertiesContruct(ServerPropertiesConstruct props, bool decrypt)
		{
			if (props == null) return;
			props.Password = decrypt ? StringManager.DecryptWithMostAdvanced(props.Password) : StringManager.EncryptWithMostAdvanced(props.Password);
		}

		/// <summary>
		/// As SecureAgentPropertiesContruct, with a key of this agent's own, for the task runtime.
		/// </summary>
		public static void SecureAgentPropertiesContructForRuntime(AgentPropertiesConstruct props, bool decrypt)
		{
			if (props == null) return;
			string key = Environment.MachineName + "|" + InfoManager.GetAgentPath();
			props.Password = decrypt ? StringManager.DecryptWithMostAdvanced(props.Password, key) : StringManager.EncryptWithMostAdvanced(props.Password, key);
		}
	}
}
