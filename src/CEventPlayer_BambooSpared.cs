/*
 * CEvent subclass with no payload, so handlers can react only to its type.
 */
using UnityEngine;

public class CEventPlayer_BambooSpared : CEvent {

	public CEventPlayer_BambooSpared()
	{
	}
}
