/*
 * CEvent subclass carrying an integer coin value, fixed by its constructor.
 */
using UnityEngine;

public class CEventPlayer_PickedUpCoin : CEvent {

	public int m_CoinValue {get;private set;}

	public CEventPlayer_PickedUpCoin(int coinValue)
	{
		m_CoinValue = coinValue;
	}
}
