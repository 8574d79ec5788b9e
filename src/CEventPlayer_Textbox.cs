/*
 * CEvent subclass pairing an UpdateText.DataType value with an integer amount, both fixed at
 * construction.
 */
using UnityEngine;

public class CEventPlayer_Textbox : CEvent {

	public UpdateText.DataType m_Datatype {get;private set;}
	public int m_Amount {get;private set;}

	public CEventPlayer_Textbox(UpdateText.DataType datatype, int amount)
	{
		m_Datatype = datatype;
		m_Amount = amount;
	}
}
