/*
 * CEvent subclass carrying one bool activated flag, fixed by its constructor.
 */
using UnityEngine;

public class CEventPlayer_SkillActivated : CEvent {

	public bool m_IsActivated {get;private set;}

	public CEventPlayer_SkillActivated(bool isActivated)
	{
		m_IsActivated = isActivated;
	}
}
