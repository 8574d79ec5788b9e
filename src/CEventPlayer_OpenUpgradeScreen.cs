/*
 * CEvent subclass carrying an upgrade index, an item name and a coin amount, all set once at
 * construction.
 */
using UnityEngine;

public class CEventPlayer_OpenUpgradeScreen : CEvent {

	public int m_UpgradeIndex {get;private set;}
	public string m_ItemName {get;private set;}
	public int m_CoinAmount {get;private set;}

	/// <summary>
	/// Values are stored exactly as passed, so a null item name stays null.
	/// </summary>
	public CEventPlayer_OpenUpgradeScreen(int upgradeIndex, string ItemName, int CoinAmount)
	{
		m_UpgradeIndex = upgradeIndex;
		m_ItemName = ItemName;
		m_CoinAmount = CoinAmount;
	}
}
