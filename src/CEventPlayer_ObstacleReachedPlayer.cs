/*
 * CEvent subclass with no payload, so its type is the whole message.
 */
using UnityEngine;

public class CEventPlayer_ObstacleReachedPlayer : CEvent {

	public CEventPlayer_ObstacleReachedPlayer()
	{
	}
}
