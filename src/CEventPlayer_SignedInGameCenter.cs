/*
 * CEvent subclass carrying one player name string, fixed by its constructor.
 */
using UnityEngine;

public class CEventPlayer_SignedInGameCenter : CEvent {

	public string m_PlayerName {get;private set;}

	public CEventPlayer_SignedInGameCenter(string playerName)
	{
		m_PlayerName = playerName;
	}
}
