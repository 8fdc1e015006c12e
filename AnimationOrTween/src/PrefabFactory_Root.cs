/*
 * Loads a prefab from Resources under "Prefab/", instantiates it as a child of this object with
 * unit local scale, and returns it.
 */
using UnityEngine;

public class PrefabFactory_Root : MonoBehaviour {
	public GameObject CreatePrefab(string _path_in_resources_folder) {
		GameObject _prefab_object = Instantiate(Resources.Load("Prefab/" + _path_in_resources_folder)) as GameObject;
		_prefab_object.transform.parent = transform;
		_prefab_object.transform.localScale = new Vector3(1, 1, 1);
		return _prefab_object;
	}
}
