/*
 * CEvent subclass with no payload, so only its type carries information.
 */
using UnityEngine;

public class CEventPlayer_EnemyPassedPlayer : CEvent {

	public CEventPlayer_EnemyPassedPlayer()
	{
	}
}
