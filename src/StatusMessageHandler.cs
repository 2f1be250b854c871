/*
 * Delegate for handlers receiving a session state together with a message text.
 */
namespace App
{
	public delegate void StatusMessageHandler(SessionState status, string message);
}
