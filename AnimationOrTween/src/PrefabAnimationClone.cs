/*
 * On Awake, instantiates the assigned prefab as a child of this object, zeroes its local position,
 * sets unit scale and renames it. Nothing happens without a prefab.
 */
using UnityEngine;

public class PrefabAnimationClone : MonoBehaviour {
	public GameObject prefab_target_;
	public string target_object_name_;

	void Awake() {
		if (prefab_target_) {
			GameObject _prefab_object = Instantiate(prefab_target_, Vector3.zero, Quaternion.identity) as GameObject;
			_prefab_object.transform.parent = transform;
			_prefab_object.transform.localPosition = new Vector3(0, 0, 0);
			_prefab_object.transform.localScale = new Vector3(1, 1, 1);
			_prefab_object.name = target_object_name_;
		}
	}
}
