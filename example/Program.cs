// The host's part, done in Unity by the scene and the engine: the objects that Main looks up, Main
// attached to them, the frames at 60 a second, and taps from standard input.
// Arguments: system language, screen width and height (English 1080 1920 when none are given).
// Input lines: "x y" taps there (y from the bottom); "rotate" swaps the width and height.
using System;
using System.Globalization;
using UnityEngine;

public static class Program
{
	public const float frameTime = 1f / 60;
	public static Main main;

	public static void Main (string[] args)
	{
		SystemLanguage language = args.Length > 0 ? Enum.Parse<SystemLanguage> (args[0], true) : SystemLanguage.English;
		Console.WriteLine (Launch (language, args.Length > 2 ? int.Parse (args[1]) : 1080, args.Length > 2 ? int.Parse (args[2]) : 1920));
		string line;
		while ((line = Console.ReadLine ()) != null)
			if (line.Trim () != "")
				Console.WriteLine (Run (line.Trim ()));
	}

	// Builds the scene, attaches Main as the inspector would, and runs the first frame.
	public static string Launch (SystemLanguage language, int width, int height)
	{
		Engine.Launch ();
		Application.systemLanguage = language;
		Screen.width = width;
		Screen.height = height;

		GameObject ball = new GameObject ("Magic Ball");
		GameObject triangle = new GameObject ("Triangle");
		triangle.transform.parent = ball.transform;
		triangle.transform.position = new Vector3 (0, 0.011f, -0.04584194f);
		triangle.AddComponent<Renderer> ().material = new Material { color = new Color (1, 1, 1, 1) };
		GameObject answer = new GameObject ("Answer");
		answer.transform.parent = triangle.transform;
		answer.AddComponent<TextMesh> ();
		answer.AddComponent<Renderer> ().material = new Material { color = new Color (1, 1, 1, 1) };
		new GameObject ("Main Camera").AddComponent<Camera> ();

		main = new GameObject ("Main").AddComponent<Main> ();
		main.Ball = ball.transform;
		main.vibroIcon = new GUIStyle ();
		Engine.Frame (frameTime);
		return "answer: " + Answer () + " | field of view: " + FieldOfView ();
	}

	// Runs one input line and returns what the screen shows after it.
	public static string Run (string line)
	{
		if (line == "rotate")
		{
			int width = Screen.width;
			Screen.width = Screen.height;
			Screen.height = width;
			Engine.Frame (frameTime);
			return "field of view: " + FieldOfView ();
		}

		string[] point = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		int vibrations = Handheld.vibrations;
		Input.Press (float.Parse (point[0], CultureInfo.InvariantCulture), float.Parse (point[1], CultureInfo.InvariantCulture));
		// Main clears time when a spin is over; a tap on the icon leaves it at 0.
		do
			Engine.Frame (frameTime);
		while (main.time != 0);

		return "answer: " + Answer () + " | count: " + PlayerPrefs.GetInt ("Score")
			+ " | vibration: " + (main.vibro ? "on" : "off") + " | vibrated: " + (Handheld.vibrations > vibrations ? "yes" : "no")
			+ (GUI.lastLabel == null ? "" : " | label: " + GUI.lastLabel);
	}

	static string Answer ()
	{
		return main.TMesh.text.Replace ('\n', ' ');
	}

	static string FieldOfView ()
	{
		return GameObject.Find ("Main Camera").camera.fieldOfView.ToString ("0.0", CultureInfo.InvariantCulture);
	}
}
