/*
 * CEvent subclass carrying one integer character index, fixed by its constructor.
 */
using UnityEngine;

public class CEventPlayer_SwapCharacter : CEvent {

	public int m_CharacterIndex {get;private set;}

	public CEventPlayer_SwapCharacter(int characterIndex)
	{
		m_CharacterIndex = characterIndex;
	}
}
