/*
 * A Unity behaviour for a tappable answer ball: each tap outside the vibration toggle spends one
 * stored "Score" point, can vibrate the device, spins the ball, and hides the triangle and its
 * text. It then shows a random answer in the system language and fades both back in. Update starts
 * each tap and polls the triangle's alpha to find when the hide has finished, while HOTween
 * callbacks chain the ball's return spin and end the cycle. The fields animated, state and time
 * carry that cycle between frames. The enums describe ad size, placement and targeting options.
 */
using UnityEngine;
using System;
using System.Security;
using Holoville.HOTween;
using Holoville.HOTween.Core;

public enum AdSize
{
	BANNER,
	IAB_MRECT,
	IAB_BANNER,
	IAB_LEADERBOARD,
	SMART_BANNER
}

public enum AdMockupStyle
{
	DARK,
	LIGHT
}

public enum AdGender
{
	UNKNOWN,
	MALE,
	FEMALE
}

/// <summary>
/// The explicit numbers fix each member's value, so reordering the members keeps the stored
/// integers the same.
/// </summary>
public enum AdHorizontalPosition
{
	CENTER_HORIZONTAL = 0,
	LEFT = 1,
	RIGHT = 2
}

public enum AdVerticalPosition
{
	CENTER_VERTICAL = 0,
	TOP = 1,
	BOTTOM = 2
}

public enum AdOrientation
{
	HORIZONTAL,
	VERTICAL
}

public enum AdMonth
{
	JANUARY,
	FEBRUARY,
	MARCH,
	APRIL,
	MAY,
	JUNE,
	JULY,
	AUGUST,
	SEPTEMBER,
	OCTOBER,
	NOVEMBER,
	DECEMBER
}


public class Main : MonoBehaviour 
{
	/// <summary>
	/// True from the tap that starts a cycle until Complete runs; while it is set, further taps
	/// start nothing.
	/// </summary>
	bool animated;
	/// <summary>
	/// Holds Time.time at the tap that started the cycle, and 0 while idle; Update's delay checks
	/// compare against it.
	/// </summary>
	public float time;
	public Transform Ball;
	public Transform Triangle;
	public Transform Text;
	/// <summary>
	/// The last answer index drawn by ChangeText, from 1 to 20.
	/// </summary>
	public int    Rand;
	/// <summary>
	/// Cached screen size, compared each frame in Update to spot a resize or rotation.
	/// </summary>
	public int    height;
	public int    width;
	public bool   state;
	public TextMesh TMesh;
	public bool   vibro = true; 
	public Texture     menuTexture;
	public GUIStyle    vibroIcon;
	public float	   fieldOfView; 
	public Font        font;
	public bool        adv;
	/// <summary>
	/// Scratch colour for the fade tweens: it copies the triangle's current colour and changes only
	/// alpha, so the RGB stays as it is.
	/// </summary>
	Color colorTo;

	void Start () 
	{
		adv = false;
		// The counter starts at 20 on first launch only; later launches keep the saved value,
		// which each answer lowers by one.
		if (!PlayerPrefs.HasKey ("Score"))
			PlayerPrefs.SetInt ("Score", 20);

		Triangle = GameObject.Find ("Magic Ball/Triangle").transform;
		Text = GameObject.Find ("Magic Ball/Triangle/Answer").transform;
		TMesh = GameObject.Find ("Magic Ball/Triangle/Answer").GetComponent<TextMesh>();
		// These objects are looked up by scene path, so renaming or moving them in the hierarchy
		// breaks Start.
		colorTo = Triangle.renderer.material.color;
		time = 0;

		// The prompt has Ukrainian and Russian variants; every other system language, including
		// the others ChangeText handles, gets the English prompt.
		if (Application.systemLanguage.ToString ().Equals ("Ukrainian"))
			TMesh.text = "Натисни на мене";
		else if (Application.systemLanguage.ToString ().Equals ("Russian"))
			TMesh.text = "Нажми на меня";
		else 
			TMesh.text = "Press me";

		width = Screen.width;
		height = Screen.height;

		// Landscape keeps a 39 degree field of view. Portrait or square scales it by height/width
		// so the ball fits the narrower width, e.g. 1080x1920 gives 1920/1080*39 ≈ 69.3.
		if (width > height)
			fieldOfView = 39;
		else
			fieldOfView = (float)height / width * 39;

		GameObject.Find ("Main Camera").camera.fieldOfView = fieldOfView;
		// The toggle icon is sized from the longer screen side: on 1920x1080, width =
		// round(1920/16) = 120 and height = round(120/1.4137931) = 85. Update's hit test uses
		// these fixed sizes.
		if (width > height) 
		{
			vibroIcon.fixedWidth = Mathf.Round (Screen.width / 16f);
			vibroIcon.fixedHeight = Mathf.Round (vibroIcon.fixedWidth / 1.4137931f);
		} 
		else 
		{
			vibroIcon.fixedWidth = Mathf.Round (Screen.height / 16f);
			vibroIcon.fixedHeight = Mathf.Round (vibroIcon.fixedWidth / 1.4137931f);
		}
	}

	void OnGUI()
	{
		// A new style is built on every OnGUI call, so the label always uses the assigned font.
		GUIStyle label = new GUIStyle ();
		label.font = font;
		// The label appears only while the saved counter is exactly 0 and no answer is animating;
		// the same check sets adv.
		if (PlayerPrefs.GetInt ("Score") == 0 && !animated)
		{
			adv = true;
			GUI.Label (new Rect (10, 10, 100, 30), "Hello World!", label);
		}

		// A half-transparent tint marks vibration as off; full alpha marks it on.
		if (!vibro)
			GUI.backgroundColor = new Color(255, 255, 255, 0.5f);		      
		else
			GUI.backgroundColor = new Color(255, 255, 255, 1);
		
		GUILayout.Button (string.Empty, vibroIcon);
	}
	
	// Update is called once per frame
	void Update () 
	{
		// The field of view is recomputed only when the size changes, using the same rule as
		// Start.
		if (Screen.height != height || Screen.width != width) 
		{
			width = Screen.width;
			height = Screen.height;
			
			if (width > height)
				fieldOfView = 39;
			else
				fieldOfView = (float)height / width * 39;
			
			GameObject.Find ("Main Camera").camera.fieldOfView = fieldOfView;
		}

		if (Input.GetMouseButtonDown (0) || (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began))
		{
			// Mouse y counts up from the bottom, so Screen.height - y turns it into top-down GUI
			// coordinates. The box tested starts 20 pixels from the top-left and has the icon's
			// fixed size.
			if (Input.mousePosition.x >= 20 && Input.mousePosition.x <= 20 + vibroIcon.fixedWidth
				&& Screen.height - Input.mousePosition.y >= 20 && Screen.height - Input.mousePosition.y <= 20 + vibroIcon.fixedHeight)
			{
				// A tap inside the box only flips vibration, even during an animation, and never
				// starts an answer.
				if (vibro)
					vibro = false;
				else
					vibro = true;
			}
			else
			{
			// Taps during a running cycle are ignored; the counter is lowered only when a cycle
			// actually starts, and nothing here stops it going below zero.
			if (!animated) 
			{
				PlayerPrefs.SetInt ("Score", PlayerPrefs.GetInt ("Score") - 1);

				if (vibro == true) 
					Handheld.Vibrate (); 
				
				animated = true;
				// state is set true together with animated, which selects Update's 0.7 s reveal
				// branch.
				state = true;
				time = Time.time;
				// The int overload of Random.Range gives a whole number from -40 to 39. b is set
				// so that a² + b² = 1600, e.g. a = 24 gives b = sqrt(1600-576) = 32. The x and z
				// rotation angles (b, a) therefore always lie on a circle of radius 40, with b's
				// sign picked at random.
				float a = UnityEngine.Random.Range(-40, 40);
				float b = Mathf.Sqrt(1600 - Mathf.Pow(a, 2));
				if (UnityEngine.Random.value >= 0.5)
					b *= -1;

				// The ball tilts over 0.4 s, then RotateAround brings it back, so the spin lasts
				// 0.9 s in all.
				HOTween.To (Ball, 0.4f, new TweenParms().Prop("rotation", new Vector3 (b, 0, a)).OnComplete(RotateAround));

				// Only alpha goes to 0, so the triangle keeps its colour when it fades back in.
				colorTo = Triangle.renderer.material.color;
				colorTo.a = 0f;
				
				// Update waits for this 0.35 s fade to reach alpha 0 exactly before it reveals the
				// answer.
				HOTween.To (Triangle.renderer.material, 0.35f, new TweenParms ().Prop ("color", colorTo));
				
				
				// двигаем трехгранку
				HOTween.To (Triangle, 0.2f, new TweenParms ().Prop ("position", new Vector3 (0, -0.011f, 0), true));
				
				// The text fades out in 0.2 s, ahead of the triangle's 0.35 s fade.
				HOTween.To (Text.renderer.material, 0.2f, new TweenParms ().Prop ("color", new Color (255, 255, 255, 0)));
				}
			}
		}
		
		// Each frame while animating, the code checks the triangle's alpha and the time since the
		// tap to know when the hide has finished.
		if (animated) 
		{
			if (Triangle.renderer.material.color.a == 0) 
			{
				// подождали и возвращаем в положение
				if (Time.time - time >= 0.8 && time != 0 && !state)
				{
					colorTo = Triangle.renderer.material.color;
					colorTo.a = 1f;
					HOTween.To (Triangle.renderer.material, 0.4f, new TweenParms ().Prop ("color", colorTo).OnComplete(Complete));
					HOTween.To (Triangle, 0.4f, new TweenParms ().Prop ("position", new Vector3 (0, 0.011f, 0), true));
					HOTween.To (Text.renderer.material, 0.4f, new TweenParms ().Prop ("color", new Color (255, 255, 255, 1)));
				}

				// тригранка встала, поменяли текст
				if (Time.time - time >= 0.7 && time != 0 && state)
				{
					// The triangle is snapped back to a fixed position before the relative +0.011
					// raise. This lets each cycle start from the same place rather than building
					// up offsets.
					Triangle.position = new Vector3(0, 0, -0.04584194f);

					colorTo = Triangle.renderer.material.color;
					colorTo.a = 1f;
					// The Complete callback on this fade-in ends the cycle. The text tween uses
					// the same 0.4 s, so both finish together.
					HOTween.To (Triangle.renderer.material, 0.4f, new TweenParms ().Prop ("color", colorTo).OnComplete(Complete));
					HOTween.To (Triangle, 0.4f, new TweenParms ().Prop ("position", new Vector3 (0, 0.011f, 0), true));
					
					HOTween.To (Text.renderer.material, 0.4f, new TweenParms ().Prop ("color", new Color (255, 255, 255, 1)));
					// The new answer is set while the text is still transparent, so it appears
					// only as it fades in.
					ChangeText ();
				}
			}
		}
	}

	/// <summary>
	/// Called when the triangle's fade-in finishes. Clearing animated lets the next tap start a
	/// cycle. Resetting time to 0 keeps Update's time != 0 checks off until the next tap.
	/// </summary>
	void Complete()
	{

		animated = false;
		state = true;
		time = 0;
	}
	
	/// <summary>
	/// Called when the ball's tilt tween finishes; it returns the rotation to zero over 0.5 s.
	/// </summary>
	void RotateAround()
	{
		HOTween.To (Ball, 0.5f, new TweenParms().Prop ("rotation", new Vector3 (0, 0, 0)));
	}

	void ChangeText()
	{
		// The int overload excludes the upper bound, so Rand runs from 1 to 20 and always matches
		// one branch.
		Rand = UnityEngine.Random.Range (1, 21);
		
		if (Application.systemLanguage.ToString () == "Ukrainian")
		{
			// Ukrainian resets the size to 170 each time, so the smaller size used for answer 17
			// does not carry over to the next answer.
			TMesh.fontSize = 170;
			
			if (Rand == 1)
				TMesh.text = "Безперечно";
			else if (Rand == 2)
				TMesh.text = "Так і буде";
			else if (Rand == 3)
				TMesh.text = "Жодних сумнівів";
			else if (Rand == 4)
				TMesh.text = "Звичайно, так";
			else if (Rand == 5)
				TMesh.text = "Можеш бути\nвпевненим у\nцьому";
			else if (Rand == 6)
				TMesh.text = "Мені здається,\nщо так";
			else if (Rand == 7)
				TMesh.text = "Імовірніше\nза все";
			else if (Rand == 8)
				TMesh.text = "Гарні перспективи";
			else if (Rand == 9)
				TMesh.text = "Знаки кажуть,\nщо так";
			else if (Rand == 10)
				TMesh.text = "Так";
			else if (Rand == 11)
				TMesh.text = "Поки що невідомо,\nспробуй знову";
			else if (Rand == 12)
				TMesh.text = "Запитай пізніше";
			else if (Rand == 13)
				TMesh.text = "Краще не\nрозповідати";
			else if (Rand == 14)
				TMesh.text = "Зараз неможливо\nпередбачити";
			else if (Rand == 15)
				TMesh.text = "Сконцентруйся і\nзапитай знову";
			else if (Rand == 16)
				TMesh.text = "Навіть і не думай";
			else if (Rand == 17)
			{
				TMesh.fontSize = 165;
				TMesh.text = "Моя відповідь — «ні»";
			}
			else if (Rand == 18)
				TMesh.text = "Згідно з моїми\nданими — «ні»";
			else if (Rand == 19)
				TMesh.text = "Перспективи не\nдуже гарні";
			else if (Rand == 20)
				TMesh.text = "Досить сумнівно";
		}
		else if (Application.systemLanguage.ToString () == "Russian")
		{
			// This branch, like the Italian, Turkish, Dutch, French, Spanish and English ones,
			// never sets fontSize. The text keeps whatever size the TextMesh last had, including a
			// Ukrainian or German size if one was set earlier.
			if (Rand == 1)
				TMesh.text = "Бесспорно";
			else if (Rand == 2)
				TMesh.text = "Предрешено";
			else if (Rand == 3)
				TMesh.text = "Никаких\nсомнений";
			else if (Rand == 4)
				TMesh.text = "Определённо да";
			else if (Rand == 5)
				TMesh.text = "Можешь быть\nуверен в\nэтом";
			else if (Rand == 6)
				TMesh.text = "Мне кажется —\n«да»";
			else if (Rand == 7)
				TMesh.text = "Вероятнее всего";
			else if (Rand == 8)
				TMesh.text = "Хорошие\nперспективы";
			else if (Rand == 9)
				TMesh.text = "Знаки говорят —\n«да»";
			else if (Rand == 10)
				TMesh.text = "Да";
			else if (Rand == 11)
				TMesh.text = "Пока не ясно,\nпопробуй\nснова";
			else if (Rand == 12)
				TMesh.text = "Спроси позже";
			else if (Rand == 13)
				TMesh.text = "Лучше не\nрассказывать";
			else if (Rand == 14)
				TMesh.text = "Сейчас нельзя\nпредсказать";
			else if (Rand == 15)
				TMesh.text = "Сконцентрируйся и\nспроси опять";
			else if (Rand == 16)
				TMesh.text = "Даже не думай";
			else if (Rand == 17)
				TMesh.text = "Мой ответ —\n«нет»";
			else if (Rand == 18)
				TMesh.text = "По моим\nданным —\n«нет»";
			else if (Rand == 19)
				TMesh.text = "Перспективы не\nочень хорошие";
			else if (Rand == 20)
				TMesh.text = "Весьма\nсомнительно";
		}
		else if (Application.systemLanguage.ToString () == "Italian")
		{
			if (Rand == 1)
				TMesh.text = "È certo";
			else if (Rand == 2)
				TMesh.text = "È decisamente\ncosì";
			else if (Rand == 3)
				TMesh.text = "Senza alcun\ndubbio";
			else if (Rand == 4)
				TMesh.text = "Sì, senza dubbio";
			else if (Rand == 5)
				TMesh.text = "Ci puoi contare";
			else if (Rand == 6)
				TMesh.text = "Per quanto posso\nvedere, sì";
			else if (Rand == 7)
				TMesh.text = "Molto\nprobabilmente";
			else if (Rand == 8)
				TMesh.text = "Le prospettive\nsono buone";
			else if (Rand == 9)
				TMesh.text = "I segni indicano\ndi sì";
			else if (Rand == 10)
				TMesh.text = "Sì";
			else if (Rand == 11)
				TMesh.text = "È difficile rispondere,\nprova di nuovo";
			else if (Rand == 12)
				TMesh.text = "Rifai la domanda\npiù tardi";
			else if (Rand == 13)
				TMesh.text = "Meglio non\nrisponderti\nadesso";
			else if (Rand == 14)
				TMesh.text = "Non posso\npredirlo ora";
			else if (Rand == 15)
				TMesh.text = "Concentrati e rifai\nla domanda";
			else if (Rand == 16)
				TMesh.text = "Non ci contare";
			else if (Rand == 17)
				TMesh.text = "La mia risposta\nè no";
			else if (Rand == 18)
				TMesh.text = "Le mie fonti\ndicono di no";
			else if (Rand == 19)
				TMesh.text = "Le prospettive non\nsono buone";
			else if (Rand == 20)
				TMesh.text = "Molto incerto";
		}
		else if (Application.systemLanguage.ToString () == "Turkish")
		{
			if (Rand == 1)
				TMesh.text = "Kesinlikle";
			else if (Rand == 2)
				TMesh.text = "Kesinlikle öyle";
			else if (Rand == 3)
				TMesh.text = "Kuşkusuz";
			else if (Rand == 4)
				TMesh.text = "Evet - elbette";
			else if (Rand == 5)
				TMesh.text = "Bana güvenebilirsin";
			else if (Rand == 6)
				TMesh.text = "Gördüğüm kadarıyla,\nevet";
			else if (Rand == 7)
				TMesh.text = "Çoğunlukla";
			else if (Rand == 8)
				TMesh.text = "Dışarıdan iyi\ngörünüyor";
			else if (Rand == 9)
				TMesh.text = "Evet";
			else if (Rand == 10)
				TMesh.text = "Belirtiler olduğu\nyönünde";
			else if (Rand == 11)
				TMesh.text = "Biraz belirsiz,\ntekrar dene";
			else if (Rand == 12)
				TMesh.text = "Sonra tekrar dene";
			else if (Rand == 13)
				TMesh.text = "Şimdi söylemesem\ndaha iyi";
			else if (Rand == 14)
				TMesh.text = "Şimdi kehanette\nbulunamam";
			else if (Rand == 15)
				TMesh.text = "Konsantre ol ve\ntekrar sor";
			else if (Rand == 16)
				TMesh.text = "Bana öyle bakma";
			else if (Rand == 17)
				TMesh.text = "Yanıtım hayır";
			else if (Rand == 18)
				TMesh.text = "Kaynaklarım hayır\ndiyor";
			else if (Rand == 19)
				TMesh.text = "Pek iyi görünmüyor";
			else if (Rand == 20)
				TMesh.text = "Çok şüpheli";
		}

		else if (Application.systemLanguage.ToString () == "German")
		{
			// German uses 170 by default and drops to 155–167 for some longer answers.
			TMesh.fontSize = 170;
			if (Rand == 1)
				TMesh.text = "Es ist sicher";
			else if (Rand == 2)
			{
				TMesh.fontSize = 162;
				TMesh.text = "Es ist entschieden so";
			}
			else if (Rand == 3)
				TMesh.text = "Ohne einen Zweifel";
			else if (Rand == 4)
				TMesh.text = "Definitiv ja";
			else if (Rand == 5)
				TMesh.text = "Darauf kannst du\ndich verlassen";
			else if (Rand == 6)
				TMesh.text = "Wie ich es sehe ja";
			else if (Rand == 7)
			{
				TMesh.fontSize = 155;
				TMesh.text = "Höchstwahrscheinlich";
			}
			else if (Rand == 8)
				TMesh.text = "Gute Aussichten";
			else if (Rand == 9)
				TMesh.text = "Zeichen deuten\nauf ja";
			else if (Rand == 10)
				TMesh.text = "Ja";
			else if (Rand == 11)
				TMesh.text = "Antwort unklar,\nversuchs\nnochmal";
			else if (Rand == 12)
			{
				TMesh.fontSize = 167;
				TMesh.text = "Frag später nochmal";
			}
			else if (Rand == 13)
				TMesh.text = "Ich sags dir jetzt\nlieber nicht";
			else if (Rand == 14)
				TMesh.text = "Kann es jetzt nicht\nvorhersagen";
			else if (Rand == 15)
			{
				TMesh.fontSize = 162;
				TMesh.text = "Konzentriere dich und\nfrag nochmal";
			}
			else if (Rand == 16)
				TMesh.text = "Zähl nicht drauf";
			else if (Rand == 17)
				TMesh.text = "Meine Antwort\nist nein";
			else if (Rand == 18)
				TMesh.text = "Meine Quellen\nsagen nein";
			else if (Rand == 19)
				TMesh.text = "Nicht so gute\nAussichten";
			else if (Rand == 20)
				TMesh.text = "Sehr zweifelhaft";
		}

		else if (Application.systemLanguage.ToString () == "Dutch")
		{
			if (Rand == 1)
				TMesh.text = "Het is zeker";
			else if (Rand == 2)
				TMesh.text = "Het is beslist zo";
			else if (Rand == 3)
				TMesh.text = "Zonder twijfel";
			else if (Rand == 4)
				TMesh.text = "Zeer zeker";
			else if (Rand == 5)
				TMesh.text = "Je kunt erop\nvertrouwen";
			else if (Rand == 6)
				TMesh.text = "Volgens mij wel";
			else if (Rand == 7)
				TMesh.text = "Zeer waarschijnlijk";
			else if (Rand == 8)
				TMesh.text = "Goed vooruitzicht";
			else if (Rand == 9)
				TMesh.text = "Tekenen wijzen op ja";
			else if (Rand == 10)
				TMesh.text = "Ja";
			else if (Rand == 11)
				TMesh.text = "Reactie is wazig,\nprobeer opnieuw";
			else if (Rand == 12)
				TMesh.text = "Vraag later opnieuw";
			else if (Rand == 13)
				TMesh.text = "Beter je nu niet\nte zeggen";
			else if (Rand == 14)
				TMesh.text = "Niet nu te\nvoorspellen";
			else if (Rand == 15)
				TMesh.text = "Concentreer en\nvraag opnieuw";
			else if (Rand == 16)
				TMesh.text = "Reken er niet op";
			else if (Rand == 17)
				TMesh.text = "Mijn antwoord is nee";
			else if (Rand == 18)
				TMesh.text = "Mijn bronnen zeggen\nnee";
			else if (Rand == 19)
				TMesh.text = "Vooruitzicht is niet\nzo goed";
			else if (Rand == 20)
				TMesh.text = "Zeer twijfelachtig";
		}

		else if (Application.systemLanguage.ToString () == "French")
		{
			// The French list is not in the same order as the other languages, so the same Rand
			// value does not mean the same kind of answer here.
			if (Rand == 1)
				TMesh.text = "D'après moi oui";
			else if (Rand == 2)
				TMesh.text = "C'est certain";
			else if (Rand == 3)
				TMesh.text = "Oui absolument";
			else if (Rand == 4)
				TMesh.text = "Tu peux compter\ndessus";
			else if (Rand == 5)
				TMesh.text = "Sans aucun doute";
			else if (Rand == 6)
				TMesh.text = "Très probable";
			else if (Rand == 7)
				TMesh.text = "Oui";
			else if (Rand == 8)
				TMesh.text = "C'est bien parti";
			else if (Rand == 9)
				TMesh.text = "Essaye plus tard";
			else if (Rand == 10)
				TMesh.text = "Essaye encore";
			else if (Rand == 11)
				TMesh.text = "Pas d'avis";
			else if (Rand == 12)
				TMesh.text = "C'est ton destin";
			else if (Rand == 13)
				TMesh.text = "Le sort en est jeté";
			else if (Rand == 14)
				TMesh.text = "Une chance sur deux";
			else if (Rand == 15)
				TMesh.text = "Repose ta question";
			else if (Rand == 16)
				TMesh.text = "C'est non";
			else if (Rand == 17)
				TMesh.text = "Peu probable";
			else if (Rand == 18)
				TMesh.text = "Faut pas rêver";
			else if (Rand == 19)
				TMesh.text = "N'y compte pas";
			else if (Rand == 20)
				TMesh.text = "Impossible";
		}

		else if (Application.systemLanguage.ToString () == "Spanish")
		{
			
			if (Rand == 1)
				TMesh.text = "Es cierto";
			else if (Rand == 2)
				TMesh.text = "Es decididamente así";
			else if (Rand == 3)
				TMesh.text = "Sin duda";
			else if (Rand == 4)
				TMesh.text = "Sí - definitivamente";
			else if (Rand == 5)
				TMesh.text = "Debes confiar\nen ello";
			else if (Rand == 6)
				TMesh.text = "En mi opinión, sí";
			else if (Rand == 7)
				TMesh.text = "Probablemente";
			else if (Rand == 8)
				TMesh.text = "Buen pronóstico";
			else if (Rand == 9)
				TMesh.text = "Todo apunta a que sí";
			else if (Rand == 10)
				TMesh.text = "Sí";
			else if (Rand == 11)
				TMesh.text = "Respuesta vaga,\nvuelve a\nintentarlo";
			else if (Rand == 12)
				TMesh.text = "Pregunta en otro\nmomento";
			else if (Rand == 13)
				TMesh.text = "Será mejor que no\nte lo diga\nahora";
			else if (Rand == 14)
				TMesh.text = "No puedo predecirlo\nahora";
			else if (Rand == 15)
				TMesh.text = "Concéntrate y vuelve\na preguntar";
			else if (Rand == 16)
				TMesh.text = "No cuentes con ello";
			else if (Rand == 17)
				TMesh.text = "Mi respuesta es no";
			else if (Rand == 18)
				TMesh.text = "Mis fuentes me dicen\nque no";
			else if (Rand == 19)
				TMesh.text = "Las perspectivas no\nson buenas";
			else if (Rand == 20)
				TMesh.text = "Muy dudoso";
		}

		else
		{
			// Any system language not matched above falls through to English.
			if (Rand == 1)
				TMesh.text = "It is certain";
			else if (Rand == 2)
				TMesh.text = "It is decidedly so";
			else if (Rand == 3)
				TMesh.text = "Without a doubt";
			else if (Rand == 4)
				TMesh.text = "Yes — definitely";
			else if (Rand == 5)
				TMesh.text = "You may rely\non it";
			else if (Rand == 6)
				TMesh.text = "As I see it, yes";
			else if (Rand == 7)
				TMesh.text = "Most likely";
			else if (Rand == 8)
				TMesh.text = "Outlook good";
			else if (Rand == 9)
				TMesh.text = "Signs point to yes";
			else if (Rand == 10)
				TMesh.text = "Yes";
			else if (Rand == 11)
				TMesh.text = "Reply hazy,\ntry again";
			else if (Rand == 12)
				TMesh.text = "Ask again later";
			else if (Rand == 13)
				TMesh.text = "Better not tell\nyou now";
			else if (Rand == 14)
				TMesh.text = "Cannot predict now";
			else if (Rand == 15)
				TMesh.text = "Concentrate and\nask again";
			else if (Rand == 16)
				TMesh.text = "Don’t count on it";
			else if (Rand == 17)
				TMesh.text = "My reply is no";
			else if (Rand == 18)
				TMesh.text = "My sources say no";
			else if (Rand == 19)
				TMesh.text = "Outlook not so\ngood";
			else if (Rand == 20)
				TMesh.text = "Very doubtful";
		}
	}
}
