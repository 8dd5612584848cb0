/*
 * Resolves directories for persistent data and for temporary cache. On Android it prefers the
 * app's external files and cache directories, read through JNI, and falls back to Unity's own
 * paths. Each property computes its path on first access, keeps it in a static field and returns
 * the stored value afterwards. The nested Android class does the JNI work: it fetches the current
 * Unity activity, calls one of its directory getters and turns the returned Java file object into
 * an absolute path string.
 */
using System;
using UnityEngine;

/// <summary>
/// データ保存などに使うパスをプラットフォームごとに取得するためのヘルパー。
/// </summary>
public static class DataPathUtility
{
    private static string applicationPersistentDataPath;
    private static string applicationTemporaryCachePath;

    public static string ApplicationPersistentDataPath
    {
        get
        {
            // A null or empty cached value counts as not yet resolved, so the lookup runs again on
            // the next access.
            if( string.IsNullOrEmpty( applicationPersistentDataPath ) )
			{
				switch( Application.platform )
				{
					case RuntimePlatform.Android:
						var dataPath = Android.ExternalFilesDirectoryPath;
						// When the external directory cannot be read, Unity's persistentDataPath
						// is used instead; that fallback is then cached, so a later Android
						// success is not picked up.
						applicationPersistentDataPath = string.IsNullOrEmpty( dataPath ) ? Application.persistentDataPath : dataPath;
						break;

					default:
						applicationPersistentDataPath = Application.persistentDataPath;
						break;
				}
			}

            return applicationPersistentDataPath;
        }
    }

    public static string ApplicationTemporaryCachePath
    {
        get
        {
            if( string.IsNullOrEmpty( applicationTemporaryCachePath ) )
			{
				switch( Application.platform )
				{
					case RuntimePlatform.Android:
						var cachePath = Android.ExternalCacheDirectoryPath;
						// The same fallback-then-cache rule applies here, with temporaryCachePath
						// as the fallback.
						applicationTemporaryCachePath = string.IsNullOrEmpty( cachePath ) ? Application.temporaryCachePath : cachePath;
						break;

					default:
						applicationTemporaryCachePath = Application.temporaryCachePath;
						break;
				}
			}

            return applicationTemporaryCachePath;
        }
    }

	/// <summary>
	/// Androidのフォルダパス取得用。
	/// </summary>
	public static class Android
	{
		private const string ActivityClassName = "com.unity3d.player.UnityPlayer";
		private const string CurrentActivityName = "currentActivity";
		private const string GetAbsolutePathMethodName = "getAbsolutePath";

		private static string internalFilesDirectoryPath;
		private static string internalCacheDirectoryPath;
		private static string externalFilesDirectoryPath;
		private static string externalCacheDirectoryPath;

		/// <summary>
		/// 内部filesフォルダへの絶対パス。
		/// </summary>
		public static string InternalFilesDirectoryPath
		{
			get
			{
                if( string.IsNullOrEmpty( internalFilesDirectoryPath ) )
				{
					internalFilesDirectoryPath = GetAbsoluteDirectoryPath( currentActivity => currentActivity.Call<AndroidJavaObject>( "getFilesDir" ) );
				}

				return internalFilesDirectoryPath;
			}
		}

		/// <summary>
		/// 内部cacheフォルダへの絶対パス。
		/// </summary>
		public static string InternalCacheDirectoryPath
		{
			get
			{
                if( string.IsNullOrEmpty( internalCacheDirectoryPath ) )
				{
					internalCacheDirectoryPath = GetAbsoluteDirectoryPath( currentActivity => currentActivity.Call<AndroidJavaObject>( "getCacheDir" ) );
				}

				return internalCacheDirectoryPath;
			}
		}

		/// <summary>
		/// 外部filesフォルダへの絶対パス。
		/// </summary>
		public static string ExternalFilesDirectoryPath
		{
			get
			{
                if( string.IsNullOrEmpty( externalFilesDirectoryPath ) )
				{
					// getExternalFilesDir is the only getter here that takes a parameter, hence
					// the extra null argument.
					externalFilesDirectoryPath = GetAbsoluteDirectoryPath( currentActivity => currentActivity.Call<AndroidJavaObject>( "getExternalFilesDir", null as object[] ) );
				}

				return externalFilesDirectoryPath;
			}
		}

		/// <summary>
		/// 外部cacheフォルダへの絶対パス。
		/// </summary>
		public static string ExternalCacheDirectoryPath
		{
			get
			{
                if( string.IsNullOrEmpty( externalCacheDirectoryPath ) )
				{
					externalCacheDirectoryPath = GetAbsoluteDirectoryPath( currentActivity => currentActivity.Call<AndroidJavaObject>( "getExternalCacheDir" ) );
				}

				return externalCacheDirectoryPath;
			}
		}


		/// <summary>
		/// Returns null when any JNI step throws or the getter returns no file object; because the
		/// properties treat null as unresolved, such a failure is retried on the next property
		/// access.
		/// </summary>
		private static string GetAbsoluteDirectoryPath( Func<AndroidJavaObject,AndroidJavaObject> getFileObjectDelegate )
		{
			string directoryPath = null;

			try
			{
                // The three Java references are disposed in reverse order when the block exits,
                // releasing their JNI handles.
                using ( var activityClass = new AndroidJavaClass( ActivityClassName ) )
                using ( var currentActivity = activityClass.GetStatic<AndroidJavaObject>( CurrentActivityName ) )
                using ( var fileObject = getFileObjectDelegate( currentActivity ) )
                {
                    if( fileObject != null )
					{
						directoryPath = fileObject.Call<String>( GetAbsolutePathMethodName );
					}
                }
            }
			catch( Exception e )
			{
			}

			return directoryPath;
		}
	}
}
