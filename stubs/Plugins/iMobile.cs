// Stand-in for the i-mobile ad SDK (not the SDK itself): no ad service is reached; each view is
// printed where it would be placed and gets a new non-zero id.
public static class iMobile
{
	static int lastViewId;

	public static int createIMobileAdView_Android(int publisherId, int spotId, int left, int top)
	{
		lastViewId++;
		System.Console.WriteLine("[i-mobile] banner view " + lastViewId + " (publisher " + publisherId + ", spot " + spotId + ") at " + left + "," + top);
		return lastViewId;
	}

	public static int createIMobileAdIconView_Android(int publisherId, int spotId, int left, int top, int width, int height, iMobileIconParams_Android iconParams)
	{
		lastViewId++;
		System.Console.WriteLine("[i-mobile] icon view " + lastViewId + " (publisher " + publisherId + ", spot " + spotId + ") at " + left + "," + top + " size " + width + "x" + height + ", " + iconParams.iconNumber + " icon(s) of " + iconParams.iconSize);
		return lastViewId;
	}
}

/// <summary>How the icon ad view lays out its icons.</summary>
public class iMobileIconParams_Android
{
	public int iconNumber;
	public string iconTitleGravity;
	public int iconSize;
	public int iconSpaceMargin;
	public int iconMarginLeft;
	public int iconMarginRight;
}
