// The example host: does the engine's part for the game screen on the Unity stand-in. It creates
// giroscope, fills its fields as the inspector would, sends Start, then runs frames and hands on
// taps as the commands on standard input ask: wait SECONDS, tap X Y, show.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

const float step = 1f / 30;

GameObject screen = new GameObject("giroscope");
screen.AddComponent<AudioSource>();
giroscope game = screen.AddComponent<giroscope>();
foreach (FieldInfo field in typeof(giroscope).GetFields().Where(field => field.FieldType == typeof(Texture2D)))
{
	field.SetValue(game, new Texture2D { name = field.Name });
}
game.radar_effect = new GameObject("radar_effect");
game.pball = new GameObject("pball");
game.ping = new AudioClip { name = "ping" };
game.cats = Enumerable.Range(1, 12).Select(dog => new GameObject("dog" + dog.ToString("00"))).ToArray();

Time.timeScale = 1;
screen.SendMessage("Start");

void Frame(Vector2? tap)
{
	Time.deltaTime = step * Time.timeScale;
	GUI.frame.Clear();
	GUI.tap = tap;
	screen.SendMessage("Update");
	screen.SendMessage("OnGUI");
}

bool Number(string text, out float value)
{
	return float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
}

string line;
while ((line = Console.ReadLine()) != null)
{
	string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
	if (words.Length == 2 && words[0] == "wait" && Number(words[1], out float seconds))
	{
		for (int frame = 0; frame < Math.Round(seconds / step); frame++)
		{
			Frame(null);
		}
	}
	else if (words.Length == 3 && words[0] == "tap" && Number(words[1], out float x) && Number(words[2], out float y))
	{
		Frame(new Vector2(x, y));
	}
	else if (words.Length == 1 && words[0] == "show")
	{
		GUI.frame.ForEach(Console.WriteLine);
	}
	else
	{
		Console.WriteLine("not a command: " + line);
	}
}
