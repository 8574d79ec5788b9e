/*
 * CEvent subclass carrying two integers, an achievement count for the current set and the current
 * level.
 */
using UnityEngine;

public class CEventPlayer_SendDataToResultScreen : CEvent {

	public int m_AchievementUnlockedInCurrentSet {get;private set;}
	public int m_CurrentLevel {get;private set;}

	/// <summary>
	/// Both parameters are int, so swapped arguments still compile and each lands in the other
	/// property.
	/// </summary>
	public CEventPlayer_SendDataToResultScreen(int achievementUnlockedInCurrentSet, int CurrentLevel)
	{
		m_AchievementUnlockedInCurrentSet = achievementUnlockedInCurrentSet;
		m_CurrentLevel = CurrentLevel;
	}
}
