/*
 * Paces the parent police car against the object tagged "hero" and shifts its Pos_Hero_Num when an
 * "enemy" stays in this trigger. Beyond 20 units apart on z, speed eases toward zero while the
 * hero is ahead, else toward hero speed plus 0.5.
 */
using UnityEngine;

public class Autopilot : MonoBehaviour {
	bool Movie;
	GameObject HERO;
	/// <summary>
	/// Step direction for Pos_Hero_Num, reversed at 0 and 3 so the index turns back at those ends.
	/// </summary>
	int Add_Num=1;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		HERO = GameObject.FindGameObjectWithTag ("hero");
		if (HERO != null) {
			if (HERO.transform.position.z > transform.position.z) {
				//熱咪交熱把車子速度變放慢
				if (Mathf.Abs (HERO.transform.position.z - transform.position.z) > 20) {
					// Each frame closes 5% of the gap; for example, speed 10 becomes 9.5.
					transform.parent.gameObject.GetComponent<COP_POLICE_CAR_MOVIE_SCR> ().Speed =
						Mathf.Lerp (transform.parent.gameObject.GetComponent<COP_POLICE_CAR_MOVIE_SCR> ().Speed, 0f, 0.05f);
				}
			} else {
				//熱咪列熱把車子速度變放快
				if (Mathf.Abs (HERO.transform.position.z - transform.position.z) > 20) {
					transform.parent.gameObject.GetComponent<COP_POLICE_CAR_MOVIE_SCR> ().Speed =
						Mathf.Lerp (transform.parent.gameObject.GetComponent<COP_POLICE_CAR_MOVIE_SCR> ().Speed,
							HERO.GetComponent<Only_Hero_SCR> ().Speed + 0.5f, 0.05f);
				}
			}
		}
	}

	void OnTriggerStay(Collider col){
		if (col.tag == "enemy") {
			COP_POLICE_CAR_MOVIE_SCR S = transform.parent.gameObject.GetComponent<COP_POLICE_CAR_MOVIE_SCR> ();
			//注視點不可往左邊跳
			if (S.Pos_Hero_Num==0) {Add_Num = 1;}
			//注視點不可往右邊跳
			if (S.Pos_Hero_Num==3) {Add_Num = -1;}
			// Movie limits this to one shift per enemy contact, and OnTriggerExit clears it.
			if (!Movie) {
				S.Pos_Hero_Num += Add_Num;
				Movie = true;
			}
		}
	}
	void OnTriggerExit(Collider col){
		if (col.tag == "enemy") {
			Movie = false;
		}
	}
}
