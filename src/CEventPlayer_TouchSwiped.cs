/*
 * CEvent subclass carrying one integer swipe index, fixed by its constructor.
 */
using UnityEngine;

public class CEventPlayer_TouchSwiped : CEvent {

	public int m_SwipeIndex {get;private set;}

	public CEventPlayer_TouchSwiped(int swipeIndex)
	{
		m_SwipeIndex = swipeIndex;
	}
}
