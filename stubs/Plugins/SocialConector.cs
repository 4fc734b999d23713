// Stand-in for the SocialConector sharing plug-in (not the plug-in itself): no service is reached;
// a post prints the service and the message.
public static class SocialConector
{
	public enum ServiceType { Twitter }

	public static void PostMessage(ServiceType service, string message)
	{
		System.Console.WriteLine("[share " + service + "] " + message);
	}
}
