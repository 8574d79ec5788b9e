/*
 * CEvent subclass carrying one integer kill count, fixed by its constructor.
 */
using UnityEngine;

public class CEventPlayer_UpdateKillCountText : CEvent {

	public int m_KillCount {get;private set;}

	public CEventPlayer_UpdateKillCountText(int killCount)
	{
		m_KillCount = killCount;
	}
}
