/*
 * Shows the hover highlight while the pointer is over this object's collider and, on click, swaps
 * the main camera for the cell camera.
 */
using UnityEngine;

public class CellMouseEvent : MonoBehaviour {
	
	public GameObject CameraCell;
	public GameObject CameraMain;
	public GameObject CellOver;
	
	// Use this for initialization
	void Start ()
	{
		CellOver.active=false;
	}
	
	void OnMouseOver () 
	{
		CellOver.active=true;
	}
	
	void OnMouseDown () 
	{
		CameraMain.active=false;
		CameraCell.active=true;
	}
	
	void OnMouseExit () 
	{
		CellOver.active=false;
	}
}
