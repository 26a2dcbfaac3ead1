/*
 * Runs Program.Main with a scene name and button names, catches what it prints, and checks the
 * lines the stubs write: PunchScale, LoadLevel, OpenURL and Quit. Output and Run do the catching;
 * each test then matches the text with Contains, Equal or EndsWith.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class: the scripts keep static state (Onmouse.score, PlayerPrefs), so xunit runs these in turn.
public class Tests {
	const string Store = "https://play.google.com/store/apps/details?id=com.example.slots";

	static string Output(Action action)
	{
		// A fresh writer for each call, so the returned text holds only what this action printed.
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		action();
		return output.ToString();
	}

	static string Run(params string[] args)
	{
		return Output(() => Program.Main(args));
	}

	[Fact]
	public void CameraIsPortraitOnlyInPlay4Real()
	{
		Assert.Contains("Portrait, aspect 0.5625", Run("Play 4 Real"));
		Assert.Contains("Landscape, aspect 1.7777778", Run("Easy"));
	}

	[Fact]
	public void MenuPunchLoopsOnceAndOnlyInMenu()
	{
		// The iTween stub sorts the pairs ordinally, so the capital LoopType comes before the
		// lowercase keys.
		string loop = "PunchScale Rate LoopType=loop delay=1 easeType=easeInOutBack time=1 x=0.08 y=0.08\n";
		Assert.Contains(loop, Run("Menu", "Rate"));
		Assert.DoesNotContain("loop", Run("Easy", "Rate"));

		GameObject button = new GameObject("Rate");
		button.AddComponent<Onmouse>();
		Application.loadedLevelName = "Menu";
		// Update runs twice on the same button in Menu, yet the loop line must show up only once.
		Assert.Equal(loop, Output(() => { button.SendMessage("Update"); button.SendMessage("Update"); }));
	}

	[Fact]
	public void SceneButtonsPunchThenLoadTheirScene()
	{
		// Each click prints its punch before its load; Play loads Main Menu, and both Play 4 Real
		// and RealCasino load Play 4 Real.
		Assert.Equal("Scene Easy: Landscape, aspect 1.7777778\n"
			+ "PunchScale Play x=0.15 y=0.15\nLoadLevel Main Menu\n"
			+ "PunchScale Play 4 Real x=0.15 y=0.15\nLoadLevel Play 4 Real\n"
			+ "PunchScale RealCasino x=0.15 y=0.15\nLoadLevel Play 4 Real\n"
			+ "PunchScale Menu x=0.15 y=0.15\nLoadLevel Menu\n",
			Run("Easy", "Play", "Play 4 Real", "RealCasino", "Menu"));
	}

	[Fact]
	public void BannersOpenTheirPartners()
	{
		string output = Run("Easy", "bannerleft", "bannerright");
		Assert.Contains("OpenURL http://ads.partner-one.example/redirect.aspx?pid=PARTNER_ID&bid=BANNER_ID&lpid=PAGE_ID\n", output);
		Assert.Contains("OpenURL http://play.partner-two.example/redirect.aspx?pid=PARTNER_ID&bid=BANNER_ID\n", output);
	}

	[Fact]
	public void FacebookSharesScoreInEasyAndHighScoreInMenu1Only()
	{
		string feed = "OpenURL https://www.facebook.com/dialog/feed?_path=feed&app_id=YOUR_FACEBOOK_APP_ID&link=" + Store
			+ "&picture=http://images.example/slots.png&name=1x%20bet%20slots&caption=%20&description=Hey%20";
		// score=120 sets Onmouse.score before the click, so in Easy the message carries 120; in
		// Menu1 it carries the saved high, and in Main Menu nothing opens.
		Assert.Contains(feed + "i%20have%20scored%20120%20in%20", Run("Easy", "score=120", "Facebook"));
		Assert.Contains(feed + "My%20HighScore%20is%2075%20in%20", Run("Menu1", "high=75", "Facebook"));
		Assert.DoesNotContain("OpenURL", Run("Main Menu", "Facebook"));
	}

	[Fact]
	public void TwitterSharesScoreInEasyAndHighScoreInMenu1Only()
	{
		string tweet = "OpenURL https://twitter.com/intent/tweet?text=Hey%20";
		string end = "%20in%201x%20bet%20slots";
		Assert.Contains(tweet + "i%20have%20scored%20120" + end + "!%20.%20Click%20here%20to%20play%20it.&url=" + Store + "\n",
			Run("Easy", "score=120", "Twitter"));
		Assert.Contains(tweet + "My%20HighScore%20is%2075" + end + ".%20Click%20here%20to%20play%20it.&url=" + Store + "\n",
			Run("Menu1", "high=75", "Twitter"));
		Assert.DoesNotContain("OpenURL", Run("Main Menu", "Twitter"));
	}

	[Fact]
	public void RateOpensTheStoreAndExitQuits()
	{
		// EndsWith, since Rate's OpenURL must be the last line before Exit's punch and Quit.
		Assert.EndsWith("OpenURL " + Store + "\nPunchScale Exit x=0.15 y=0.15\nQuit\n", Run("Easy", "Rate", "Exit"));
	}
}
