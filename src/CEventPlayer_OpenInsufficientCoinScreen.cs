/*
 * CEvent subclass carrying an upgrade index, an item name and a coin amount, all fixed at
 * construction.
 */
using UnityEngine;

public class CEventPlayer_OpenInsufficientCoinScreen : CEvent {

	public int m_UpgradeIndex {get;private set;}
	public string m_ItemName {get;private set;}
	public int m_CoinAmount {get;private set;}

	/// <summary>
	/// Takes the same three values in the same order as CEventPlayer_OpenUpgradeScreen and stores
	/// them as given.
	/// </summary>
	public CEventPlayer_OpenInsufficientCoinScreen(int upgradeIndex, string ItemName, int CoinAmount)
	{
		m_UpgradeIndex = upgradeIndex;
		m_ItemName = ItemName;
		m_CoinAmount = CoinAmount;
	}
}
