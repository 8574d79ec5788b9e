/*
 * CEvent subclass carrying one integer kill index, assigned only by its constructor.
 */
using UnityEngine;

public class CEventPlayer_EnemyKillable : CEvent {

	public int m_KillIndex {get;private set;}

	public CEventPlayer_EnemyKillable(int killIndex)
	{
		m_KillIndex = killIndex;
	}
}
