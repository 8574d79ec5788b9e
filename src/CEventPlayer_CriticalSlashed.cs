/*
 * CEvent subclass carrying an enemy GameObject reference, assigned once at construction.
 */
using UnityEngine;

public class CEventPlayer_CriticalSlashed : CEvent {

	public GameObject m_Enemy {get;private set;}

	public CEventPlayer_CriticalSlashed(GameObject enemy)
	{
		m_Enemy = enemy;
	}
}
