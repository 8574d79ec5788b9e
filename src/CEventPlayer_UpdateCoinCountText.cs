/*
 * CEvent subclass carrying one integer coin count, assigned only at construction.
 */
using UnityEngine;

public class CEventPlayer_UpdateCoinCountText : CEvent {

	public int m_CoinCount {get;private set;}

	public CEventPlayer_UpdateCoinCountText(int coinCount)
	{
		m_CoinCount = coinCount;
	}
}
