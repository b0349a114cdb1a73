/*
 * Moves the attached object each frame toward where targetPoint was at start, at speed units per
 * second.
 */
using UnityEngine;

public class CommandoAttacking : MonoBehaviour {

	public Transform soldier;
	public Transform targetPoint;
	public float speed;
	private Vector3 targetPosistion;
	private float x1;
	private float y1;
	private float z1;
	public static int stop= 0;
	  
	// Use this for initialization
	void Start () {
		x1 = 17.9f;
		y1 = -49.50f;
		z1 = 259.22f;
		// The target is read only once here, so later moves of targetPoint are not followed.
		targetPosistion = targetPoint.position;
	}
	
	// Update is called once per frame
	void Update () {
		// Scaling by frame time gives a steady speed, e.g. speed 5 at 0.02 s per frame moves 0.1
		// units, and MoveTowards never overshoots.
		float step = speed * Time.deltaTime;
		transform.position = Vector3.MoveTowards (transform.position,targetPosistion,step);
		if (transform.position.x >= x1) {
		}
		
		
		
		}
	}
