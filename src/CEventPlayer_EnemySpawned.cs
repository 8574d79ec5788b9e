/*
 * CEvent subclass carrying a spawned GameObject plus a bool marking it as bamboo, both fixed at
 * construction.
 */
using UnityEngine;

public class CEventPlayer_EnemySpawned : CEvent {

	public bool m_IsBamboo {get;private set;}
	public GameObject m_Enemy {get;private set;}

	public CEventPlayer_EnemySpawned(GameObject enemy, bool isBamboo)
	{
		m_IsBamboo = isBamboo;
		m_Enemy = enemy;
	}
}
