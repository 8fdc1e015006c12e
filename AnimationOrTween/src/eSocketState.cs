/// <summary>
/// Socket connect, send and receive states with error states; MAX equals the count before it.
/// </summary>
public enum eSocketState
{
	CONNECTING,	// 0
	CONNECTED,	// 1
	ERROR_CONNECTED,	// 2
	DISCONNECTING,	// 3
	DISCONNECTED,	// 4
	SENDING,		// 5
	SEND,			// 6
	ERROR_SEND,		// 7
	RECEIVING,		// 8
	RECEIVE,		// 9
	ERROR_RECEIVE,	// 10
	MAX			// 11
};
