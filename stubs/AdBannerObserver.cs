// Stand-in for the ad plug-in's banner observer: it shows no ad and prints the three values it
// was given.
public static class AdBannerObserver
{
	public static void Initialize(string publisherId, string testDevice, float refreshRate)
	{
		UnityEngine.Engine.Log(string.Format("ad banner: publisher {0}, test device '{1}', refresh {2}", publisherId, testDevice, refreshRate));
	}
}
