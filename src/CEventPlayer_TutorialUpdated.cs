/*
 * CEvent subclass carrying one integer tutorial index, assigned only at construction.
 */
using UnityEngine;

public class CEventPlayer_TutorialUpdated : CEvent {

	public int m_TutorialIndex {get;private set;}

	public CEventPlayer_TutorialUpdated(int tutorialIndex)
	{
		m_TutorialIndex = tutorialIndex;
	}
}
