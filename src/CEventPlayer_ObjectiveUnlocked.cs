/*
 * CEvent subclass bundling six constructor values: objective text, percentage text, a cleared
 * flag, an objective text index, a level and a string value.
 */
using UnityEngine;

public class CEventPlayer_ObjectiveUnlocked : CEvent {

	public string m_ObjectiveText {get;private set;}
	public string m_PercentageText {get;private set;}
	public bool m_IsCleared {get;private set;}
	public int m_ObjectiveTextIndex {get; private set;}
	public int m_Level {get; private set;}
	public string m_Value {get; private set;}

	/// <summary>
	/// Arguments map one-to-one, in order, onto the six properties and are stored unchecked, so
	/// null strings pass through.
	/// </summary>
	public CEventPlayer_ObjectiveUnlocked(string objectiveText, string percentageText, bool isCleared, int objectiveTextIndex, int level, string value)
	{
		m_ObjectiveText = objectiveText;
		m_PercentageText = percentageText;
		m_IsCleared = isCleared;
		m_ObjectiveTextIndex = objectiveTextIndex;
		m_Level = level;
		m_Value = value;
	}
}
