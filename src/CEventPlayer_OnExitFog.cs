/*
 * CEvent subclass with no payload, so its type is the entire message.
 */
using UnityEngine;

public class CEventPlayer_OnExitFog : CEvent {

	public CEventPlayer_OnExitFog()
	{
	}
}
