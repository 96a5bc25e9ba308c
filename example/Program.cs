// Plays the engine's part: makes the scene's objects, sends the autopilot its frames and contacts.
using System;
using UnityEngine;

public class Program {
	public static void Main (string[] args) {
		// The stub stores this string as the tag, so this object is tagged hero and the car and
		// its child are tagged Untagged.
		var hero = new GameObject ("hero");
		hero.AddComponent<Only_Hero_SCR> ().Speed = 12;
		var car = new GameObject ("Untagged").AddComponent<COP_POLICE_CAR_MOVIE_SCR> ();
		car.Speed = 10;
		var child = new GameObject ("Untagged");
		child.transform.parent = car.transform;
		child.AddComponent<Autopilot> ();
		var enemy = new GameObject ("enemy").AddComponent<Collider> ();
		// Each argument is one frame: set the hero's z, then send the child Update, two
		// OnTriggerStay and one OnTriggerExit for the enemy.
		foreach (var z in args) {
			hero.transform.position.z = float.Parse (z);
			child.SendMessage ("Update");
			child.SendMessage ("OnTriggerStay", enemy);
			child.SendMessage ("OnTriggerStay", enemy);
			child.SendMessage ("OnTriggerExit", enemy);
			Console.WriteLine ($"speed {car.Speed}, lane {car.Pos_Hero_Num}");
		}
	}
}
