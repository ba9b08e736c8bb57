// One test for each job of JOBS.md, then the rules they rest on, all run through the example's
// scene and frame loop. Each test has a PlayerPrefs file of its own, so each launch starts as the first.
using System;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// xUnit builds a new instance for each test, so the constructor and Dispose bracket every test
/// with a PlayerPrefs file of its own.
/// </summary>
public class JobTests : IDisposable
{
	public JobTests ()
	{
		// The file doesn't exist yet, so HasKey is false and GetInt returns 0 until something
		// calls SetInt.
		PlayerPrefs.path = Path.Combine (Path.GetTempPath (), Guid.NewGuid () + ".txt");
	}

	public void Dispose ()
	{
		File.Delete (PlayerPrefs.path);
	}

	[Fact]
	public void LaunchSeedsTheCountAndFitsTheScreen ()
	{
		Assert.Equal ("answer: Нажми на меня | field of view: 39.0", Program.Launch (SystemLanguage.Russian, 1920, 1080));
		Assert.Equal (20, PlayerPrefs.GetInt ("Score"));
		Assert.Equal (120, Program.main.vibroIcon.fixedWidth);
		Assert.Equal (85, Program.main.vibroIcon.fixedHeight);
	}

	[Fact]
	public void SpinTiltsTheBallAndChangesTheAnswerOnce ()
	{
		Program.Launch (SystemLanguage.English, 1080, 1920);
		Main main = Program.main;
		int vibrations = Handheld.vibrations;
		// Engine.Frame clears the press at the end of the frame, so only the first frame sees this
		// tap.
		Input.Press (540, 960);
		float tilt = 0;
		int changes = 0, frames = 0;
		string text = main.TMesh.text;
		do
		{
			Engine.Frame (Program.frameTime);
			Vector3 rotation = main.Ball.rotation;
			// Tilt is the length of the x and z Euler angles, kept at its largest over the spin.
			tilt = Math.Max (tilt, (float)Math.Sqrt (rotation.x * rotation.x + rotation.z * rotation.z));
			if (main.TMesh.text != text)
				changes++;
			text = main.TMesh.text;
		}
		while (main.time != 0 && ++frames < 120);

		// Over in about 1.1 s, level again, with one new answer. The tilt of 40 degrees turns back
		// within its last frame.
		Assert.InRange (frames, 62, 70);
		Assert.InRange (tilt, 38.5f, 40);
		Assert.Equal (1, changes);
		Assert.Equal (new Vector3 (0, 0, 0), main.Ball.rotation);
		Assert.Equal (new Vector3 (0, 0.011f, -0.04584194f), main.Triangle.position);
		Assert.Equal (1, main.Triangle.renderer.material.color.a);
		// The launch seeds the count at 20, and one spin takes it to 19.
		Assert.Equal (19, PlayerPrefs.GetInt ("Score"));
		Assert.Equal (vibrations + 1, Handheld.vibrations);
	}

	[Fact]
	public void IconTapTogglesVibrationWithoutASpin ()
	{
		Program.Launch (SystemLanguage.English, 1920, 1080);
		// The icon is 120 x 85 from 20 px off the top-left corner; y counts from the bottom.
		Assert.Equal ("answer: Press me | count: 20 | vibration: off | vibrated: no", Program.Run ("30 1050"));
		Assert.Equal (0.5f, GUILayout.lastButtonColor.a);
		// A tap at (30, 30) is far below the icon, so it spins and lowers the count.
		Assert.EndsWith ("count: 19 | vibration: off | vibrated: no", Program.Run ("30 30"));
		// With a height of 1080 the icon spans y 975 to 1060 (1080 − 20 − 85), and x 20 to 140, so
		// this tap hits its far corner.
		Assert.EndsWith ("vibration: on | vibrated: no", Program.Run ("140 975"));
		Assert.Equal (1, GUILayout.lastButtonColor.a);
	}

	[Fact]
	public void LabelShowsOnlyWhileTheCountIsZero ()
	{
		// The key now exists before the launch, so the count isn't seeded with 20.
		PlayerPrefs.SetInt ("Score", 1);
		Program.Launch (SystemLanguage.English, 1080, 1920);
		Assert.EndsWith ("count: 0 | vibration: on | vibrated: yes | label: Hello World!", Program.Run ("540 960"));
		Assert.True (Program.main.adv);
		// Engine.Frame clears GUI.lastLabel on each frame, so the label is gone once the count
		// passes zero.
		Assert.EndsWith ("count: -1 | vibration: on | vibrated: yes", Program.Run ("540 960"));
	}

	[Fact]
	public void TurningThePhoneRecomputesTheFieldOfView ()
	{
		Assert.Equal ("answer: Press me | field of view: 69.3", Program.Launch (SystemLanguage.English, 1080, 1920));
		Assert.Equal ("field of view: 39.0", Program.Run ("rotate"));
		Assert.Equal ("field of view: 69.3", Program.Run ("rotate"));
	}

	[Fact]
	public void TapDuringASpinIsIgnored ()
	{
		Program.Launch (SystemLanguage.English, 1080, 1920);
		int vibrations = Handheld.vibrations;
		Input.Press (540, 960);
		Engine.Frame (Program.frameTime);
		// The second tap comes while the first spin still runs; the single drop and single
		// vibration show it was ignored.
		Input.Press (540, 960);
		Engine.Frame (Program.frameTime);
		Assert.Equal (19, PlayerPrefs.GetInt ("Score"));
		Assert.Equal (vibrations + 1, Handheld.vibrations);
	}

	[Fact]
	public void CountIsSeededOnlyOnTheFirstLaunch ()
	{
		Program.Launch (SystemLanguage.English, 1080, 1920);
		PlayerPrefs.SetInt ("Score", 7);
		Program.Launch (SystemLanguage.English, 1080, 1920);
		Assert.Equal (7, PlayerPrefs.GetInt ("Score"));
	}

	[Fact]
	public void PortraitScalesTheFieldOfViewAndSizesTheIconFromTheHeight ()
	{
		Assert.Equal ("answer: Натисни на мене | field of view: 69.3", Program.Launch (SystemLanguage.Ukrainian, 1080, 1920));
		Assert.Equal (120, Program.main.vibroIcon.fixedWidth);
		Assert.Equal (85, Program.main.vibroIcon.fixedHeight);
	}

	[Fact]
	public void GermanAndUkrainianSetTheFontSize ()
	{
		Program.Launch (SystemLanguage.German, 1080, 1920);
		Program.Run ("540 960");
		Assert.InRange (Program.main.TMesh.fontSize, 155, 170);
		Program.Launch (SystemLanguage.Ukrainian, 1080, 1920);
		Program.Run ("540 960");
		// The answer is drawn at random, so the expected size follows the text shown.
		Assert.Equal (Program.main.TMesh.text == "Моя відповідь — «ні»" ? 165 : 170, Program.main.TMesh.fontSize);
		// Other languages leave the size as it was.
		Program.Launch (SystemLanguage.English, 1080, 1920);
		Program.Run ("540 960");
		// 0 is the field's default, so English never sets the size.
		Assert.Equal (0, Program.main.TMesh.fontSize);
	}
}
