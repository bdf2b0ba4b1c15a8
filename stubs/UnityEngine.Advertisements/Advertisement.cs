// Stand-in for the Unity Ads service, not the service: it shows no video, it writes that one is
// shown. Every video is ready once the service is initialized.
namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		static bool initialized;

		public static void Initialize (string gameId)
		{
			initialized = true;
			Debug.Log ("Unity Ads: initialized for " + gameId);
		}

		public static bool IsReady ()
		{
			return initialized;
		}

		public static void Show ()
		{
			Debug.Log ("Unity Ads: video ad shown");
		}
	}
}
