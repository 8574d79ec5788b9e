/*
 * CEvent subclass with no payload, so handlers react to its type alone.
 */
using UnityEngine;

public class CEventPlayer_OnEnterFog : CEvent {

	public CEventPlayer_OnEnterFog()
	{
	}
}
