/*
 * Callback signatures for a ClientSocket connecting, disconnecting, or receiving a byte buffer.
 */
using UnityEngine;
using packet;

namespace NetworkDelegate
{
	public delegate void ConnectedDelegate(ClientSocket client);
	public delegate void DisconnectedDelegate(ClientSocket client);
	public delegate void RecvDelegate(ClientSocket client, byte[] buff);
}
