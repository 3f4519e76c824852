// Stand-in for the Unity Ads SDK: it has an ad only while the switch, off by default, is set.

namespace UnityEngine.Advertisements;

public static class Advertisement
{
    public static bool ready;
    public static bool IsReady() => ready;
    public static void Show() => Console.WriteLine("Unity Ads showed an ad");
}
