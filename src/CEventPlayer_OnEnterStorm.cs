/*
 * CEvent subclass with no payload, so only its type carries information.
 */
using UnityEngine;

public class CEventPlayer_OnEnterStorm : CEvent {

	public CEventPlayer_OnEnterStorm()
	{
	}
}
