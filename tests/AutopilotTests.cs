/*
 * Runs Program.Main with four hero z positions, redirects the console, and checks the car's
 * printed speed and lane after each frame.
 */
using System;
using System.IO;
using Microsoft.VisualStudio.TestTools.UnitTesting;

[TestClass]
public class AutopilotTests {
	[TestMethod]
	public void EasesSpeedByGapAndTurnsLanesAtEnds () {
		var output = new StringWriter ();
		Console.SetOut (output);
		Program.Main (new[] { "30", "-30", "10", "-10" });
		Assert.AreEqual ("speed 9.5, lane 1\nspeed 9.65, lane 2\nspeed 9.65, lane 3\nspeed 9.65, lane 2\n", output.ToString ());
	}
}
