namespace AutoMate.Communications.Client
{
	/// <summary>
	/// The state of a proxy's link to its server, numbered as System.ServiceModel.CommunicationState is.
	/// </summary>
	public enum ProxyState
	{
		Created = 0,
		Opening = 1,
		Opened = 2,
		Closing = 3,
		Closed = 4,
		Faulted = 5
	}
}
