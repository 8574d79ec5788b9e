/*
 * CEvent subclass carrying one bool paused flag, assigned only at construction.
 */
using UnityEngine;

public class CEventPlayer_SetGamePaused : CEvent {

	public bool m_IsPaused {get; private set;}

	public CEventPlayer_SetGamePaused(bool isPaused)
	{
		m_IsPaused = isPaused;
	}
}
