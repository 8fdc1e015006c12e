namespace packet
{
	/// <summary>
	/// Error codes the play server puts in an ack's err field.
	/// </summary>
	public enum eErrType
	{
		ALREADY_BUY_CARD = 40,
		TIMEWARP_ALREADY_BINGO = 41
	}
}
