// Stand-in for Unity, the host of the scripts in src/: only what they call. The phone's Java side
// is not here: each Java call is written to standard output as <java class>.<method>(<args>).
using System;

namespace UnityEngine {
	public class MonoBehaviour {
	}

	public static class Debug {
		public static void LogWarning(object message){
			Console.Error.WriteLine(message);
		}
	}

	public static class SystemInfo {
		public static string deviceUniqueIdentifier {
			get { return Environment.MachineName; }
		}
	}

	public class AndroidJavaObject {
		readonly string className;

		public AndroidJavaObject(string className, params object[] args){
			this.className = className;
		}

		public void Call(string methodName, params object[] args){
			Console.WriteLine(className + "." + methodName + "(" + string.Join(", ", args) + ")");
		}

		public override string ToString(){
			return className;
		}
	}

	public class AndroidJavaClass : AndroidJavaObject {
		public AndroidJavaClass(string className) : base(className){
		}

		public void CallStatic(string methodName, params object[] args){
			Call(methodName, args);
		}

		public T GetStatic<T>(string fieldName){
			return (T)(object)new AndroidJavaObject(this + "." + fieldName);
		}
	}
}
