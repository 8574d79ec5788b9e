/*
 * CEvent subclass carrying an integer coin value, assigned only at construction.
 */
using UnityEngine;

public class CEventPlayer_IAPAddCoin : CEvent {

	public int m_CoinValue {get;private set;}

	public CEventPlayer_IAPAddCoin(int coinValue)
	{
		m_CoinValue = coinValue;
	}
}
