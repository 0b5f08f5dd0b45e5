/*
 * Passes the inspector's publisher id, test device and refresh rate to AdBannerObserver.Initialize
 * once at Start. The constructor sets the defaults: a 60 refresh rate and an empty test device.
 */
using UnityEngine;

[System.Serializable]
public class AdmobBanner : MonoBehaviour
{
    public string publisherId;
    public float refreshRate;
    public string testDevice;

    public AdmobBanner()
    {
		publisherId="ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
		refreshRate=60f;
		testDevice=string.Empty;
    }

    public virtual void Start()
    {
        AdBannerObserver.Initialize(publisherId, testDevice, refreshRate);
    }

    public virtual void Main()
    {
    }
}
