/*
 * CEvent subclass carrying one integer purchase index, fixed by its constructor.
 */
using UnityEngine;

public class CEventPlayer_PurchasedIAP : CEvent {

	public int m_IAPIndex {get;private set;}

	public CEventPlayer_PurchasedIAP(int IAPIndex)
	{
		m_IAPIndex = IAPIndex;
	}
}
