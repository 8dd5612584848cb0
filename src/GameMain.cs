using UnityEngine;

using PSO2uApp;

/// <summary>
/// 起動処理。エンジンから呼ばれ、各部を生成して動かす。
/// </summary>
public class GameMain : SingletonMonoBehaviour<GameMain>
{
	/// <summary>
	/// ネイティブプラグイン
	/// </summary>
	public BindingPlugin BindingPlugin { get; private set; }

	/// <summary>
	/// Awake
	/// </summary>
	new void Awake()
	{
		if( !CheckInstance() ) {
			return;
		}

		// Android is the only platform whose binding exists.
		ACiACCombineUtil.SetAndroid();
		Debug.Log( "GameMain: platform label " + ACiACCombineUtil.ACDisp );

		BindingPlugin = new BindingAndroid();
		BindingPlugin.Initialize();
		Debug.Log( "GameMain: native binding " + BindingPlugin.GetType().Name + " initialized" );

		gameObject.AddComponent<BindingObserver>();
		Debug.Log( "GameMain: BindingObserver ready for native callbacks" );
	}
}
