using UnityEngine;


/**
 * @file SingletonMonoBehaviour.h
 * @brief SingletonMonoBehaviourクラスのヘッダーファイル
 * @date 2015/06/11
 */

/**  
 * @class SingletonMonoBehaviour
 * @brief SingletonMonoBehaviourクラス
 * @note MonobehaviourのSingleton
 *       非Monobehaviourの場合は、何もつけないでください。
 *       staticにすることで、どこからでも呼び出せるように。
 */
public class SingletonMonoBehaviour<T> : MonoBehaviour where T : MonoBehaviour {
	static private T instance;


	/**
	 * @brief インスタンス取得
	 */
	static public T Instance {
		get {

			// A destroyed or absent instance compares equal to null, so the scene is searched
			// again on every access until one is found.
			if( instance == null ) {
				// すでに生成されている場合は、
				// それを取得する処理
				instance = (T)FindObjectOfType( typeof( T ) );
			}

			return instance;
		}
	}


	/**
	 * @brief Awake
	 */
	protected void Awake() {
		CheckInstance();
	}

	/**
	 * @brief CheckInstance
	 */
	protected bool CheckInstance() {
		// A second component of T finds the first through Instance and removes only itself, not
		// its GameObject. A subclass declaring its own Awake hides this one and must call
		// CheckInstance.
		if( this == Instance ) {
			// Awake中に、DontDestroyOnLoadしないでください。
			// DontDestroyOnLoadすると、親がSceneの時発生するようです。
			return true;
		}

		Destroy( this );
		return false;
	}
}
