/*
 * CEvent subclass pairing an integer kill rating with a bamboo GameObject, both fixed at
 * construction.
 */
using UnityEngine;

public class CEventPlayer_BambooCut : CEvent {

	public int m_KillRating {get;private set;}
	public GameObject m_Bamboo {get;private set;}

	public CEventPlayer_BambooCut(int killRating, GameObject bamboo)
	{
		m_KillRating = killRating;
		m_Bamboo = bamboo;
	}
}
