namespace App
{
	/// <summary>
	/// The states of a portal session, as SessionMonitor reports them.
	/// </summary>
	public enum SessionState
	{
		Idle,
		Connecting,
		Connected,
		Disconnected,
		Reconnecting,
		Stopped,
		Error
	}
}
