/*
 * CEvent subclass with no payload, so its type alone carries the meaning.
 */
using UnityEngine;

public class CEventPlayer_SignedOutGameCenter : CEvent {

	public CEventPlayer_SignedOutGameCenter()
	{
	}
}
