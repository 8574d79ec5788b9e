/*
 * CEvent subclass carrying one integer skill modifier, fixed by its constructor.
 */
using UnityEngine;

public class CEventPlayer_EvaluatePlayerCharacter : CEvent {

	public int m_SkillModifier {get;private set;}

	public CEventPlayer_EvaluatePlayerCharacter(int skillModifier)
	{
		m_SkillModifier = skillModifier;
	}
}
