// The game's part: each argument is one call, its fields split by '|', run in order.
using System;

foreach (string arg in args) {
	string[] f = arg.Split('|');
	// The key joins the call name and the field count, so "twitter|Hi|url" splits into three
	// fields and becomes "twitter/3", which picks the two-argument TwitterPost.
	switch (f[0] + "/" + f.Length) {
	case "twitter/2": SnsSendCtrl.TwitterPost(f[1]); break;
	case "twitter/3": SnsSendCtrl.TwitterPost(f[1], f[2]); break;
	case "twitter/4": SnsSendCtrl.TwitterPost(f[1], f[2], f[3]); break;
	case "line/2": SnsSendCtrl.LinePost(f[1]); break;
	case "line/3": SnsSendCtrl.LinePost(f[1], f[2]); break;
	case "line/4": SnsSendCtrl.LinePost(f[1], f[2], f[3]); break;
	// A non-numeric id makes int.Parse throw instead of reaching the default case.
	case "android-push/2": PushController.setAndroidNotification(int.Parse(f[1])); break;
	case "resume/1": PushController.onEnableResume(); break;
	case "ios-push/2": PushController.setiOSNotification(int.Parse(f[1])); break;
	// An unknown name or field count stops the loop with exit code 1, and later arguments never
	// run.
	default:
		Console.Error.WriteLine("unknown call: " + arg);
		return 1;
	}
}
return 0;
