/*
 * Sets the visibility of the fenlelix band, pall and robot hierarchies from the playback time of
 * cell's "Take 001" state. Each frame starts from all hidden and then applies every passed time
 * threshold in rising order, so the last one passed decides each object and nothing carries over
 * between frames. Bands appear first; then, one band at a time, the robot replaces that band and
 * is itself replaced by the matching pall.
 */
using UnityEngine;

public class cell4 : MonoBehaviour {
	
	public GameObject cell;
	public GameObject fenlelix_robot;
	public GameObject fenlelix_band1;
	public GameObject fenlelix_band2;
	public GameObject fenlelix_band3;
	public GameObject fenlelix_band4;
	public GameObject fenlelix_band5;
	public GameObject fenlelix_pall1;
	public GameObject fenlelix_pall2;
	public GameObject fenlelix_pall3;
	public GameObject fenlelix_pall4;
	public GameObject fenlelix_pall5;
	
	// Update is called once per frame
	void Update () 
	{
		// Baseline for the frame hides all eleven objects; at a time of exactly 0 it is skipped
		// and every object keeps its previous state.
		if(cell.animation["Take 001"].time > 0) 
		{
			fenlelix_band1.SetActiveRecursively(false);
			fenlelix_band2.SetActiveRecursively(false);
			fenlelix_band3.SetActiveRecursively(false);
			fenlelix_band4.SetActiveRecursively(false);
			fenlelix_band5.SetActiveRecursively(false);
			fenlelix_pall1.SetActiveRecursively(false);
			fenlelix_pall2.SetActiveRecursively(false);
			fenlelix_pall3.SetActiveRecursively(false);
			fenlelix_pall4.SetActiveRecursively(false);
			fenlelix_pall5.SetActiveRecursively(false);
			fenlelix_robot.SetActiveRecursively(false);
		}
		// Bands appear 0.2 s apart, band5 first and band1 at 1 s.
		if(cell.animation["Take 001"].time > 0.2f) 
		{
			fenlelix_band5.SetActiveRecursively(true);
			fenlelix_pall5.SetActiveRecursively(false);
		}
		if(cell.animation["Take 001"].time > 0.4f) 
		{
			fenlelix_band4.SetActiveRecursively(true);
			fenlelix_pall4.SetActiveRecursively(false);
		}
		if(cell.animation["Take 001"].time > 0.6f) 
		{
			fenlelix_band3.SetActiveRecursively(true);
			fenlelix_pall3.SetActiveRecursively(false);
		}
		if(cell.animation["Take 001"].time > 0.8f) 
		{
			fenlelix_band2.SetActiveRecursively(true);
			fenlelix_pall2.SetActiveRecursively(false);
		}
		if(cell.animation["Take 001"].time > 1) 
		{
			fenlelix_band1.SetActiveRecursively(true);
			fenlelix_pall1.SetActiveRecursively(false);
		}
		// Each pair of thresholds handles one band: the first shows the robot and hides the band,
		// the second shows the matching pall and hides the robot. At t = 10 the 2.9 and 7.5 blocks
		// have run, leaving bands 2 to 5 and pall1 visible and the robot hidden.
		if(cell.animation["Take 001"].time > 2.9f) 
		{
			fenlelix_robot.SetActiveRecursively(true);
			fenlelix_band1.SetActiveRecursively(false);
		}
		if(cell.animation["Take 001"].time > 7.5f) 
		{
			fenlelix_pall1.SetActiveRecursively(true);
			fenlelix_robot.SetActiveRecursively(false);
		}
		if(cell.animation["Take 001"].time > 12.1f) 
		{
			fenlelix_robot.SetActiveRecursively(true);
			fenlelix_band2.SetActiveRecursively(false);
		}
		if(cell.animation["Take 001"].time > 16.6f) 
		{
			fenlelix_pall2.SetActiveRecursively(true);
			fenlelix_robot.SetActiveRecursively(false);
		}
		if(cell.animation["Take 001"].time > 21.5f) 
		{
			fenlelix_robot.SetActiveRecursively(true);
			fenlelix_band3.SetActiveRecursively(false);
		}
		if(cell.animation["Take 001"].time > 26.2f) 
		{
			fenlelix_pall3.SetActiveRecursively(true);
			fenlelix_robot.SetActiveRecursively(false);
		}
		if(cell.animation["Take 001"].time > 31) 
		{
			fenlelix_robot.SetActiveRecursively(true);
			fenlelix_band4.SetActiveRecursively(false);
		}
		if(cell.animation["Take 001"].time > 35.1f) 
		{
			fenlelix_pall4.SetActiveRecursively(true);
			fenlelix_robot.SetActiveRecursively(false);
		}
		if(cell.animation["Take 001"].time > 40.1f) 
		{
			fenlelix_robot.SetActiveRecursively(true);
			fenlelix_band5.SetActiveRecursively(false);
		}
		// Past 45 s all five palls are visible and every band and the robot are hidden.
		if(cell.animation["Take 001"].time > 45) 
		{
			fenlelix_pall5.SetActiveRecursively(true);
			fenlelix_robot.SetActiveRecursively(false);
		}
		if(cell.animation["Take 001"].time > 50) animation["Take 001"].time=0.0f;
	}
}
