/*
 * CEvent subclass with no payload, so handlers react to its type alone.
 */
using UnityEngine;

public class CEventPlayer_ShowReviveScreen : CEvent {

	public CEventPlayer_ShowReviveScreen()
	{
	}
}
