/*
 * CEvent subclass carrying the player GameObject plus a bool telling whether the start follows a
 * revive.
 */
using UnityEngine;

public class CEventPlayer_PlayerGameStarted : CEvent {

	public GameObject m_Player {get;private set;}
	public bool m_IsRevived {get;private set;}

	public CEventPlayer_PlayerGameStarted(GameObject player, bool isRevived)
	{
		m_Player = player;
		m_IsRevived = isRevived;
	}
}
