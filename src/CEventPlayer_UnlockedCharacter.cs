/*
 * CEvent subclass carrying one integer character index, fixed by its constructor.
 */
using UnityEngine;

public class CEventPlayer_UnlockedCharacter : CEvent {

	public int m_CharacterIndex {get;private set;}

	public CEventPlayer_UnlockedCharacter(int CharacterIndex)
	{
		m_CharacterIndex = CharacterIndex;
	}
}
