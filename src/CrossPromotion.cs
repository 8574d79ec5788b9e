/*
 * Shows a cross-promotion screen after a delay, cycles through promo images while the promo has
 * not yet been marked shown, and lets the player open a store link or close the screen. Start
 * picks a random image and starts the delayed opening; Update rotates images until
 * GameMode.m_HasShownCrossPromo becomes true. GoToStorePage and CloseScreen both set that shared
 * flag, which stops the cycling. Closing plays the open animation backwards, waits, then rewinds
 * it and hides the group.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;


public class CrossPromotion : MonoBehaviour 
{
    public GameObject m_ScreenGrp;
    public Animation m_ScaleGrpAnim;
    /// <summary>
    /// Clip name used to index m_ScaleGrpAnim for both the forward reset and the reversed close.
    /// </summary>
    private string animName = "RandomEventScreenOpen";
    public float m_OpenWaitTime = 1.25f;

    /// <summary>
    /// Set once a close starts and never cleared here, so later CloseScreen calls return early.
    /// </summary>
    private bool m_IsCloseScreen = false;
    private bool m_IsScreenOpen = false;
    public string m_AndroidStoreLink;
    public string m_IOSStoreLink;

    private float m_ImageChangeTimer = 0;
    public float m_ImageChangeTimeMax = 2.0f;
    private int m_RandomIndex = 0;
    public List<Image> m_PromoImageList;
    public bool m_ForceOpen = false;

    //============================================================ start 
    void Start()
    {
        // Random.Range with ints excludes the upper bound, so the index is always within the list.
        m_RandomIndex = Random.Range(0, m_PromoImageList.Count);
        HideAllImage();
        m_PromoImageList[m_RandomIndex].enabled = true;

        StartCoroutine(DelayOpenScreen());
    }

    //============================================================ update 
    void Update()
    {
        if(!GameMode.m_HasShownCrossPromo)
        {
            m_ImageChangeTimer += Time.deltaTime;

            if(m_ImageChangeTimer > m_ImageChangeTimeMax)
            {
                m_ImageChangeTimer = 0;
                m_RandomIndex++;
                // Wraps around the list; with 3 images, index 2 becomes 3 and then 0.
                m_RandomIndex = m_RandomIndex % m_PromoImageList.Count;

                HideAllImage();
                m_PromoImageList[m_RandomIndex].enabled = true;
            }
        }
    }

    //========================================================================================= hide all images 
    void HideAllImage()
    {
        for(int i=0; i<m_PromoImageList.Count; i++)
        {
            m_PromoImageList[i].enabled = false;
        }
    }

    //============================================================ delay open screen 
    IEnumerator DelayOpenScreen()
    {
        // Hidden first so the screen stays invisible for the whole wait.
        m_ScreenGrp.SetActive(false);
        yield return new WaitForSeconds(m_OpenWaitTime);

        // m_ForceOpen reopens the screen even after the promo has already been marked as shown.
        if (!GameMode.m_HasShownCrossPromo || m_ForceOpen == true)
        {
            Reset();
        }
    }

    //=========================================================================== Go To Store Page 
    public void GoToStorePage()
    {
        // android 
        if (Application.platform == RuntimePlatform.Android)
        {
            if (m_AndroidStoreLink == null || m_AndroidStoreLink == string.Empty)
            {
                Application.OpenURL("http://studio.example/");
            }
            else
            {
                Application.OpenURL(m_AndroidStoreLink);
            }
        }

        // ios 
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            if (m_IOSStoreLink == null || m_IOSStoreLink == string.Empty)
            {
                Application.OpenURL("http://studio.example/");
            }
            else
            {
                Application.OpenURL(m_IOSStoreLink);
            }
        }

        // other platform 
        else
        {
            if (m_AndroidStoreLink == null || m_AndroidStoreLink == string.Empty)
            {
                Application.OpenURL("http://studio.example/");
            }
            else
            {
                Application.OpenURL(m_AndroidStoreLink);
            }
        }

        // Marks the promo shown without closing the screen, which stops image cycling in Update.
        GameMode.m_HasShownCrossPromo = true;
        CEventManager.QueueEvent(new CEventPlayer_CrossPromotionLinkClick());
    }

    //=========================================================================== Reset 
    void Reset()
    {
        m_ScreenGrp.SetActive(true);
        m_IsScreenOpen = true;
    }

    //============================================================ reset animation 
    void ResetAnimation()
    {
        m_ScaleGrpAnim[animName].speed = 1;
        m_ScaleGrpAnim[animName].time = 0;

        m_ScaleGrpAnim.Rewind();
        m_ScaleGrpAnim.Play();
    }

    //============================================================ play close screen animation 
    void PlayCloseAnimation()
    {
        // Plays backwards at half speed from 20% of the clip; for a 1-second clip, 0.2 s of clip
        // takes 0.4 s, matching the wait in DelayCloseScreen.
        m_ScaleGrpAnim[animName].speed = -0.5f;
        m_ScaleGrpAnim[animName].time = m_ScaleGrpAnim[animName].length * 0.2f;

        m_ScaleGrpAnim.Play();
    }

    //=========================================================================== CloseScreen 
    public void CloseScreen()
    {
        if (CheckIsClosingScreen())
        {
            return;
        }

        // The coroutine sets m_IsCloseScreen on its first step, so a second tap in the same frame
        // is already blocked.
        StartCoroutine(DelayCloseScreen());
        m_IsScreenOpen = false;
        GameMode.m_HasShownCrossPromo = true;
    }

    //============================================================ delay close screen 
    IEnumerator DelayCloseScreen()
    {
        m_IsCloseScreen = true;

        PlayCloseAnimation();
        yield return new WaitForSeconds(0.4f);
        // Restores forward speed and time zero so the next play opens normally.
        ResetAnimation();

        m_ScreenGrp.SetActive(false);
    }

    //============================================================================ check is closing screen 
    bool CheckIsClosingScreen()
    {
        // Tells CloseScreen that a close is already running, so a second tap starts no other.
        if (m_IsCloseScreen)
        {
            return true;
        }
        return false;
    }
}
