/*
 * CEvent subclass carrying one integer life value, fixed by its constructor.
 */
using UnityEngine;

public class CEventPlayer_LifeUpdated : CEvent {

	public int m_Life {get; private set;}

	public CEventPlayer_LifeUpdated(int life)
	{
		m_Life = life;
	}
}
