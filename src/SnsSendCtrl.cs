using UnityEngine;
using System;

public class SnsSendCtrl{

	/// <summary>
	/// Android・IOS	: 共有する「文字列」を送る
	/// </summary>
	public static void TwitterPost(String pText){
		#if UNITY_EDITOR
		#else 
		SnsPlugin.openTwitter(pText);
		#endif
	}
			
	/// <summary>
	/// Android・IOS	: 共有する「文字列」を送る
	/// PC				: なし
	/// </summary>
	public static void TwitterPost(String pText, String pUrl){
		#if UNITY_EDITOR
		#elif UNITY_ANDROID
		SnsPlugin.openTwitter(pText);
		#else 
		SnsPlugin.openTwitter(pText+" "+pUrl);
		#endif
	}

	/// <summary>
	/// Android・IOS	: 共有する「文字列」を送る
	/// PC				: なし
	/// </summary>
	public static void TwitterPost(String pText, String pUrl, String pTextureUrl){
		#if UNITY_EDITOR
		#elif UNITY_ANDROID
		SnsPlugin.openTwitter(pText);
		#else 
		SnsPlugin.openTwitter(pText+" "+pUrl);
		#endif
	}
			
	public static void LinePost(String pText){
		#if UNITY_EDITOR
		#elif UNITY_ANDROID
		SnsPlugin.openLine(pText);
		#else 
		SnsPlugin.openLine(pText);
		#endif
	}
			
	public static void LinePost(String pText, String pUrl){
		#if UNITY_EDITOR
		#elif UNITY_ANDROID
		SnsPlugin.openLine(pText);
		#else 
		SnsPlugin.openLine(pText+" "+pUrl);
		#endif
	}
			
	public static void LinePost(String pText, String pUrl, String pTextureUrl){
		#if UNITY_EDITOR
		#elif UNITY_ANDROID
		SnsPlugin.openLine(pText);
		#else 
		SnsPlugin.openLine(pText+" "+pUrl);
		#endif
	}
}
