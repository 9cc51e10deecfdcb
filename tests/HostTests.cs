/*
 * Runs Host.Main end to end: each test feeds a script of actions on standard input, captures
 * standard output and checks the printed state lines and log messages. Static state in Application
 * outlives a run and Main does not reset streamProgress, so a test that sets it clears it again.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// Each test feeds the start actions, as a player would, and reads what it prints.
public class HostTests
{
	static string[] Run(string actions)
	{
		var output = new StringWriter();
		Console.SetIn(new StringReader(actions));
		Console.SetOut(output);
		Host.Main();
		// Output ends with a newline, so the split array ends with an empty string.
		return output.ToString().Split(Environment.NewLine);
	}

	[Fact]
	public void MenuButtons()
	{
		var lines = Run("BotonSelectcar\nBotoninstrucciones\nBotonboard\n");
		Assert.Equal("Interstitial ad loaded", lines[0]);
		Assert.Equal("PanelMenu | panelGameOver | panelinst | PanelGame | panelCoche", lines[3]);
		Assert.Contains("OpenURL https://play.google.com/store/apps/developer?id=Sample+Studio", lines);
		Assert.Contains(lines, l => l.StartsWith("Leaderboard: "));
	}

	[Fact]
	public void ExitSwapsPanelsAndQuits()
	{
		var lines = Run("key Escape\nBotonNo\nBotonExit\nBotonYes\nBotonNo\n");
		var exit = "PanelMenu | panelGameOver | panelExit | panelinst | PanelGame";
		// Expected trace: Escape gives the exit line, BotonNo the menu line, BotonExit the exit
		// line, then BotonYes logs Quit before its own state line; Main then stops, so the last
		// BotonNo is never read and the final empty string is the trailing newline.
		Assert.Equal(new[] { exit, "PanelMenu | panelGameOver | panelMenu | panelinst | PanelGame", exit, "Quit", exit, "" },
			lines.Where(l => l.StartsWith("PanelMenu") || l == "Quit" || l == "").ToArray());
		Assert.Equal(2, lines.Count(l => l == "Interstitial ad shown"));
	}

	[Fact]
	public void LoadingWaitsForTheStream()
	{
		// wait 1 rounds 1 × 10 to 10 frames of 0.1 s each.
		var lines = Run("BotonStart\nwait 1\n");
		Assert.Equal("LoadingScript", lines[4]);
		Assert.StartsWith("circuitodrifting | Laps 3 | Points 0 | Tiempo: 139", lines[6]);
		// A progress of 0.5 replaces the default 1 from GetStreamProgressForLevel, and the run
		// stays on LoadingScript.
		Application.streamProgress["circuitodrifting"] = 0.5f;
		try { Assert.Equal("LoadingScript", Run("BotonStart\nwait 1\n")[5]); }
		finally { Application.streamProgress.Clear(); }
	}

	[Fact]
	public void RaceCountsPointsAndLapsThenReports()
	{
		var lines = Run("BotonStart\nwait 1\ntrigger score\ntrigger Other\ntrigger Meta\ntrigger Meta\ntrigger Meta\nBotonNogo\n");
		Assert.Contains("circuitodrifting | Laps 3 | Points 99 | Tiempo: 139", lines);
		Assert.Contains("circuitodrifting | Laps 1 | Points 99 | Tiempo: 139", lines);
		Assert.Contains("ReportScore 99 to LEADERBOARD_ID_PLACEHOLDER", lines);
		Assert.Contains("PanelGameOver | panelGameOver | panelMenu | panelinst | PanelGame", lines);
		Assert.Equal(new[] { "Interstitial ad shown", "LoadLevel PanelMenu" }, lines.SkipWhile(l => !l.StartsWith("PanelGameOver")).Skip(1).Take(2));

		// wait 139 runs 1390 frames and wait 2 runs 20 more.
		lines = Run("BotonStart\nwait 139\nwait 2\n");
		Assert.Contains("ReportScore 0 to LEADERBOARD_ID_PLACEHOLDER", lines);
		// Each state line begins with the loaded level name, so this keeps only state lines.
		var states = lines.Where(l => Application.levels.Any(l.StartsWith)).ToArray();
		Assert.Equal("circuitodrifting | Laps 3 | Points 0 | Tiempo: 1", states[1]);
		Assert.StartsWith("PanelGameOver", states[2]);
	}

	[Fact]
	public void BigCarLapsCountDownToGameOver()
	{
		var lines = Run("BotonBig\nwait 1\ntrigger Meta\ntrigger Other\ntrigger Meta\ntrigger Meta\nBotonYesgo\n").Where(l => Application.levels.Any(l.StartsWith)).ToArray();
		Assert.Equal(new[] { "Loadin", "cocherojodrifting | Laps 3", "cocherojodrifting | Laps 2", "cocherojodrifting | Laps 2", "cocherojodrifting | Laps 1" }, lines[..5]);
		Assert.StartsWith("PanelGameOver", lines[5]);
		Assert.StartsWith("circuitodrifting", lines[6]);
	}
}
