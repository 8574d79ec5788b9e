/*
 * CEvent subclass with no payload, so handlers react to its type alone.
 */
using UnityEngine;

public class CEventPlayer_OpeDoubleCoinAdsScreen : CEvent {

	public CEventPlayer_OpeDoubleCoinAdsScreen()
	{
	}
}
