/*
 * CEvent subclass carrying one integer rate index, assigned only at construction.
 */
using UnityEngine;

public class CEventPlayer_RatedSumiKen : CEvent {

	public int m_RateIndex {get;private set;}

	public CEventPlayer_RatedSumiKen(int RateIndex)
	{
		m_RateIndex = RateIndex;
	}
}
