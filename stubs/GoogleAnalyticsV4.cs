// Stand-in for Google's analytics plugin class GoogleAnalyticsV4: a behaviour that makes itself
// the running instance when it awakes. It sends nothing.
using UnityEngine;

public class GoogleAnalyticsV4 : MonoBehaviour
{
    public static GoogleAnalyticsV4 instance;

    private void Awake()
    {
        instance = this;
    }
}
