using UnityEngine;

// Generic message type, can be extended
public class Message
{
	/// <summary>
	/// Carries a named message with a string value and the GameObject that sent it.
	/// </summary>
	public Message(GameObject s, string n, string v){ MessageSource = s; MessageName = n; MessageValue = v; }
	public GameObject MessageSource { get; set; }
	public string MessageName { get; set; }
	public string MessageValue { get; set; }
}

// Some sample messages
public class NewPlayerMessage : Message
{
	public NewPlayerMessage(GameObject s, string n, string v, int p) : base(s, n, v){PlayerGUID  = p;}
	public int PlayerGUID { get; set; }
}


// Used by the Message Manager to keep track of the listeners and what do do with messages when they arrive.
public class Listener {
	// what message do we listen for?
	public string ListenFor;
	
	// who gets the call when we receive one?
	public GameObject ForwardToObject;
	
	// what function do we invoke on that game object?
	public string ForwardToMethod;
	
	// Constructor, used when we create a new one.
	public Listener(string lf, GameObject fo, string fm)
	{
		ListenFor = lf;
		ForwardToObject = fo;
		ForwardToMethod = fm;
	}
}

// Your game objects can inherit from this instead of the usual MonoBehavior class. 
public class MessageBehaviour : MonoBehaviour {	
	
	// Our game objects will all use this, so no specific type information is needed
	protected MessageManager Messenger;
	
	// All inheriting classes will need to call this on their Start anyway, to setup
	public void Start()
	{
		// get hold of the message manager in the scene
		Messenger = GameObject.Find("World").GetComponent<MessageManager>();
		
		// now we can do any start processing that isn't included in the above
		OnStart();
	}
	
	protected virtual void OnStart(){
		// in a derived class this will be invoked after the Messenger has been hooked up
	}
	
}
