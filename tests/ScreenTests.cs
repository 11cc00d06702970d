/*
 * Each test runs the example host as its own process. Folder makes a fresh working directory,
 * optionally seeded with a playerprefs.txt. Run starts example.dll there, writes every command to
 * its standard input and returns all it printed. Shows, Count and Prefs then pick that output and
 * the saved values apart. PlayerPrefs reads and writes its file in the working directory, so
 * passing one folder to two Run calls carries saved values from the first run into the second.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

/// <summary>
/// One test for each job of the game screen (shared/jobs.md), run as a user runs the game: the
/// example host started as a fresh process in a folder of its own, fed commands, its output read.
/// </summary>
public class ScreenTests
{
	/// <summary>
	/// Lands inside the (72, 48, 360, 128) button that the fresh-install test expects; the later
	/// tests use this tap to open the collection.
	/// </summary>
	const string open = "tap 100 100\n";
	const string close = "tap 800 1580\n";

	static string Folder(string prefs = "")
	{
		// CreateTempSubdirectory makes a new, uniquely named directory on each call, so a run
		// starts with no saved values unless prefs seeds them.
		string folder = Directory.CreateTempSubdirectory("giroscope").FullName;
		if (prefs != "")
		{
			// Written verbatim, so several keys must be joined with \n, one key=value per line, as
			// PlayerPrefs parses them.
			File.WriteAllText(Path.Combine(folder, "playerprefs.txt"), prefs);
		}
		return folder;
	}

	static string Run(string folder, string commands)
	{
		ProcessStartInfo start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "example.dll"))
		{
			WorkingDirectory = folder,
			RedirectStandardInput = true,
			RedirectStandardOutput = true,
			StandardOutputEncoding = Encoding.UTF8,
		};
		using Process process = Process.Start(start);
		// Closing standard input makes the host's Console.ReadLine return null, which ends its
		// command loop and lets the process exit. Reading all of the output before WaitForExit
		// keeps a full output pipe from blocking the child.
		process.StandardInput.Write(commands);
		process.StandardInput.Close();
		string output = process.StandardOutput.ReadToEnd();
		process.WaitForExit();
		// An exception thrown in a game script ends the host with a nonzero code, which fails the
		// test here.
		Assert.Equal(0, process.ExitCode);
		return output;
	}

	static string Repeat(string commands, int times)
	{
		return string.Concat(Enumerable.Repeat(commands, times));
	}

	/// <summary>
	/// The output cut where each shown frame begins, at the HUD's ball count: part 0 is what came
	/// before the first show, part k the k-th show and what was printed after it.
	/// </summary>
	static string[] Shows(string output)
	{
		// The lookahead splits in front of each HUD label without consuming it, so every part from
		// 1 on begins with it. For example, output holding two shows gives three parts.
		return Regex.Split(output, "(?=label \"x -?\\d+\" \\(720, 1745, 216, 100\\))");
	}

	static int Count(string text, string line)
	{
		// Escaping makes the parentheses of a rect match literally instead of acting as a regex
		// group.
		return Regex.Matches(text, Regex.Escape(line)).Count;
	}

	static string Prefs(string folder)
	{
		return File.ReadAllText(Path.Combine(folder, "playerprefs.txt"));
	}

	[Fact]
	public void BallStock_IsTheSavedOneOrThreeOnAFreshInstallAndNeverBelowZero()
	{
		// wait 0.1 runs Math.Round(0.1 * 30) = 3 frames before show lists the last of them.
		string fresh = Run(Folder(), "wait 0.1\nshow\n");
		Assert.Contains("label \"x 3\" (720, 1745, 216, 100)", fresh);
		Assert.Contains("button button3 (72, 48, 360, 128)", fresh);
		Assert.Contains("label \"x 5\"", Run(Folder("poketballs=5"), "wait 0.1\nshow\n"));
		Assert.Contains("label \"x 0\"", Run(Folder("poketballs=-2"), "wait 0.1\nshow\n"));
	}

	[Fact]
	public void Radar_PingsFiveSecondsAfterStartWithTheFarHint()
	{
		// 4.9 s is 147 frames and 0.2 s is 6 frames. The ping printed in those 6 frames lands in
		// shows[1], and the hint it brings appears in shows[2].
		string[] shows = Shows(Run(Folder(), "wait 4.9\nshow\nwait 0.2\nshow\n"));
		Assert.Equal("", shows[0]);
		Assert.DoesNotContain("Keep search...", shows[1]);
		Assert.Contains("instantiate radar_effect at (2.11, 6.23, 2.6)\nplay ping\n", shows[1]);
		Assert.Contains("label \"Keep search...\" (72, 274, 540, 384)", shows[2]);
	}

	[Fact]
	public void EmptyStock_PutsTheEncounterOffWhileTheRadarRunsOnAndDropsOneBall()
	{
		// 600 waits of 2 s plus 30 s give about 1230 s of play without a single ball.
		string[] shows = Shows(Run(Folder("poketballs=0"), Repeat("wait 2\nshow\n", 600) + "wait 30\n"));
		string output = string.Concat(shows);
		Assert.DoesNotContain("instantiate dog", output);
		Assert.Equal(1, Count(output, "instantiate pball at"));
		Assert.Contains("label \"Dog somewhere near...\"", output);
		Assert.Contains("label \"Round the corner...\"", output);
		// The pattern matches every label except the HUD count, which starts with x. At most one
		// such label is allowed per shown frame.
		Assert.All(shows, show => Assert.InRange(Regex.Matches(show, "label \"[^x]").Count, 0, 1));
		Assert.Contains("play ping", shows.Last());
	}

	[Fact]
	public void Encounter_WithABallMeetsADogSavesItAndStopsTheRadar()
	{
		string folder = Folder();
		string output = Run(folder, "wait 1200\nshow\n");
		// The host names the dogs dog01 to dog12, and the number saved is one less, e.g. dog07
		// gives cat_find=6.
		Match dog = Regex.Match(output, "instantiate dog(\\d\\d) at \\(0, 0, 0.5\\)");
		Assert.True(dog.Success);
		Assert.Equal(1, Count(output, "instantiate dog"));
		Assert.Contains("cat_find=" + (int.Parse(dog.Groups[1].Value) - 1), Prefs(folder));
		Assert.DoesNotContain("radar_effect", output.Substring(dog.Index));
		Assert.Contains("label \"You met an dog\"", output.Substring(dog.Index));
	}

	[Fact]
	public void Collection_PausesTheGameShowsSavedDogsAsButtonsAndClosesAgain()
	{
		// shows[1] also holds the 30 s waited while the collection is open. No radar in that part
		// means play was paused.
		string[] shows = Shows(Run(Folder("cat_save_03=1"), open + "show\nwait 30\n" + close + "wait 0.1\nshow\nwait 6\n"));
		Assert.Contains("label \"Collection\"", shows[1]);
		Assert.Contains("label \"x 3\" (850, 48, 400, 100)", shows[1]);
		Assert.Contains("button cat03 (745, 192, 270, 270)", shows[1]);
		// 12 dogs minus the one saved, cat_save_03, leave 11 placeholders.
		Assert.Equal(11, Count(shows[1], "texture nocat"));
		Assert.DoesNotContain("instantiate radar_effect", shows[1]);
		Assert.DoesNotContain("Collection", shows[2]);
		Assert.Contains("instantiate radar_effect", shows[2]);
	}

	[Fact]
	public void DogPage_ShowsTheTappedDogAndGoesBackToTheGrid()
	{
		// tap 200 300 hits the cat01 button at (108, 192, 270, 270), tap 540 1400 goes back, and
		// tap 900 1580 closes from the dog page.
		string[] shows = Shows(Run(Folder("cat_save_01=1"), open + "tap 200 300\nwait 0.1\nshow\ntap 540 1400\nwait 0.1\nshow\n"
			+ "tap 200 300\ntap 900 1580\nwait 6\nshow\n" + open + "wait 0.1\nshow\n"));
		Assert.Contains("texture cat01 (270, 240, 540, 540)", shows[1]);
		Assert.Contains("label \"Olden Lapis\"", shows[1]);
		Assert.Contains("label \"Olden Lapis kind and innocent dog", shows[1]);
		Assert.DoesNotContain("ramka", shows[1]);
		Assert.Contains("button cat01 (108, 192, 270, 270)", shows[2]);
		Assert.DoesNotContain("Olden Lapis", shows[2]);
		// Closing the collection from a dog page lets the game go on and opens the grid next time.
		Assert.Contains("label \"Keep search...\"", shows[3]);
		Assert.Contains("button cat01 (108, 192, 270, 270)", shows[4]);
		Assert.DoesNotContain("Olden Lapis", shows[4]);
	}

	[Fact]
	public void Language_SwitchesEveryTextAtOnceAndIsKeptInTheNextRun()
	{
		string folder = Folder();
		// tap 200 1600 switches the language.
		string russian = Run(folder, open + "tap 200 1600\nwait 0.1\nshow\n");
		Assert.Contains("label \"Коллекция\"", russian);
		Assert.Contains("button button6", russian);
		Assert.Contains("language=1", Prefs(folder));
		// The second run reuses the folder, so it starts with language=1 and the tap switches back
		// to 0.
		string[] shows = Shows(Run(folder, "wait 6\nshow\n" + open + "tap 200 1600\nwait 0.1\nshow\n"));
		Assert.Contains("label \"Продолжайте искать...\"", shows[1]);
		Assert.Contains("label \"Keep search...\"", shows[2]);
		Assert.Contains("label \"Collection\"", shows[2]);
		Assert.Contains("language=0", Prefs(folder));
	}

	[Fact]
	public void RatingPrompt_ShowsFromTheThirdOpeningOnAndNeverAgainOnceAnswered()
	{
		// The first two openings never show it; several fresh installs, so that chance cannot hide it.
		Assert.All(Enumerable.Range(0, 20).AsParallel().Select(run => Run(Folder(), Repeat(open + "show\n" + close, 2))),
			output => Assert.DoesNotContain("Did you like it?", output));

		string folder = Folder();
		// Each round adds two parts, so part k belongs to round (k + 1) / 2. A prompt in part 5
		// means round 3. tap 540 800 answers yes.
		string[] shows = Shows(Run(folder, Repeat(open + "show\ntap 540 800\nwait 0.1\nshow\n" + close, 80)));
		int prompt = Array.FindIndex(shows, show => show.Contains("label \"Did you like it? Rate this game on Google Play\""));
		Assert.Equal(1, shows.Count(show => show.Contains("Did you like it?")));
		Assert.Equal(1, Count(string.Concat(shows), "open URL market://details?id=com.example.app"));
		Assert.Contains("rate_newgame=" + (prompt + 1) / 2 + "\n", Prefs(folder));
		Assert.Contains("rate_gp=1", Prefs(folder));

		folder = Folder("language=1");
		// tap 540 1130 declines, so no URL is opened yet rate_gp is still saved.
		string russian = Run(folder, Repeat(open + "show\ntap 540 1130\nwait 0.1\nshow\n" + close, 80));
		Assert.Equal(1, Count(russian, "label \"Вам понравилось? Оцените игру в Google Play\""));
		Assert.DoesNotContain("open URL", russian);
		Assert.Contains("rate_gp=1", Prefs(folder));

		// Closing the collection while the prompt is open lets the game go on: a ping comes within 25 s.
		shows = Shows(Run(Folder("poketballs=0\nrate_newgame=2"), Repeat(open + "show\n" + close + "wait 25\n", 40)));
		Assert.Contains("instantiate radar_effect", shows[Array.FindIndex(shows, show => show.Contains("Did you like it?"))]);
	}
}
