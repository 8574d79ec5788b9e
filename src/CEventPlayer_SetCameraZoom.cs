/*
 * CEvent subclass carrying one bool zoom flag, fixed by its constructor.
 */
using UnityEngine;

public class CEventPlayer_SetCameraZoom : CEvent {

	public bool m_IsZoom {get;private set;}

	public CEventPlayer_SetCameraZoom(bool isZoom)
	{
		m_IsZoom = isZoom;
	}
}
