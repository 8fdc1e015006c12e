/*
 * Frames, sends and reassembles packets for ClientSocket instances using asynchronous socket
 * calls, and serializes packet objects to and from bytes. Each frame is a 2-byte packet type, a
 * 4-byte body length and an 8-byte digest, followed by the body. ConnectCB posts the first
 * receive, and every successful ReceiveCB posts the next one. The chain ends on an error, a
 * zero-byte read or disposal. Results reach the game only through ClientSocket.SetState, which can
 * be called from socket callback threads.
 */
using System;

using System.Threading;
using System.Net.Sockets;
using System.IO;

using UnityEngine;

//packet.cs namespace
using packet;

using ProtoBuf;
using ProtoBuf.Meta;

public sealed class NetworkManager 
{
	private NetworkManager() {}
	
    static readonly int PACKET_HEADER_LEN		= 14;
	
	static readonly int PACKET_HEADER_DIGEST_LEN= 8;   // packet_type, msg_len, digest 순
	
	static readonly int PACKET_HEADER_TYPE_LEN	= 2;
    static readonly int PACKET_HEADER_MSG_LEN	= 4;  
	
    /// <summary>
    /// Secret mixed into the digest of every normal Send; it stays 0 until SetDigest is called.
    /// </summary>
    static uint digest_key				= 0;	
	
    public static NetworkManager	_instance 			= new NetworkManager();	
	
    public static PBSerializer 		packet_serializer 	= new PBSerializer();
	
    static ulong _game_session = 0;  
    static ulong _play_session = 0; 	
    
	static int debugPacketCnt = 0;
	
	public static bool IsNetworkEnable 
	{ 
		get 
		{
			// Only iOS consults reachability; every other platform, Android included, is reported
			// as online.
			if(Application.platform == RuntimePlatform.IPhonePlayer)
			{
				if(Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork
					|| Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork )
			    {
			        return true;
			    }
			    else
			    {
			        return false;
			    }
			}
			else if(Application.platform == RuntimePlatform.Android)
			{
				return true;
			}

			return true;
		}
	}
	
    public static ulong client_session
    {
        set { _game_session  = value; }
        get { return _game_session; }               
    }
    
    public static ulong play_session
    {
        set { _play_session  = value; }
        get { return _play_session; }               
    }	
	
	public static byte[] ToByteArray(object obj) 
	{		
		MemoryStream pStream = new MemoryStream();
		try 
		{
			packet_serializer.Serialize(pStream, obj);		
			return pStream.ToArray();
		} 
		finally 
		{
			pStream.Close();
		}
	}
	
	/// <summary>
	/// Returns null instead of throwing when the bytes don't deserialize as T, so callers must both
	/// check for null and cast the result.
	/// </summary>
	public static object ToObject<T>(byte[] buffer) 
	{	
		MemoryStream pStream = new MemoryStream(buffer);
		try 
		{
			return packet_serializer.Deserialize(pStream, null, typeof(T));
		} 
		catch (Exception e) 
		{						
			return null;
		}		
	}
	
	public static void SetDigest(uint secret)
	{
		digest_key = secret;
	}
	
	public static uint GetDigest()
	{
		return digest_key;
	}
	
    /// <summary>
    /// Requires Create to have run so socket, url and port are set; a failure to start the connect
    /// is reported as ERROR_CONNECTED, except an already-connected socket, which counts as
    /// CONNECTED.
    /// </summary>
    public static void Connect(ClientSocket client)
    {
		debugPacketCnt = 0;
        try
        {
            client.SetState(eSocketState.CONNECTING, -1);									        					
            client.socket.BeginConnect(client.url, client.port, new AsyncCallback(ConnectCB), client);
        }
        catch (SocketException e)
        {
			if(e.SocketErrorCode == SocketError.IsConnected)
			{
				client.SetState(eSocketState.CONNECTED, -1);
			}else
			{
            	client.SetState(eSocketState.ERROR_CONNECTED, -1);
			}
			
        }
        catch (Exception e)
        {
            client.SetState(eSocketState.ERROR_CONNECTED, -1);
        }
    }
	
    static void ConnectCB(IAsyncResult ar)
    {
        ClientSocket client = ar.AsyncState as ClientSocket;
        try
        {
            client.socket.EndConnect(ar);            
            // The receive is posted before CONNECTED fires the connected handler, so any reply to
            // what that handler sends already has a read waiting.
            Receive(client);
            client.SetState(eSocketState.CONNECTED, -1);
        }
        catch (Exception e)
        {						
            client.SetState(eSocketState.ERROR_CONNECTED, -1);
        }
    }
	
    static void Receive(ClientSocket client)
    {
        try
        {	
			client.InitBuffer();
			
			// If the socket is no longer connected the receive chain simply stops, with no state
			// change.
			if (client.isEnable == false)
				return;
			
			client.socket.BeginReceive(client.recvBuffer, 0, ClientSocket.BufferSize, 0, new AsyncCallback(ReceiveCB), client);            
        }
        catch (SocketException e)
        {
			if(e.SocketErrorCode == SocketError.WouldBlock || e.SocketErrorCode == SocketError.IOPending || e.SocketErrorCode == SocketError.NoBufferSpaceAvailable )
			{
				// Transient errors wait briefly, then post the receive again.
				Thread.Sleep(30);
				Receive(client);
			}else
			{
            	client.SetState(eSocketState.ERROR_RECEIVE, -1);
			}
        }
        catch (Exception e)
        {
            client.SetState(eSocketState.ERROR_RECEIVE, -1);
        }
    }
	
	static void ReceiveCB(IAsyncResult ar)
	{
		
		ClientSocket client = ar.AsyncState as ClientSocket;
		
		if (client.isEnable == false)
			return;
		
		try
		{			
			int nRead = 0;		
			
			nRead = client.socket.EndReceive(ar);
			// A zero-byte read means the peer closed the connection; the chain ends here with
			// ERROR_RECEIVE.
			if (nRead <= 0) 
			{				
				client.SetState(eSocketState.ERROR_RECEIVE, -1);
			}
			else
			{				
				int recvOffset = 0; // 현재 까지 가져온 패킷 오프셋 위치
				 
				// 남은 패킷사이즈랑 새로 받은 패킷 사이즈를 더해준다.
				int totalSize = 0;
				// New bytes go after any leftover partial packet, so recvRemainBuffer holds one
				// continuous stream starting at a frame boundary.
				Array.Copy(client.recvBuffer, 0, client.recvRemainBuffer, client.recvRemainSize, nRead);
				totalSize = nRead+ client.recvRemainSize;
					
				while ( totalSize > 0 )
				{	
					// Fewer than 14 bytes cannot hold a header; they are kept for the next read.
					if (totalSize < PACKET_HEADER_LEN)
					{
						break;
					}
					
					ushort pakcetType	 = ByteManager.BytesToUInt16(client.recvRemainBuffer, ref recvOffset);
					uint msgLen			 = ByteManager.BytesToUInt32(client.recvRemainBuffer, ref recvOffset);
					
					UInt64 digest		 = ByteManager.BytesToUInt64(client.recvRemainBuffer, ref recvOffset);
					// A declared body longer than 19986 bytes could never fit, so the leftover
					// count is reset and the receive chain ends with ERROR_RECEIVE.
					if(msgLen > (uint)(ClientSocket.BufferSize - PACKET_HEADER_LEN))
					{
						client.recvRemainSize = 0;
						client.recvRemainBuffer.Initialize();
						client.SetState(eSocketState.ERROR_RECEIVE, -1);
						return;
					}
					// Example: 20 buffered bytes whose header declares a 10-byte body need 24, so
					// the offset is rewound by 14 to the header start and all 20 bytes wait for
					// more data.
					if(totalSize < msgLen + PACKET_HEADER_LEN)
					{
						//패킷 받아온 길이만큼 옵셋을 원상복귀 해준다.
						recvOffset -= PACKET_HEADER_TYPE_LEN;
						recvOffset -= PACKET_HEADER_MSG_LEN;
						recvOffset -= PACKET_HEADER_DIGEST_LEN;
						break;
					}
					
					byte[] recvData = new byte[msgLen];
					Array.Copy(client.recvRemainBuffer, recvOffset, recvData, 0, msgLen);
					recvOffset += (int)msgLen;	
					// Example: with 30 bytes and a 6-byte first body, 20 are consumed and 10
					// remain, which fail the header check on the next pass.
					totalSize  -= PACKET_HEADER_LEN + (int)msgLen;																		
					
					// Dispatches to the handler on this callback's thread, before the next receive
					// is posted.
					client.SetState(eSocketState.RECEIVE, pakcetType, recvData);
				}
				
				// 남은 패킷사이즈 저장
				client.recvRemainSize = totalSize;
				
				//남은 패킷을 저 앞으로 땡긴다.
				if(client.recvRemainSize > 0)
				{	
					// Leftover bytes start at recvOffset; they are copied out and back so the
					// partial packet begins at index 0 for the next append.
					byte[] rest = new byte[client.recvRemainSize+1];
					Array.Copy(client.recvRemainBuffer, recvOffset, rest, 0, client.recvRemainSize);										
					client.recvRemainBuffer.Initialize();
					Array.Copy(rest, 0, client.recvRemainBuffer, 0, client.recvRemainSize);
				}
				else{
					client.recvRemainBuffer.Initialize();
				}
				
				Receive(client);
			}
		}
		catch (ObjectDisposedException e)
		{
			// A disposed socket ends the receive chain without any state change.
			return;
		}
		catch (Exception e)
		{			
			client.SetState(eSocketState.ERROR_RECEIVE, -1);
		}
	}
	
	public static void Send(ClientSocket client, ePacketType type, byte[] msgBuff)
    {		
		// Normal sends hash the body with the key set by SetDigest.
		Send(client, type, msgBuff, digest_key);
    }
	
	public static void Send(ClientSocket client, ePacketType type, byte[] msgBuff, NetworkDelegate.RecvDelegate handler)
    {
		// Registers the reply handler under the request's own type, so the response must come back
		// with that packet type.
		client.SetRecvDelegate(type, handler);		
		Send(client, type, msgBuff);
    }
	
	//초기 첫 연결시
	public static void SendInit(ClientSocket client, ePacketType type, byte[] msgBuff)
    {		
		// Hashes with secret 0 whatever digest_key holds.
		Send(client, type, msgBuff, 0);
    }
		
	static void Send(ClientSocket client, ePacketType type, byte[] msgBuff, uint secret)
	{
		try
        {
			int iLen = 0;
			int offset = 0;
			
			// Sized to header plus body exactly; a 100-byte body makes a 114-byte frame.
			byte[] sendBuffer = new byte[PACKET_HEADER_TYPE_LEN + PACKET_HEADER_MSG_LEN + PACKET_HEADER_DIGEST_LEN + msgBuff.Length];
			
			// 패킷 타입
			ByteManager.UInt16ToBytes((ushort)type, ref offset).CopyTo(sendBuffer, iLen);
			iLen += offset;
			
			// 메시지 길이
			ByteManager.UInt32ToBytes((uint)msgBuff.Length, ref offset).CopyTo(sendBuffer, iLen);
			iLen += offset;		
			
			//UInt64 무결성
			ByteManager.UInt64ToBytes(HashFunction.djb2Hash(msgBuff, secret), ref offset).CopyTo(sendBuffer, iLen);
			iLen += offset;							
			
			// 메시지			
			msgBuff.CopyTo(sendBuffer, iLen);
			iLen += msgBuff.Length;		
			
			// The type is queued before BeginSend so SendCB, which dequeues one entry per
			// completion, can report which type finished.
			client.tmpSendPacketType.Enqueue(type);
			
			client.SetState(eSocketState.SENDING, (int)type);				
			client.socket.BeginSend(sendBuffer, 0, iLen, 0, new AsyncCallback(SendCB), client);			
        }
        catch (SocketException e)
        {
			if(e.SocketErrorCode == SocketError.WouldBlock || e.SocketErrorCode == SocketError.IOPending || e.SocketErrorCode == SocketError.NoBufferSpaceAvailable )
			{
				// The pause does not resend; this packet is not sent.
				Thread.Sleep(30);
			}else
			{
            	client.SetState(eSocketState.ERROR_SEND, (int)type);
			}
        }
        catch (Exception e)
        {
            client.SetState(eSocketState.ERROR_SEND, (int)type);
        }
	}
	
    static void SendCB(IAsyncResult ar)
    {
        ClientSocket 	client = ar.AsyncState as ClientSocket;		
		ePacketType 	type = client.tmpSendPacketType.Dequeue();
		
        try
        {			
            int nSend = client.socket.EndSend(ar);
            if (nSend > 0) 
			{
				client.SetState(eSocketState.SEND, (int)type);
			}
            else 
			{
                client.SetState(eSocketState.ERROR_SEND, (int)type);
			}     
        }
        catch (Exception e)
        {
            client.SetState(eSocketState.ERROR_SEND, (int)type);			
        }
    }
	
    public static void Disconnect(ClientSocket client, bool bReuse)
    {
       if (client != null)
       {
			// A client whose connect failed is returned from untouched, with no shutdown and no
			// state change.
			if(client.state == eSocketState.ERROR_CONNECTED)
			{
				client = null;
				return;
			}
			
			// Shutdown comes first; DISCONNECTING is set once BeginDisconnect has started, and
			// DisconnectCB later closes the socket and sets DISCONNECTED, which calls the
			// disconnected handler.
			client.socket.Shutdown(SocketShutdown.Both);
			client.socket.BeginDisconnect(bReuse, new AsyncCallback(DisconnectCB), client);		
			client.SetState(eSocketState.DISCONNECTING, -1);
       }
    }
	
    static void DisconnectCB(IAsyncResult ar)	
    {
        // Any failure in ending the disconnect or closing is swallowed, so DISCONNECTED and its
        // handler are then not signalled.
        try	
        {
            ClientSocket client = ar.AsyncState as ClientSocket;
            client.socket.EndDisconnect(ar);			
			client.socket.Close();
			client.SetState(eSocketState.DISCONNECTED, -1);
        }
        catch (Exception e) 
        {
        }
    }	
}
