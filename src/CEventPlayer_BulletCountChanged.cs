/*
 * CEvent subclass carrying an integer fired-bullet amount, assigned only at construction.
 */
using UnityEngine;

public class CEventPlayer_BulletCountChanged : CEvent {

	public int m_BulletsFiredAmount {get;private set;}

	public CEventPlayer_BulletCountChanged(int bulletsFiredAmount)
	{
		m_BulletsFiredAmount = bulletsFiredAmount;
	}
}
