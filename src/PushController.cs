/*
 * Registers the device for push notifications through native code. On Android it goes through a
 * Java class reached over Unity's JNI bridge, and on iOS through a function linked into the app
 * binary. A static flag makes the Android setup call run only once per process, and onEnableResume
 * does nothing until setAndroidNotification has set that flag.
 */
using UnityEngine;
using System.Runtime.InteropServices;

public class PushController {
    // iOS向け
    [DllImport ("__Internal")]
    private static extern void _PushNotificationIOS(int iUserId);

	/// <summary>
	/// Static, so all callers share it, and nothing here ever resets it.
	/// </summary>
	public static bool setAndroidFlg = false;

	/// <summary>
	/// Sets the android notification.
	/// </summary>
	/// <param name="userId">User identifier.</param>
	public static void setAndroidNotification(int userId){
		AndroidJavaClass jc = new AndroidJavaClass("jp.co.dalrimex.push.NotificationsAPI");
		AndroidJavaClass playerClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject activity = playerClass.GetStatic<AndroidJavaObject>("currentActivity");

		Debug.LogWarning (userId + "+" + SystemInfo.deviceUniqueIdentifier);
		// 画面を生成した場合のみ初期化処理を呼ぶ
		if (!setAndroidFlg) {
			setAndroidFlg = true;
			jc.CallStatic ("viewOnCreate", activity, userId.ToString(), SystemInfo.deviceUniqueIdentifier);
		}

		// Runs on every call, including the first, after any one-time setup.
		jc.CallStatic ("viewOnResum", activity);

	}

	/// <summary>
	/// Raises the enable resume event.
	/// </summary>
	public static void onEnableResume(){
		if(setAndroidFlg){
			AndroidJavaClass jc = new AndroidJavaClass("jp.co.dalrimex.push.NotificationsAPI");
			AndroidJavaClass playerClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject activity = playerClass.GetStatic<AndroidJavaObject>("currentActivity");

			jc.CallStatic ("viewOnResum", activity);
		}
	}

	/// <summary>
	/// SetiOSNotification
	/// </summary>
	/// <param name="iUserId">User identifier.</param>
	public static void setiOSNotification(int iUserId){
		_PushNotificationIOS(iUserId);
	}
}
