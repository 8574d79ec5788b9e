/*
 * CEvent subclass exposing a read-only float m_Amount, and its constructor takes no arguments.
 */
using UnityEngine;

public class CEventPlayer_GlobalSpeedUpdate : CEvent {

	public float m_Amount {get;private set;}

	public CEventPlayer_GlobalSpeedUpdate ()
	{

	}
}
