/*
 * CEvent subclass with no payload, so handlers react to its type alone.
 */
using UnityEngine;

public class CEventPlayer_PlayerQuiting : CEvent {

	public CEventPlayer_PlayerQuiting()
	{
	}
}
