/*
 * Builds scene "Main" in code: it makes the global, panel and career objects with their
 * components, wires each behaviour's public fields by reflection, then fills in the upgrade tables
 * and sprite lists. The wiring pass runs before any inspector value is set, so the tables written
 * afterwards replace whatever it stored. ConfirmPanel is hidden only at the end, because the
 * wiring's name lookups find active objects only.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

// Scene "Main" as the Unity editor would hold it: its objects, their inspector values and their references.
// No scene file is written; sprites are blank placeholders.
public static class MainScene
{
	/// <summary>
	/// Panel names in the order Program prints them when they are showing.
	/// </summary>
	public static readonly string[] panels = { "mainMenu", "chooseJob", "main", "statPanel", "randomEvents", "tutorial", "ConfirmPanel" };

	/// <summary>
	/// Keyed by field name: a Color field whose name is not a key here throws KeyNotFoundException
	/// during wiring.
	/// </summary>
	static readonly Dictionary<string, Color> colours = new Dictionary<string, Color>
	{
		{ "standard", new Color(1f, 1f, 1f, 1f) },
		{ "affordable", new Color(0f, 1f, 0f, 1f) },
		{ "maxed", new Color(1f, 0.8f, 0f, 1f) },
	};

	/// <summary>
	/// Held so that every field called infoWindow gets this one Text rather than a new one of its
	/// own.
	/// </summary>
	static Text infoWindow;

	public static void Build()
	{
		GameObject global = new GameObject("Global");
		global.AddComponent<Settings>();
		global.AddComponent<GlobalScript>();
		new GameObject("ButtonPress", global).AddComponent<AudioSource>();
		new GameObject("Sound_Upgrade", global).AddComponent<AudioSource>();
		infoWindow = new GameObject("infoWindow").AddComponent<Text>();

		new GameObject("mainMenu").AddComponent<MainMenu>();
		new GameObject("chooseJob").AddComponent<JobLoader>();
		GameObject main = new GameObject("main");
		main.AddComponent<StatManager>();
		Place(main, "jobButton", typeof(JobManager), typeof(Image));
		Place(main, "careers", typeof(JobChefManager), typeof(JobArchitectManager), typeof(JobPoliceManager), typeof(JobBusinessManager), typeof(JobInvestorManager),
			typeof(JobMafiaManager), typeof(JobTeacherManager), typeof(JobDoctorManager), typeof(JobElectricianManager), typeof(JobGroceryManager));
		Place(main, "skills", typeof(SkillManager), typeof(Image));
		Place(main, "home", typeof(HouseManager), typeof(Image));
		Place(main, "vehicle", typeof(CarManager), typeof(Image));
		Place(main, "relationships", typeof(Relationships), typeof(Image));
		Place(main, "accessories", typeof(AccessManager), typeof(Image));
		Place(main, "toys", typeof(ToysManager), typeof(Image));
		Place(main, "player", typeof(MoneyPerSec), typeof(PlayerSprite), typeof(HouseSprite), typeof(CarSprite), typeof(AccSprite), typeof(SpriteManager), typeof(GameOver));
		new GameObject("statPanel").AddComponent<StatScreen>();
		new GameObject("randomEvents");
		new GameObject("tutorial");
		GameObject confirmPanel = new GameObject("ConfirmPanel");

		// Engine.Objects is a snapshot, so the UI objects that Reference creates in this loop are
		// not wired themselves.
		foreach (GameObject holder in Engine.Objects)
		{
			foreach (MonoBehaviour script in holder.GetComponents<MonoBehaviour>())
			{
				foreach (FieldInfo field in script.GetType().GetFields())
				{
					// GetFields with no flags gives only public fields, so private fields keep the
					// values they were constructed with.
					field.SetValue(script, Reference(holder, field, field.GetValue(script)));
				}
			}
		}

		JobManager job = Find<JobManager>();
		job.cost = 10;
		job.clickPower = 1;
		HouseManager home = Find<HouseManager>();
		// Names adds one slot for the last name: 9 gives "House 0" to "House 8" plus "Summer
		// Home", ten names to match the ten entries of hDecrease.
		home.house = Names("House", 9, "Summer Home");
		home.hDecrease = new float[] { 0, 2, 4, 8, 15, 30, 60, 120, 250, 500 };
		home.hCost = 50;
		CarManager vehicle = Find<CarManager>();
		// 14 gives fifteen names, one for each of the fifteen cIncrease entries.
		vehicle.cName = Names("Vehicle", 14, "1972 Plymouth 'Cuda");
		vehicle.cIncrease = new float[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15 };
		vehicle.cCost = 100;
		Relationships relationships = Find<Relationships>();
		relationships.rName = new string[] { "No thanks", "Neighbors", "Wife 1", "Kid #1", "Wife 2", "Kid #2", "Wife 3", "Kid #3", "Grampa", "Grown Kids" };
		relationships.rDecrease = new float[] { 0, 1, 2, 4, 6, 10, 15, 25, 40, 60 };
		relationships.rCost = 25;
		AccessManager accessories = Find<AccessManager>();
		accessories.aName = Names("Accessory", 14, "Marble Statue of You");
		accessories.aCost = 30;
		ToysManager toys = Find<ToysManager>();
		toys.tName = Names("Toy", 14, "Private Island");
		toys.tCost = 40;

		PlayerSprite player = Find<PlayerSprite>();
		foreach (FieldInfo field in typeof(PlayerSprite).GetFields())
		{
			if (field.FieldType == typeof(Sprite[]))
			{
				// Drops the first three characters of the field name, so a field named abcHat
				// would get "Hat 0" to "Hat 10"; a name shorter than three characters throws.
				field.SetValue(player, Sprites(field.Name.Substring(3), 11));
			}
		}
		Find<HouseSprite>().houseSprite = Sprites("House", 10);
		Find<CarSprite>().carSprite = Sprites("Vehicle", 15);
		Find<AccSprite>().toySprites = new Sprite[] { new Sprite("Marble Statue"), new Sprite("Rocket"), new Sprite("Tennis Court"), new Sprite("ATV"),
			new Sprite("ATV 2"), new Sprite("Private Island"), new Sprite("Yacht"), new Sprite("Speed Boat") };
		Find<SpriteManager>().shirtSprite = Sprites("Shirt", 3);

		// Hidden after wiring, so GameObject.Find could still resolve fields that name
		// ConfirmPanel.
		confirmPanel.SetActive(false);
	}

	// The active object's component of that type, as Unity's Object.FindObjectOfType.
	public static Component FindObjectOfType(Type type)
	{
		// Goes in creation order and returns the first match; GetComponent also matches
		// subclasses, so a request for a base type gives whichever derived component comes first.
		foreach (GameObject gameObject in Engine.Objects)
		{
			Component component = gameObject.GetComponent(type);
			if (component != null && gameObject.activeInHierarchy)
			{
				return component;
			}
		}
		return null;
	}

	public static T Find<T>() where T : Component
	{
		return (T)FindObjectOfType(typeof(T));
	}

	/// <summary>
	/// Makes a child of parent and adds the types in the order given; each type needs a public
	/// parameterless constructor.
	/// </summary>
	static void Place(GameObject parent, string name, params Type[] types)
	{
		GameObject gameObject = new GameObject(name, parent);
		foreach (Type type in types)
		{
			gameObject.AddComponent(type);
		}
	}

	// What the inspector holds for a field: the scene's script or panel, the shared info window, a UI element of its own, or a colour.
	static object Reference(GameObject holder, FieldInfo field, object value)
	{
		Type type = field.FieldType;
		if (type == typeof(GameObject))
		{
			// Resolved by the field's own name, and only active objects are found, so a name with
			// no active object gives null.
			return GameObject.Find(field.Name);
		}
		if (typeof(MonoBehaviour).IsAssignableFrom(type))
		{
			// Checked before the general Component case, so behaviour fields point at the one
			// shared instance, not a new object.
			return FindObjectOfType(type);
		}
		if (type == typeof(Text) && field.Name == "infoWindow")
		{
			return infoWindow;
		}
		if (typeof(Component).IsAssignableFrom(type))
		{
			// Any other component, such as a Text, Image or Slider, gets a new child of the holder
			// named after the field.
			return new GameObject(field.Name, holder).AddComponent(type);
		}
		if (type == typeof(Color))
		{
			return colours[field.Name];
		}
		// Other field types keep their current value.
		return value;
	}

	static string[] Names(string name, int count, string last)
	{
		string[] names = new string[count + 1];
		for (int i = 0; i < count; i++)
		{
			names[i] = name + " " + i;
		}
		names[count] = last;
		return names;
	}

	static Sprite[] Sprites(string name, int count)
	{
		// Names run from 0 to count − 1, so 11 gives "name 0" to "name 10".
		Sprite[] sprites = new Sprite[count];
		for (int i = 0; i < count; i++)
		{
			sprites[i] = new Sprite(name + " " + i);
		}
		return sprites;
	}
}
