/*
 * CEvent subclass with no payload, so its type alone carries the meaning.
 */
using UnityEngine;

public class CEventPlayer_ChangeScene : CEvent {

	public CEventPlayer_ChangeScene()
	{
	}
}
