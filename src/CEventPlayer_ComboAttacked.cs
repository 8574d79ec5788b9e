/*
 * CEvent subclass carrying one integer combo amount, fixed by its constructor.
 */
using UnityEngine;

public class CEventPlayer_ComboAttacked : CEvent {

	public int m_ComboAmount {get;private set;}

	public CEventPlayer_ComboAttacked(int comboAmount)
	{
		m_ComboAmount = comboAmount;
	}
}
