/*
 * CEvent subclass carrying an enemy GameObject reference, assigned once at construction.
 */
using UnityEngine;

public class CEventPlayer_PerfectSlashed : CEvent {

	public GameObject m_Enemy {get;private set;}

	public CEventPlayer_PerfectSlashed(GameObject enemy)
	{
		m_Enemy = enemy;
	}
}
