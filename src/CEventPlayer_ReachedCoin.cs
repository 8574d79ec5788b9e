/*
 * CEvent subclass with no payload, so its type alone carries the meaning.
 */
using UnityEngine;

public class CEventPlayer_ReachedCoin : CEvent {

	public CEventPlayer_ReachedCoin()
	{
	}
}
