// Stand-in for the hoMove path-follower asset: prints each Pause and Resume call.
using System;

public class hoMove : UnityEngine.MonoBehaviour {
	public void Pause() => Console.WriteLine("hoMove paused");
	public void Resume() => Console.WriteLine("hoMove resumed");
}
