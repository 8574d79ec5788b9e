/*
 * CEvent subclass carrying one integer social media index, fixed by its constructor.
 */
using UnityEngine;

public class CEventPlayer_ShareSocialMedia : CEvent {

	public int m_SocialMediaIndex {get;private set;}

	public CEventPlayer_ShareSocialMedia(int socialMediaIndex)
	{
		m_SocialMediaIndex = socialMediaIndex;
	}
}
