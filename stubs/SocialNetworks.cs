// A stand-in for the SocialNetworks share plug-in: no share sheet opens; it prints what would be shared.
using System;

public class SocialNetworks {
	public static void ShareURL (string title, string url) {
		Console.WriteLine ("Shared: " + title + " " + url);
	}
}
