/*
 * Every frame, hides both working-range hierarchies, shows all four hover highlights and
 * deactivates all four cell cameras, so any of these changed elsewhere is reset on the next frame
 * while this component runs.
 */
using UnityEngine;

public class GuiHome : MonoBehaviour {
	
	public GameObject CameraCell_1;
	public GameObject CameraCell_2;
	public GameObject CameraCell_3;
	public GameObject CameraCell_4;
	public GameObject CellOver1;
	public GameObject CellOver2;
	public GameObject CellOver3;
	public GameObject CellOver4;
	public GameObject workingRange_cell1;
	public GameObject workingRange_cell2;
	
	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Escape quits a built player; in the editor Application.Quit does nothing.
		if (Input.GetKey(KeyCode.Escape)) Application.Quit();
		workingRange_cell1.SetActiveRecursively(false);
		workingRange_cell2.SetActiveRecursively(false);
		CellOver1.active=true;
		CellOver2.active=true;
		CellOver3.active=true;
		CellOver4.active=true;
		CameraCell_1.active=false;
		CameraCell_2.active=false;
		CameraCell_3.active=false;
		CameraCell_4.active=false;
	}
}
