/*
 * Offers a static LogError taking a function name and numeric error code.
 */
using UnityEngine;

public class ErrorHandler
{
	public ErrorHandler()
	{
		
	}
	
	//에러 코드 핸들러
	public static void LogError(string _function, uint _error_code)
	{
		
	}
}
