/*
 * Switches the svets hierarchy on and off from the playback time of cell's "anim" state.
 */
using UnityEngine;

public class cell3 : MonoBehaviour {
	
	public GameObject cell;
	public GameObject svets;
	
	// Update is called once per frame
	void Update () 
	{
		// Checks run in order and the last one passed wins: at time 12 the 0, 1.3 and 10.6 checks
		// pass, so svets ends hidden; at exactly 0 nothing changes.
		if(cell.animation["anim"].time > 0.0f) svets.SetActiveRecursively(false);
		if(cell.animation["anim"].time > 1.3f) svets.SetActiveRecursively(true);
		if(cell.animation["anim"].time > 10.6f) svets.SetActiveRecursively(false);
		if(cell.animation["anim"].time > 18.0f) svets.SetActiveRecursively(true);
		if(cell.animation["anim"].time > 27.3f) svets.SetActiveRecursively(false);
		if(cell.animation["anim"].time > 33.4f) animation["anim"].time=0.0f;
	}
}
