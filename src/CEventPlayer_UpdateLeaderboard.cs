/*
 * CEvent subclass carrying six integer run statistics, each copied from the constructor into a
 * read-only property.
 */
using UnityEngine;

public class CEventPlayer_UpdateLeaderboard : CEvent {

	public int m_EnemySlashed {get;private set;}
	public int m_PerfectSlashed {get;private set;}
	public int m_CriticalChain {get;private set;}
	public int m_BambooCut {get;private set;}
	public int m_CoinObtained {get;private set;}
	public int m_EnemySlashedAtMaxSpeed {get;private set;}

	/// <summary>
	/// Argument order is enemySlashed, perfectSlashed, criticalChain, bambooCut, coinObtained,
	/// enemySlashedAtMaxSpeed; all are int, so a swapped pair still compiles and lands in the wrong
	/// property.
	/// </summary>
	public CEventPlayer_UpdateLeaderboard(int enemySlashed, int perfectSlashed, int criticalChain, int bambooCut, int coinObtained, int enemySlashedAtMaxSpeed)
	{
		m_EnemySlashed = enemySlashed;
		m_PerfectSlashed = perfectSlashed;
		m_CriticalChain = criticalChain;
		m_BambooCut = bambooCut;
		m_CoinObtained = coinObtained;
		m_EnemySlashedAtMaxSpeed = enemySlashedAtMaxSpeed;
	}
}
