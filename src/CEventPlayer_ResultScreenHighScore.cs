/*
 * CEvent subclass with no payload, so its type alone is the signal.
 */
using UnityEngine;

public class CEventPlayer_ResultScreenHighScore : CEvent {

	public CEventPlayer_ResultScreenHighScore()
	{
	}
}
