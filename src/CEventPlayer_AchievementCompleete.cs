/*
 * CEvent subclass carrying one integer index, assigned only by its constructor.
 */
using UnityEngine;

public class CEventPlayer_AchievementCompleete : CEvent {

	public int m_Index {get;private set;}

	public CEventPlayer_AchievementCompleete(int index)
	{
		m_Index = index;
	}
}
