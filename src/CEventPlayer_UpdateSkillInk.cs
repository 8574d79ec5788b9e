/*
 * CEvent subclass carrying one float amount, fixed by its constructor.
 */
using UnityEngine;

public class CEventPlayer_UpdateSkillInk : CEvent {

	public float m_Amount {get; private set;}

	public CEventPlayer_UpdateSkillInk(float amount)
	{
		m_Amount = amount;
	}
}
