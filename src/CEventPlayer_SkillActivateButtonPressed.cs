/*
 * CEvent subclass with no payload, so only its type carries information.
 */
using UnityEngine;

public class CEventPlayer_SkillActivateButtonPressed : CEvent {

	public CEventPlayer_SkillActivateButtonPressed()
	{
	}
}
