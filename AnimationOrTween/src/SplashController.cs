using UnityEngine;
using System.Collections;

public class SplashController : MonoBehaviour {

	public		string			file_name_;
	public		UITexture		evdalin_logo_;
	public		UITexture		fade_in_out_;

	public		Camera			obj_main_camera_;

	private		PrefabFactory_Root			ui_root_;
	
	private		bool			server_status_good_;

	void Start () 
	{	
		LocalStringManager.Instance.Initialize ();

		ui_root_ = GetComponent<PrefabFactory_Root> ();

		evdalin_logo_.gameObject.SetActive ( false );
		fade_in_out_.gameObject.SetActive ( false );
		
		// Both coroutines run side by side, so the status request goes out while the logo is
		// fading.
		StartCoroutine( CheckClientStatus ());
		StartCoroutine ( LoadNextScene () );
	}

	void OnDestroy() 
	{
		Resources.UnloadAsset ( evdalin_logo_.mainTexture );
		Resources.UnloadAsset ( fade_in_out_.mainTexture );

		evdalin_logo_.mainTexture = null;
		fade_in_out_.mainTexture = null;

		Resources.UnloadUnusedAssets ( );	
	}

	/// <summary>
	/// Fades in over 21 steps of 0.05 from alpha 1 down to 0, holds for a second, then fades back
	/// out; it then waits for the status check to succeed.
	/// </summary>
	IEnumerator LoadNextScene()
	{
		float delay_per_frame = 0.001f;

		evdalin_logo_.gameObject.SetActive ( true );
		fade_in_out_.gameObject.SetActive ( true );

		obj_main_camera_.backgroundColor = new Color(48.0f / 255.0f, 70.0f / 255.0f, 101.0f / 255.0f);

		if ( SoundManager.Instance.setting_effect_on_ )
		{
			AudioSource source_ = GetComponent<AudioSource>();
			source_.Play();
		}

		// Each short wait lasts at least one frame, so each fade takes about 21 frames rather than
		// 21 ms.
		for ( float alpha = 1.0f; alpha >= 0.0f; alpha -= 0.05f )
		{
			fade_in_out_.alpha = alpha;
			yield return new WaitForSeconds ( delay_per_frame );
		}

		yield return new WaitForSeconds ( 1.0f );
		
		for ( float alpha = 0.0f; alpha <= 1.0f; alpha += 0.05f )
		{
			fade_in_out_.alpha = alpha;
			yield return new WaitForSeconds ( delay_per_frame );
		}

		// This waits after the fade until the status check succeeds, then opens the title
		// screen.
		while ( !server_status_good_ )
			yield return null;

		AsyncOperation async = Application.LoadLevelAsync ( "title" );

		yield return async;
	}

	IEnumerator CheckClientStatus()
	{
		WWW webRequest = new WWW( "http://start.bingo.example/status/build_facebook.php?no=" + ClientVersion.ToVersionString ());
		
		yield return webRequest;

		if ( !string.IsNullOrEmpty ( webRequest.error ) )
		{
			// Show Dialog
			BingoManager.Instance.ShowReconnectDialog ();
			yield break;
		}

		string[] stringSeparators = new string[] {"\n", "\r"};
		// Copies exactly size bytes from the response before decoding it as UTF-8.
		byte[] receiveBuffer = new byte[webRequest.size];

		System.Buffer.BlockCopy (webRequest.bytes, 0, receiveBuffer, 0, webRequest.size);
		string[] lines = System.Text.Encoding.UTF8.GetString ( receiveBuffer ).Split (stringSeparators, System.StringSplitOptions.RemoveEmptyEntries);

		// The first non-empty line is the result code: 0 allows play, 1 shows the server text from
		// the remaining lines, 2 asks for an update, 3 shows maintenance. An empty reply or text
		// that is not a number shows the reconnect dialog.
		uint result_code;
		if ( lines.Length == 0 || !uint.TryParse ( lines[ 0 ], out result_code ) )
		{
			BingoManager.Instance.ShowReconnectDialog ();
			webRequest.Dispose ();
			yield break;
		}
		if ( result_code == 0 )
		{
			server_status_good_ = true;
		}
		else if ( result_code == 1 )
		{
			string server_message = string.Empty;

			for ( int i = 1; i < lines.Length; i++ )
			{
				server_message += lines[ i ];

				// Lines are joined with "\n" and no newline is added after the last one, so
				// {"a","b"} becomes "a\nb".
				if ( i + 1 != lines.Length )
					server_message += "\n";
			}

			GameObject obj_status_error = ui_root_.CreatePrefab ( "ui_status_error" );
			StatusError_GUI obj_script = obj_status_error.GetComponent <StatusError_GUI> ();

			obj_script.SetErrorMsg ( server_message );
		}
		else if ( result_code == 2 )
		{
			BingoManager.Instance.ShowNeedUpdateDialog ();
		}
		// 서버 점검 화면
		else if ( result_code == 3 )
		{
			GameObject obj_status_error = ui_root_.CreatePrefab ( "ui_status_error" );
			StatusError_GUI obj_script = obj_status_error.GetComponent <StatusError_GUI> ();

			obj_script.SetErrorMsg ( "We'll be back." );
		}

		webRequest.Dispose ();
	}
}
