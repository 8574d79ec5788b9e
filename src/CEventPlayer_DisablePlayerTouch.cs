/*
 * CEvent subclass carrying a single bool flag, fixed by its constructor.
 */
using UnityEngine;

public class CEventPlayer_DisablePlayerTouch : CEvent {

	public bool m_IsDisabled {get;private set;}

	public CEventPlayer_DisablePlayerTouch(bool IsDisabled)
	{
		m_IsDisabled = IsDisabled;
	}
}
