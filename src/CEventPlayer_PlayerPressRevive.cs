/*
 * CEvent subclass carrying two bools, a revived flag and a with-coin flag, taken in that
 * constructor order.
 */
using UnityEngine;

public class CEventPlayer_PlayerPressRevive : CEvent {

	public bool m_IsRevived {get;private set;}
	public bool m_WithCoin {get;private set;}

	public CEventPlayer_PlayerPressRevive(bool isRevived, bool withCoin)
	{
		m_IsRevived = isRevived;
		m_WithCoin = withCoin;
	}
}
