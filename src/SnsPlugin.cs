/*
 * Opens a share dialog through an Android Java plugin. Each method builds a fresh plugin object on
 * every call, fetches the current Unity activity, and calls setActivity on that object before
 * calling its dialog method with the message.
 */
using UnityEngine;

public class SnsPlugin : MonoBehaviour {
    /// <summary>
    /// Twitter投稿
    /// </summary>
    /// <param name="message">投稿したい文字列を入れてください。必ず日本語禁止をauパスで入れてください</param>
    public static void openTwitter(string message) {
		// Android時にtwitter投稿
		AndroidJavaObject ajc = new AndroidJavaObject("plugin.androidunity.AndroidUnity");
		AndroidJavaClass playerClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject activity = playerClass.GetStatic<AndroidJavaObject>("currentActivity");

		// The argument goes in an object array, which matches the params parameter of Call.
		ajc.Call("setActivity", new object[] { activity });
		// 表示したいテキスト
		ajc.Call("openTweetDialog", new object[] { message });
	}

    /// <summary>
    /// Line投稿
    /// </summary>
    /// <param name="message">投稿したい文字列を入れてください。改行：「%0A」空白：「%20」にしないと行けないらしい</param>
    public static void openLine(string message) {
		AndroidJavaObject ajc = new AndroidJavaObject("plugin.androidunity.AndroidUnity");
		AndroidJavaClass playerClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject activity = playerClass.GetStatic<AndroidJavaObject>("currentActivity");

		ajc.Call("setActivity", new object[] { activity });
		// 表示したいテキスト
		ajc.Call("openLineDialog", new object[] { message });
    }
}
