using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The bus that every CEvent travels on. Listeners are added and removed by type; a queued event is
/// delivered, in the order queued, to each listener of exactly its type when the CEventManager in the
/// scene next updates.
/// </summary>
public class CEventManager : MonoBehaviour
{
    public delegate void EventDelegate<T>(T evt) where T : CEvent;
    private delegate void EventDelegate(CEvent evt);

    private static Dictionary<System.Type, EventDelegate> m_Delegates = new Dictionary<System.Type, EventDelegate>();
    private static Dictionary<System.Delegate, EventDelegate> m_DelegateLookup = new Dictionary<System.Delegate, EventDelegate>();
    private static Queue<CEvent> m_EventQueue = new Queue<CEvent>();

    //============================================================ add listener 
    public static void AddListener<T>(EventDelegate<T> del) where T : CEvent
    {
        // A handler that is already listening is not added twice.
        if (m_DelegateLookup.ContainsKey(del))
        {
            return;
        }

        EventDelegate internalDelegate = (evt) => del((T)evt);
        m_DelegateLookup[del] = internalDelegate;

        // The first listener of a type is added to null, which gives the listener itself.
        EventDelegate tempDel;
        m_Delegates.TryGetValue(typeof(T), out tempDel);
        m_Delegates[typeof(T)] = tempDel + internalDelegate;
    }

    //============================================================ remove listener 
    public static void RemoveListener<T>(EventDelegate<T> del) where T : CEvent
    {
        EventDelegate internalDelegate;
        if (!m_DelegateLookup.TryGetValue(del, out internalDelegate))
        {
            return;
        }
        m_DelegateLookup.Remove(del);

        EventDelegate tempDel = m_Delegates[typeof(T)] - internalDelegate;
        if (tempDel == null)
        {
            m_Delegates.Remove(typeof(T));
        }
        else
        {
            m_Delegates[typeof(T)] = tempDel;
        }
    }

    //============================================================ queue event 
    public static void QueueEvent(CEvent evt)
    {
        m_EventQueue.Enqueue(evt);
    }

    //============================================================ update 
    void Update()
    {
        // Events queued by a listener on the way are delivered in this same update.
        while (m_EventQueue.Count > 0)
        {
            CEvent evt = m_EventQueue.Dequeue();

            EventDelegate del;
            if (m_Delegates.TryGetValue(evt.GetType(), out del))
            {
                del(evt);
            }
        }
    }
}
