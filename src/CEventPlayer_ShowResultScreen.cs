/*
 * CEvent subclass with no payload, so its type is the whole message.
 */
using UnityEngine;

public class CEventPlayer_ShowResultScreen : CEvent {

	public CEventPlayer_ShowResultScreen()
	{
	}
}
