// Stand-in for the Aid dialog-ad SDK (not the SDK itself): no ad service is reached; showing the
// dialog only prints that it is shown.
public static class Aid
{
	public static void showDialog()
	{
		System.Console.WriteLine("[Aid] ad dialog shown");
	}
}
