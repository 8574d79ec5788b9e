/*
 * CEvent subclass carrying one integer score, fixed once the constructor assigns it.
 */
using UnityEngine;

public class CEventPlayer_AchievedHighScore : CEvent {

	public int m_HighScore {get;private set;}

	public CEventPlayer_AchievedHighScore(int highScore)
	{
		m_HighScore = highScore;
	}
}
