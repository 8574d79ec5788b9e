/*
 * Opens a Facebook share view when a share-to-social-media event arrives with index 1 and the
 * service is available. The listener is added in OnEnable and removed in OnDisable, so events
 * reach it only while the component is enabled.
 */
using UnityEngine;
using VoxelBusters.NativePlugins;

public class NativePluginFunctionListener : MonoBehaviour {

	void Start () 
	{
	
	}
    public void ShareViaFB()
    {
        // When the service is unavailable, nothing is shown and no callback runs.
        if (NPBinding.Sharing.IsFBShareServiceAvailable())
        {
            FBShareComposer _composer = new FBShareComposer();
            _composer.URL = "https://play.google.com/store/apps/details?id=com.example.PoppyBalloo&hl=en";
            NPBinding.Sharing.ShowView(_composer, OnFinishedSharing);
        }

    }
    private void OnFinishedSharing(eShareResult _result)
    {

    }

    void OnEnable()
    {
        if (Application.isPlaying == true || Application.isMobilePlatform == true)
        {
            CEventManager.AddListener<CEventPlayer_ShareSocialMedia>(CPlayer_OnShareSocialMedia);
        }
    }
    void OnDisable()
    {
        // Same condition as OnEnable, so every added listener gets removed.
        if (Application.isPlaying == true || Application.isMobilePlatform == true)
        {
            CEventManager.RemoveListener<CEventPlayer_ShareSocialMedia>(CPlayer_OnShareSocialMedia);
        }
    }
    void CPlayer_OnShareSocialMedia(CEventPlayer_ShareSocialMedia evt)
    {
        // Any other index is ignored here.
        if (evt.m_SocialMediaIndex == 1)
        {
            ShareViaFB();
        }
    }
}
