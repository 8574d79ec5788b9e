using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the amount of each CEventPlayer_Textbox of its data type in its text.
/// </summary>
public class UpdateText : MonoBehaviour
{
    public enum DataType
    {
        CoinCount,
        KillCount,
    }

    public DataType m_DataType;
    public Text m_Text;

    void OnEnable()
    {
        CEventManager.AddListener<CEventPlayer_Textbox>(CPlayer_OnTextbox);
    }

    void OnDisable()
    {
        CEventManager.RemoveListener<CEventPlayer_Textbox>(CPlayer_OnTextbox);
    }

    void CPlayer_OnTextbox(CEventPlayer_Textbox evt)
    {
        if (evt.m_Datatype == m_DataType)
        {
            m_Text.text = evt.m_Amount.ToString();
        }
    }
}
