/*
 * CEvent subclass carrying one bool same-scene flag, fixed by its constructor.
 */
using UnityEngine;

public class CEventPlayer_ScreenTransition : CEvent {

	public bool m_IsSameScene {get;private set;}

	public CEventPlayer_ScreenTransition(bool IsSameScene)
	{
		m_IsSameScene = IsSameScene;
	}
}
