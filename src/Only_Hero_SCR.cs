/*
 * Holds a speed for the hero object; Program sets it to 12.
 */
using UnityEngine;

public class Only_Hero_SCR : MonoBehaviour {
	public float Speed;
}
