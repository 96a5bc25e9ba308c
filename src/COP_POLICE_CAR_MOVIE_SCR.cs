/*
 * Holds the speed and lane number that Program prints after every frame.
 */
using UnityEngine;

public class COP_POLICE_CAR_MOVIE_SCR : MonoBehaviour {
	public float Speed;
	public int Pos_Hero_Num;
}
