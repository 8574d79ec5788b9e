/*
 * CEvent subclass carrying one bool jumping flag, fixed by its constructor.
 */
using UnityEngine;

public class CEventPlayer_PlayerIsJumping : CEvent {

	public bool m_IsJumping {get; private set;}

	public CEventPlayer_PlayerIsJumping(bool isJumping)
	{
		m_IsJumping = isJumping;
	}
}
