/*
 * CEvent subclass with no payload, so handlers react to its type alone.
 */
using UnityEngine;

public class CEventPlayer_CrossPromotionLinkClick : CEvent {

	public CEventPlayer_CrossPromotionLinkClick()
	{
	}
}
