/*
 * Walks the attached object toward targetPoint's current position each frame unless the static
 * stop01 flag is 1, then switches the soldier to its firing animation once.
 */
using UnityEngine;

public class CommandoAttacking01 : MonoBehaviour {
	public Transform soldier;
	public Transform targetPoint;
	public float speed;
	private Vector3 targetPosistion;
	private float x1;
	private float y1;
	private float z1;
	public static int stop01= 0;
	private Vector3 distance;
	private int animChange = 1;
	   
	// Use this for initialization
	void Start () {
		x1 = targetPoint.position.x;
		y1 = targetPoint.position.y;
		z1 = targetPoint.position.z;
		targetPosistion = targetPoint.position;
		}
	
	// Update is called once per frame
	void Update () {
		// The offset is taken before this frame's move, so the check below sees last frame's
		// position.
		distance = transform.position-targetPoint.position;
		print ("distance is :"+ distance);
		if (stop01 != 1) {
			float step = speed * Time.deltaTime;
			transform.position = Vector3.MoveTowards (transform.position, targetPoint.position, step);
		}
		// Exact float equality holds once MoveTowards has landed on the target's x; clearing
		// animChange keeps the animation from restarting every frame.
		if (distance.x == 0 && animChange ==1) {
			soldier.transform.animation.Stop();
			soldier.transform.animation.Play("soldierFiring");
			animChange = 0;
		}
		
	}
}
