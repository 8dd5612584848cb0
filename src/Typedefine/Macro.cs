/*
 * Stateless static helpers: a range test, a generic clamp, a deep copy by binary serialization,
 * string re-encoding and vector component setters. The screen helpers read Screen.width and
 * Screen.height at call time, and the UV helper reads a renderer's main texture.
 */
using System;
using System.IO;
using System.Text;
using System.Runtime.Serialization.Formatters.Binary;

using UnityEngine;

namespace Typedefine
{
	public static class Macro
	{
		//=========================================================================
		#region Variable
		static public bool IS_PROBABILITY_RANGE( uint num, uint min, uint max ) {
			// True when num lies in [min, max), because num + 1 > min means num >= min. With min
			// 10 and max 20, 10 and 19 pass and 20 fails. Unchecked uint arithmetic wraps
			// uint.MaxValue + 1 to 0, which returns false.
			return ( num + 1 > min && num + 1 <= max );
		}

		static public Type MINMAX<Type>( Type num, Type min, Type max )
				where Type : IComparable {
			return ( num.CompareTo( min ) < 0 ) ? min : ( ( num.CompareTo( max ) > 0 ) ? max : num );
		}

		static public Type Clone<Type>( Type src ) {
			object obj = null;

			using( MemoryStream mem = new MemoryStream() ) {
				BinaryFormatter bf = new BinaryFormatter();

				// src and every object it reaches must be serializable or Serialize throws. The
				// stream is rewound so Deserialize reads from the start.
				bf.Serialize( mem, src );
				mem.Position	= 0;
				obj			= bf.Deserialize( mem );
			}

			return (Type)obj;
		}

		#endregion // Variable



		//=========================================================================
		#region Utility
		static public string UTF8ToUnicode( string utf8 ) {
			// Goes string to UTF-8 bytes to UTF-16 bytes to string, so the result holds the same
			// characters as the input.
			byte[]	strByte		= Encoding.Convert( Encoding.UTF8, Encoding.Unicode, Encoding.UTF8.GetBytes( utf8 ) );
			string	unicodeText	= Encoding.Unicode.GetString( strByte );

			return unicodeText;
		}

		static public string UnicodeToUTF8( string unicode ) {
			byte[]	strByte	= Encoding.Convert( Encoding.Unicode, Encoding.UTF8, Encoding.Unicode.GetBytes( unicode ) );
			string	utf8Text	= Encoding.UTF8.GetString( strByte );

			return utf8Text;
		}


		static public Vector2 ToVector2( Vector3 vector ) {
			return new Vector2( vector.x, vector.y );
		}

		static public Vector3 ToVector3( Vector2 vector, float z = 0.0f ) {
			return new Vector3( vector.x, vector.y, z );
		}

		static public Vector3 VectorSetX( Vector3 vector, float x ) {
			return new Vector3( x, vector.y, vector.z );
		}

		static public Vector3 VectorSetY( Vector3 vector, float y ) {
			return new Vector3( vector.x, y, vector.z );
		}

		static public Vector3 VectorSetZ( Vector3 vector, float z ) {
			return new Vector3( vector.x, vector.y, z );
		}


		static public Vector3 VectorSetXY( Vector3 vector, float x, float y ) {
			return new Vector3( x, y, vector.z );
		}

		static public Vector3 VectorSetXZ( Vector3 vector, float x, float z ) {
			return new Vector3( x, vector.y, z );
		}

		static public Vector3 VectorSetYZ( Vector3 vector, float y, float z ) {
			return new Vector3( vector.x, y, z );
		}

		
		/// <summary>
		/// 基準解像度に対する画面の比率を返す
		/// </summary>
		/// <returns></returns>
		/// <param name="baseW"></param>
		/// <param name="baseH"></param>
		static public float Ratio2D( int baseW, int baseH ) {
			// 比 // side ratio
			float ratio		= 1.0f;
			// Scales by the limiting side. With base 640x1136 (1.775), a 1080x1920 screen (1.778)
			// is taller, so the ratio is 640/1080 ≈ 0.593. A 1536x2048 screen is wider, so the
			// ratio is 1136/2048 ≈ 0.555.
			float baseScr	= (float)baseH / (float)baseW;

			float scrScr	= (float)Screen.height / (float)Screen.width;

			if( scrScr <= baseScr ) {	// 上下が切れている。
				ratio = (float)baseH / (float)Screen.height;
			} else {
				ratio = (float)baseW / (float)Screen.width;
			}

			return ratio;
		}

		/// <summary>
		/// Normalize2DScale
		/// </summary>
		/// <param name="go"></param>
		/// <param name="baseW"></param>
		/// <param name="baseH"></param>
		static public void WORLD_2D_MAT( GameObject go, int baseW, int baseH ) {
			// 比 // side ratio
			float retio		= (float)baseH / (float)baseW;

			float scrScr	= (float)Screen.height / (float)Screen.width;
			if( scrScr <= retio ) {	// 上下が切れている。
				scrScr = retio;
			}

			// scrScr is at least retio, so ratio equals baseH on screens as wide as the base or
			// wider, and grows on taller ones. For example, 640x1136 on 1080x1920 gives 1136 ×
			// 1.778/1.775 ≈ 1137.8, truncated to 1137, and a scale of 2/1137.
			float ratio = (int)( baseH * ( scrScr / retio ) );

			float num = 2.0f / ratio;
	
			Vector3 scale = go.transform.localScale;
			// object.Equals boxes the floats and compares them exactly, so the scale is written
			// only when some component differs.
			if( !object.Equals( scale.x, num ) || !object.Equals( scale.y, num ) || !object.Equals( scale.z, num ) ) {
				go.transform.localScale = new Vector3( num, num, num );
			}

		}


		/// <summary>
		/// テクスチャの指定範囲を Unity の Mesh の UV としてセットする処理
		/// </summary>
		/// <param name="_gameObject">UV をセットする対象の GameObject</param>
		/// <param name="_mesh"></param>
		/// <returns></returns>
		static public bool ChangeMeshUV( GameObject _gameObject, Mesh _mesh, int texLeft, int texTop, int texRight, int texBottom ) {
			// U 座標の算出
			MeshRenderer renderer = _gameObject.GetComponent<MeshRenderer>();
			// Returns false without touching the mesh when the renderer, its shared material, its
			// main texture or the mesh is missing.
			if( renderer == null ) {
				return false;
			}
			Material material = renderer.sharedMaterial;
			if( material == null ) {
				return false;
			}
			Texture materialTexture = material.mainTexture;
			if( materialTexture == null ) {
				return false;
			}

			if( _mesh == null ) {
				return false;
			}

			//　全てが 0 の場合は全体を表示する
			if( texLeft == 0 && texTop == 0 && texRight == 0 && texBottom == 0 ) {
				texLeft		= 0;
				texTop		= 0;
				texRight	= materialTexture.width;
				texBottom	= materialTexture.height;
			}

			float uvL			= (float)texLeft 		/ (float)materialTexture.width;
			// Pixel rows count down from the top while V counts up, so V is flipped. On a 256x256
			// texture, rect 0,0,128,64 gives U 0 to 0.5 and V 0.75 to 1.
			float uvT			= 1.0f - (float)texTop 	/ (float)materialTexture.height;
			float uvR			= (float)texRight 		/ (float)materialTexture.width;
			// UVs go bottom-left, bottom-right, top-left, top-right. The mesh needs exactly four
			// vertices in that order, since Unity rejects a uv array whose length differs from the
			// vertex count.
			float uvB			= 1.0f - (float)texBottom 	/ (float)materialTexture.height;

			// V 座標の算出
			_mesh.uv = new Vector2[]{
				new Vector2( uvL, uvB ),
				new Vector2( uvR, uvB ),
				new Vector2( uvL, uvT ),
				new Vector2( uvR, uvT ),
			};

			return true;
		}

		#endregion // Utility


		
		
		//=========================================================================
		#region Development
		/// <summary>
		/// Asserts the specified condition.
		/// </summary>
		/// <param name="condition">If set to <c>false</c> condition.</param>
		/// <param name="text">Text.</param>
		static public void Assert( bool condition, string text = "" ) {
		}

		/// <summary>
		/// Break the specified text.
		/// </summary>
		/// <param name="text">Text.</param>
		static public void Break( string text = "" ) {
		}


		#endregion // Development
	}
}
