/*
 * CEvent subclass with no payload, so its type alone is the whole message.
 */
using UnityEngine;

public class CEventPlayer_BambooPassedPlayer : CEvent {

	public CEventPlayer_BambooPassedPlayer()
	{
	}
}
