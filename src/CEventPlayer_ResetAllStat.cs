/*
 * CEvent subclass with no payload, so only its type carries information.
 */
using UnityEngine;

public class CEventPlayer_ResetAllStat : CEvent {

	public CEventPlayer_ResetAllStat()
	{
	}
}
