/*
 * Wraps one TCP socket together with its receive buffers and the callbacks the game registers for
 * it. NetworkManager performs all socket I/O and reports each step by calling SetState. SetState
 * records the state and, for connect, disconnect and receive states, forwards to the matching
 * handler. Received packets are routed by their integer packet type through methodTable to a
 * RecvDelegate. Create must run before connecting, because it builds the socket and supplies the
 * connected handler, which SetState calls without a null check.
 */
using System.Net.Sockets;

using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using ProtoBuf;

public class ClientSocket
{
	public Socket 										socket;
	/// <summary>
	/// Caps one read and the reassembly buffer, so a packet body can be at most 19986 bytes after
	/// the 14-byte header NetworkManager expects.
	/// </summary>
	public const int 									BufferSize = 20000;
	private string 										_strName;
	private eSocketState 								_state;
	public string 										url = null;
	public int 											port;
	/// <summary>
	/// Count of bytes at the start of recvRemainBuffer that belong to a packet not yet complete;
	/// NetworkManager appends each new read after them.
	/// </summary>
	public int 											recvRemainSize;
	
	public byte[] 										recvBuffer 		  = new byte[BufferSize];
	public byte[] 										recvRemainBuffer  = new byte[BufferSize];		
	
	private NetworkDelegate.ConnectedDelegate 			connectedHandler = null;
	private NetworkDelegate.DisconnectedDelegate	 	disconnectedHandler = null;
	private NetworkDelegate.RecvDelegate 				recvHandler = null;
	
	/// <summary>
	/// Keys are boxed int packet types, matching the int passed to SetState, so a lookup with a
	/// boxed ePacketType key would not find them.
	/// </summary>
	public Hashtable 									methodTable;
	
	public int 											recvPacketType;
	
	/// <summary>
	/// NetworkManager enqueues each packet type as it starts a send and dequeues one per completed
	/// send, so completions are matched to types by order.
	/// </summary>
	public Queue<ePacketType> 							tmpSendPacketType;
	
	public ClientSocket()
	{
		recvRemainSize = 0;
		
		if(methodTable == null)
			methodTable = new Hashtable();	
		
		if(tmpSendPacketType == null)
			tmpSendPacketType = new Queue<ePacketType>();			
	}
	
	public ClientSocket(string name)
	{
		_strName = name;
		recvRemainSize = 0;
				
		if(methodTable == null)
			methodTable = new Hashtable();
		
		if(tmpSendPacketType == null)
			tmpSendPacketType = new Queue<ePacketType>();		
	}			
	
	public bool isEnable
	{
		get
		{
			if (socket != null && socket.Connected == true)
				return true;
			
			return false;
		}
	}
	
	/**********************************************************
     *                 소켓 생성  
     **********************************************************/				
	public void Create(NetworkDelegate.ConnectedDelegate handler, string ip, int port)
	{
		socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
		
		//Nagle 알고리즘 끄기
		//sending small numbers of bytes will be performed immediately.
		socket.SetSocketOption(SocketOptionLevel.Tcp, SocketOptionName.NoDelay, true);
		
		connectedHandler 		=	handler;
		url 			 		= 	ip;
		this.port				= 	port;
	}
	
	public void InitBuffer()
	{
		recvBuffer.Initialize();		
	}
			
	/**********************************************************
     *                 Delegate 설정                  
     **********************************************************/	
	public void SetDisconnectedDelegate(NetworkDelegate.DisconnectedDelegate handler)
	{
		disconnectedHandler = handler;
	}
	
	public void SetRecvDelegate(ePacketType packetType, NetworkDelegate.RecvDelegate handler)
	{
		// Overwrites any handler already set for this type.
		methodTable[(int)packetType] = handler;						
	}
	
	public void RemoveRecvDelegate(ePacketType packetType)
	{
		if(methodTable.ContainsKey((int)packetType))
			methodTable.Remove((int)packetType);		
	}
	
	public void RemoveAllRecvDelegate()
	{
		methodTable.Clear();
	}
	
	/**********************************************************
     *                       State                        
     **********************************************************/	
	public string name 
	{ 
		get { return _strName; } 
	}
	
	public eSocketState state 
	{ 
		get { return _state; }
	}
	
	public void SetState(eSocketState s, int packetType, byte[] buff)
	{		
		_state = s;		
		switch (_state) 
		{
			case eSocketState.RECEIVE :
			{
				// A type with no entry gives null from the Hashtable, and the packet is then
				// dropped without notice.
				recvHandler = (NetworkDelegate.RecvDelegate)methodTable[packetType];				
				recvPacketType = packetType;
				if(recvHandler != null)
					recvHandler(this, buff);
			}								
			break;												
		}
	}
	
	public void SetState(eSocketState s, int packetType)
	{		
		_state = s;		
		switch (_state) 
		{
			case eSocketState.CONNECTED :			
			case eSocketState.ERROR_CONNECTED:
			{				
				connectedHandler(this);
			}
			break;
			case eSocketState.DISCONNECTED :
			{ 				
				if(disconnectedHandler != null)
					disconnectedHandler(this);
			}
			break;
			case eSocketState.RECEIVE :
			{				
				// Same routing as the buffered overload, but the handler receives null instead of
				// packet bytes.
				recvHandler = (NetworkDelegate.RecvDelegate)methodTable[packetType];								
				recvPacketType = packetType;
				if(recvHandler != null)
					recvHandler(this, null);
			}								
			break;						
		}
	}	
}
