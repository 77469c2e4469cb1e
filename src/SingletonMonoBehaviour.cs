/*
 * Instance returns the cached T, else the first T FindObjectOfType finds, else a new GameObject
 * named after T carrying a new T.
 */
using UnityEngine;

//シーンに1つだけのスクリプト: なければ作る
public class SingletonMonoBehaviour<T> : MonoBehaviour where T : MonoBehaviour {
	private static T instance;

	public static T Instance {
		get {
			if (instance == null) {
				instance = (T)FindObjectOfType(typeof(T));
				if (instance == null) {
					instance = new GameObject(typeof(T).Name).AddComponent<T>();
				}
			}
			return instance;
		}
	}
}
