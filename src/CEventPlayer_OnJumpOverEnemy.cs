/*
 * CEvent subclass with no payload, so its type is the whole message.
 */
using UnityEngine;

public class CEventPlayer_OnJumpOverEnemy : CEvent {

	public CEventPlayer_OnJumpOverEnemy()
	{
	}
}
