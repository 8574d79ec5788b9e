/*
 * CEvent subclass carrying one integer chain amount, fixed by its constructor.
 */
using UnityEngine;

public class CEventPlayer_ChainAttacked : CEvent {

	public int m_ChainAmount {get;private set;}

	public CEventPlayer_ChainAttacked(int chainAmount)
	{
		m_ChainAmount = chainAmount;
	}
}
