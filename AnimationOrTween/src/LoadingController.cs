using UnityEngine;
using System.Collections;

public class LoadingController : MonoBehaviour {
	public string next_scene_name_;

	// Use this for initialization
	void Start () {
		StartCoroutine(this.LoadScene(next_scene_name_));
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	IEnumerator LoadScene(string _next_scene) {
		// Frees unused assets before the next scene loads so both do not sit in memory at once.
		Resources.UnloadUnusedAssets();
		
		AsyncOperation async = Application.LoadLevelAsync(_next_scene);
		while(!async.isDone) {
			// Waits one frame per pass until the scene has loaded.
			yield return true;
		}
	}
}
