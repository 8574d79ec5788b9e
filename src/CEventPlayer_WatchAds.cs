/*
 * CEvent subclass carrying one integer ads index, fixed by its constructor.
 */
using UnityEngine;

public class CEventPlayer_WatchAds : CEvent {

	public int m_AdsIndex {get;private set;}

	public CEventPlayer_WatchAds(int AdsIndex)
	{
		m_AdsIndex = AdsIndex;
	}
}
