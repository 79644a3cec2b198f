using UnityEngine;

/// <summary>
/// Ad state shared by the scenes: whether a banner is up, whether the bar was shown once, the ads
/// count and the ad status that the stage prints.
/// </summary>
public class GoogleMobileAdsDemoScript : MonoBehaviour
{
    public static int ada_banner = 0;
    public static bool sekali_bar = false;
    public static int x = 0;
    public static string situasi = string.Empty;
}
