/*
 * CEvent subclass with no payload, so its type alone is the signal.
 */
using UnityEngine;

public class CEventPlayer_WatchAdsAppodeal : CEvent {

	public CEventPlayer_WatchAdsAppodeal()
	{
	}
}
