/*
 * CEvent subclass carrying an enemy GameObject and its integer kill index, both assigned once in
 * the constructor.
 */
using UnityEngine;

public class CEventPlayer_EnemyReachedPlayer : CEvent {

	public GameObject m_Enemy {get;private set;}
	public int m_EnemyKillIndex {get;private set;}

	public CEventPlayer_EnemyReachedPlayer(GameObject enemy, int enemyKillIndex)
	{
		m_Enemy = enemy;
		m_EnemyKillIndex = enemyKillIndex;
	}
}
