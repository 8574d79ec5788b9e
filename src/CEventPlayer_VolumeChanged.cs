/*
 * CEvent subclass with no payload, so handlers react to its type alone.
 */
using UnityEngine;

public class CEventPlayer_VolumeChanged : CEvent {

	public CEventPlayer_VolumeChanged()
	{
	}
}
