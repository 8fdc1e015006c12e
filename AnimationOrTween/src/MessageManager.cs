using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Subscribers register a Listener; delivery is by name match against every registered listener.
/// </summary>
public class MessageManager : MonoBehaviour
{
	// This will be our cache of listeners. Every object that wants to can subscribe to a message.
	List<Listener> listeners = new List<Listener>();
	
	public void RegisterListener(Listener l){
		listeners.Add(l);
	}
	
	public void SendToListeners(Message m)
	{
		// FindAll copies the matches, so a listener registered during delivery is not called in
		// this pass; duplicate registrations are each invoked.
		foreach (Listener l in listeners.FindAll(l => l.ListenFor == m.MessageName))
		{
            // BroadcastMessage also reaches the target's children, and DontRequireReceiver makes a
            // missing method a silent no-op.
            l.ForwardToObject.BroadcastMessage(l.ForwardToMethod, m, SendMessageOptions.DontRequireReceiver);
		}
	}
	
}
