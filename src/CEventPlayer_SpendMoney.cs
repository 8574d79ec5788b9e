/*
 * CEvent subclass carrying one integer amount of coins paid, set at construction.
 */
using UnityEngine;

public class CEventPlayer_SpendMoney : CEvent {

	public int m_CoinAmountPaid {get;private set;}

	public CEventPlayer_SpendMoney(int coinAmountPaid)
	{
		m_CoinAmountPaid = coinAmountPaid;
	}
}
