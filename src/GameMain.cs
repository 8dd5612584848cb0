/*
 * Starts the app from a Unity scene object. Awake sets up the Android native binding and its
 * observer, then points Filer at the data folders, the key and IV fields, and a chain of
 * callbacks: serialize into memStream, then AES-encrypt for writing, and the reverse for reading.
 * It then loads or creates three save files in turn. Filer.callback sets writeFailed and
 * LogSaveData reads and clears it, so each file needs its own log call before the next one starts.
 * Start, which Unity runs after Awake, loads and deploys content only when some content has a
 * saved version other than "_".
 */
using UnityEngine;

using Contents;
using PSO2uApp;
using SaveData;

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
	/// セーブデータの暗号キーとIV (32バイトずつ)。シーンの設定としてホストが与え、コードには持たない。
	/// </summary>
	public string saveKey;
	public string saveIv;

	/// <summary>
	/// セーブデータ (起動時に読み込み、以後保持する)
	/// </summary>
	public SystemData SystemData { get; private set; }
	public AccountData AccountData { get; private set; }
	public ContentsCacheData ContentsCacheData { get; private set; }

	/// <summary>
	/// 起動中のセーブデータの書き込みが失敗したか (Filer.callback が立てる)
	/// </summary>
	bool writeFailed;

	/// <summary>
	/// Awake
	/// </summary>
	new void Awake()
	{
		// Awake hides the base Awake with new. When CheckInstance returns false the method stops
		// here, leaving BindingPlugin and the three save data properties null.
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

		// セーブデータ: Filer のフォルダ・鍵・コールバック
		Filer.applicationPersistentDataPath = DataPathUtility.ApplicationPersistentDataPath;
		Filer.applicationTemporaryCachePath = DataPathUtility.ApplicationTemporaryCachePath;
		Filer.cryptoKey = saveKey;
		Filer.cryptoIv = saveIv;
		// Both lambdas read Filer.cryptoKey and Filer.cryptoIv when they run, not saveKey as it is
		// now, so later changes to Filer's fields take effect.
		Filer.SetEncrypt = _ => { Filer.encrypt = Crypto.AESEncrypt( Filer.memStream.ToArray(), Filer.cryptoKey, Filer.cryptoIv ); };
		Filer.SetDecrypt = _ => { Filer.decrypt = Crypto.AESDecrypt( Filer.decrypt, Filer.cryptoKey, Filer.cryptoIv ); };
		// The serializer appends to memStream and SetEncrypt encrypts memStream.ToArray(), so
		// memStream carries the data from one callback to the other.
		Filer.SetSerializer = _ => {
			byte[] bytes = Contents.Serializer.SerializeMemory( Filer.serializObj );
			Filer.memStream.Write( bytes, 0, bytes.Length );
		};
		Filer.SetDeserializer = _ => { Filer.loadResult = Contents.Serializer.DeserializeMemory( Filer.memStream.ToArray(), Filer.type ); };

		// 書き込みエラーは Filer からこのコールバックにだけ届く
		Filer.callback = ex => {
			// Stays true until LogSaveData clears it, so each file's log line sees only failures
			// from its own Save.
			writeFailed = true;
			Debug.Log( "GameMain: save data not written: " + ex.Message );
		};

		// ファイルがあれば読み込み、なければ初期値で作る
		SystemData = new SystemData();
		// Example: on a first run Exists is false, so Save writes the new object's initial values
		// and the log says created.
		bool exists = SystemData.Exists();
		if( exists ) {
			SystemData.Load();
		} else {
			SystemData.Save();
		}
		LogSaveData( "SystemData", "FileSy.dat", exists );

		AccountData = new AccountData();
		exists = AccountData.Exists();
		if( exists ) {
			AccountData.Load();
		} else {
			AccountData.Save();
		}
		LogSaveData( "AccountData", "FileAc.dat", exists );

		ContentsCacheData = new ContentsCacheData();
		exists = ContentsCacheData.Exists( true );
		if( exists ) {
			ContentsCacheData.Load();
		} else {
			ContentsCacheData.Save();
		}
		LogSaveData( "ContentsCacheData", "FileCo.dat", exists );

		// Checked once after all three files, so the log line does not show which file raised the
		// error.
		if( SystemError.IsSystemError ) {
			Debug.Log( "GameMain: SystemError " + SystemError.ErrorCode + " raised while loading the save data" );
		}
	}

	/// <summary>
	/// セーブデータ1件のログ。読めなかったもの、書けなかったものを読んだ・作ったとは書かない
	/// (Filer.loadResult は直前の Load で読めたもの、読めなければ null)
	/// </summary>
	void LogSaveData( string name, string file, bool exists )
	{
		// Must follow the matching Load or Save directly, since Filer.loadResult and writeFailed
		// hold only the latest outcome.
		if( exists ) {
			Debug.Log( "GameMain: " + name + ( Filer.loadResult != null ? " loaded " + file : " not loaded " + file + ", defaults set" ) );
		} else {
			Debug.Log( "GameMain: " + name + ( writeFailed ? " not created " : " created " ) + file );
		}
		writeFailed = false;
	}

	/// <summary>
	/// Start
	/// </summary>
	void Start()
	{
		// 保存済みのコンテンツを読み込んで配置する。ファイルのないコンテンツのバージョンは "_"
		string[] names = { "AssetBundle", "Regulation", "ModelAssign", "Text", "Story" };
		// names[i] and (ContentsID)i must stay in the same order, or the log lines below label
		// contents wrongly.
		Version version = Contents.General.Database.GetFileVersion();
		bool saved = false;
		for( int i = 0; i < names.Length; i++ ) {
			// Example: versions "_", "3", "_", "_", "_" make saved true, so every content is
			// loaded and deployed.
			saved |= version.Get( (ContentsID)i ) != "_";
		}
		if( !saved ) {
			Debug.Log( "GameMain: no contents saved yet" );
			return;
		}

		Contents.General.Database.LoadFromFileAll();
		Contents.General.Database.DeployAll();
		for( int i = 0; i < names.Length; i++ ) {
			ContentsID id = (ContentsID)i;
			if( version.Get( id ) == "_" ) {
				Debug.Log( "GameMain: contents " + names[i] + " not saved" );
			} else {
				Debug.Log( "GameMain: contents " + names[i] + " version " + version.Get( id ) + ( Contents.General.Database.IsDeploy( id ) ? " deployed" : " not deployed" ) );
			}
		}
	}
}
