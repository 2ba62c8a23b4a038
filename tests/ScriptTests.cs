using System;
using System.IO;
using System.Runtime.InteropServices;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ScriptTests {
	const string Activity = "com.unity3d.player.UnityPlayer.currentActivity";
	const string Sns = "plugin.androidunity.AndroidUnity.";
	const string Push = "jp.co.dalrimex.push.NotificationsAPI.";

	/// <summary>
	/// The finally block puts the original writer back even if a call throws, so later tests still
	/// print to the console.
	/// </summary>
	static string Run(Action calls){
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try {
			calls();
		} finally {
			Console.SetOut(console);
		}
		return output.ToString();
	}

	static string Lines(params string[] lines){
		return string.Join(Environment.NewLine, lines) + Environment.NewLine;
	}

	[Fact]
	public void TwitterShareSendsTheTextAloneAfterSetActivity(){
		string share = Lines(Sns + "setActivity(" + Activity + ")", Sns + "openTweetDialog(Hi)");
		Assert.Equal(share, Run(() => SnsSendCtrl.TwitterPost("Hi")));
		Assert.Equal(share, Run(() => SnsSendCtrl.TwitterPost("Hi", "https://example.com")));
		Assert.Equal(share, Run(() => SnsSendCtrl.TwitterPost("Hi", "https://example.com", "https://example.com/t.png")));
	}

	[Fact]
	public void LineShareSendsTheTextAloneAfterSetActivity(){
		string share = Lines(Sns + "setActivity(" + Activity + ")", Sns + "openLineDialog(Hi)");
		Assert.Equal(share, Run(() => SnsSendCtrl.LinePost("Hi")));
		Assert.Equal(share, Run(() => SnsSendCtrl.LinePost("Hi", "https://example.com")));
		Assert.Equal(share, Run(() => SnsSendCtrl.LinePost("Hi", "https://example.com", "https://example.com/t.png")));
	}

	[Fact]
	public void AndroidPushCreatesOnceAndResumesEveryTime(){
		// The flag is static and another test may have left it set. The first call creates the
		// notification and resumes it, and the second call only resumes.
		PushController.setAndroidFlg = false;
		string resume = Push + "viewOnResum(" + Activity + ")";
		Assert.Equal(Lines(Push + "viewOnCreate(" + Activity + ", 42, " + Environment.MachineName + ")", resume, resume),
			Run(() => {
				PushController.setAndroidNotification(42);
				PushController.setAndroidNotification(42);
			}));
	}

	[Fact]
	public void ResumeWaitsForARegistration(){
		PushController.setAndroidFlg = false;
		// Before any registration, resuming prints nothing.
		Assert.Equal("", Run(PushController.onEnableResume));
		Run(() => PushController.setAndroidNotification(1));
		Assert.Equal(Lines(Push + "viewOnResum(" + Activity + ")"), Run(PushController.onEnableResume));
	}

	/// <summary>
	/// The iOS test reads the last registered user id back through this native entry point.
	/// </summary>
	[DllImport ("__Internal")]
	static extern int _PushNotificationIOSLastUserId();

	[Fact]
	public void IosPushRegistersTheUserWithTheDevice(){
		PushController.setiOSNotification(7);
		Assert.Equal(7, _PushNotificationIOSLastUserId());
	}
}
