/*
 * CEvent subclass carrying an enemy GameObject plus an is-bamboo flag, both fixed at construction.
 */
using UnityEngine;

public class CEventPlayer_EnemyDestroyed : CEvent {

	public bool m_IsBamboo {get;private set;}
	public GameObject m_Enemy {get;private set;}

	public CEventPlayer_EnemyDestroyed(GameObject enemy, bool isBamboo)
	{
		m_IsBamboo = isBamboo;
		m_Enemy = enemy;
	}
}
