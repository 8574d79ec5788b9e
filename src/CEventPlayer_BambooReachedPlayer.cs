/*
 * CEvent subclass carrying a bamboo GameObject reference, assigned once at construction.
 */
using UnityEngine;

public class CEventPlayer_BambooReachedPlayer : CEvent {

	public GameObject m_Bamboo {get;private set;}

	public CEventPlayer_BambooReachedPlayer(GameObject bamboo)
	{
		m_Bamboo = bamboo;
	}
}
