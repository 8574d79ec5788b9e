/*
 * CEvent subclass with no payload, so handlers react to its type alone.
 */
using UnityEngine;

public class CEventPlayer_InkFilled : CEvent {

	public CEventPlayer_InkFilled()
	{
	}
}
