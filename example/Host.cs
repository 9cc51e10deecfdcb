// The start: does Unity's part for the scripts in src/. It loads scenes with the values the Inspector
// would give, runs frames of 0.1 s and reads one action a line: key NAME, trigger TAG, wait SECONDS,
// or a GameController button's name. After each action it prints the level, the panels shown and the labels.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class Host
{
	static MonoBehaviour script;
	static List<GameObject> panels = new List<GameObject>();
	static List<UILabel> labels = new List<UILabel>();

	public static void Main()
	{
		Application.levels = new[] { "PanelMenu", "LoadingScript", "circuitodrifting", "Loadin", "cocherojodrifting", "PanelGameOver" };
		Application.quit = false;
		Load(Application.levels[0]);
		string line;
		while (!Application.quit && (line = Console.ReadLine()) != null)
		{
			var words = line.Split(' ');
			int frames = 1;
			switch (words[0])
			{
				case "key": Input.pressed.Add(Enum.Parse<KeyCode>(words[1])); break;
				case "trigger": script.SendMessage("OnTriggerEnter", new Collider { tag = words[1] }); break;
				case "wait": frames = (int)Math.Round(double.Parse(words[1]) * 10); break;
				default: script.SendMessage(words[0]); break;
			}
			for (int i = 0; i < frames; i++)
				Frame();
			Console.WriteLine(string.Join(" | ", panels.Where(p => p.activeSelf).Select(p => p.name).Prepend(Application.loadedLevelName).Concat(labels.Select(l => l.text))));
		}
	}

	static void Frame()
	{
		Time.deltaTime = 0.1f;
		script.SendMessage("Update");
		script.SendMessage("OnGUI");
		Input.pressed.Clear();
		var level = Application.levelToLoad;
		Application.levelToLoad = null;
		if (level != null)
			Load(level);
	}

	static void Load(string level)
	{
		Application.loadedLevelName = level;
		panels.Clear();
		labels.Clear();
		script = level switch
		{
			"LoadingScript" => new LoadingScript(),
			"Loadin" => new Loadin(),
			"circuitodrifting" => new Scoree { score = 3, lap = Label(), score1 = Label(), tiempo = Label() },
			"cocherojodrifting" => new Laps { score = 3, lap = Label() },
			_ => new GameController { panelGameOver = Panel("panelGameOver"), panelMenu = Panel("panelMenu"), panelExit = Panel("panelExit", false),
				panelinst = Panel("panelinst"), PanelGame = Panel("PanelGame"), panelCoche = Panel("panelCoche", false), googleAnalytics = new GoogleAnalyticsV3() },
		};
		script.SendMessage("Awake");
		script.SendMessage("Start");
	}

	static GameObject Panel(string name, bool shown = true)
	{
		var panel = new GameObject(name);
		panel.SetActive(shown);
		panels.Add(panel);
		return panel;
	}

	static UILabel Label()
	{
		var label = new UILabel();
		labels.Add(label);
		return label;
	}
}
