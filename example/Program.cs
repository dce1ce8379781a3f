// Stand-in for the scenes: a number on standard input is a frame's vertical input, any other line a button.
using System;
using System.Linq;
using UnityEngine;
using ControlFreak2;

class Program {
	static void Main() {
		GameObject menu = new GameObject();
		BIKESelection selection = menu.AddComponent<BIKESelection>();
		// Three bike objects, all active at first; after each button line the printed "#"/"-"
		// string shows which of them are still active.
		selection.BIKEMeshObjs = new[] { new GameObject(), new GameObject(), new GameObject() };
		GameObject animal = new GameObject();
		AnimalAnimationCont cont = animal.AddComponent<AnimalAnimationCont>();
		cont.Animal = animal.AddComponent<Animation>();
		// The Rigidbody is added before Start is sent, so a GetComponent<Rigidbody>() made during
		// Start finds it instead of null.
		animal.AddComponent<Rigidbody>();
		animal.SendMessage("Start");

		string line;
		while ((line = Console.ReadLine()) != null) {
			if (float.TryParse(line, out float vertical)) {
				CF2Input.axes["Vertical"] = vertical;
				animal.SendMessage("Update");
				// Each frame prints the last cross-faded clip, the Walk speed and the constraint
				// flags as an int, e.g. FreezeRotationX|FreezeRotationZ prints 40.
				Console.WriteLine($"{cont.Animal.playing} {cont.Animal["Walk"].speed} {(int)cont.GetComponent<Rigidbody>().constraints}");
			} else {
				// A non-number is used as a method name on the menu's components.
				menu.SendMessage(line);
				string bikes = string.Concat(selection.BIKEMeshObjs.Select(b => b.activeSelf ? "#" : "-"));
				Console.WriteLine($"{bikes} [{string.Join(",", PlayerPrefs.values)}] [{Application.loadedLevel}]");
			}
		}
	}
}
