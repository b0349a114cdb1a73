/*
 * Moves toward targetPoint unless the static stop02 flag is 1, and starts the soldier's firing
 * animation once the x offset reaches zero.
 */
using UnityEngine;

public class CommandoAttacking02 : MonoBehaviour {
	public Transform soldier;
	public Transform targetPoint;
	public float speed;
	private Vector3 targetPosistion;
	private float x1;
	private float y1;
	private float z1;
	public static int stop02= 0;
	private Vector3 distance;
	private int animChange = 1;
	
	// Use this for initialization
	void Start () {
		x1 = 17.9f;
		y1 = -49.50f;
		z1 = 259.22f;
		targetPosistion = targetPoint.position;
	}
	
	// Update is called once per frame
	void Update () {
		distance = transform.position-targetPoint.position;
		print ("distance is :"+ distance);
		// stop02 is static, so setting it to 1 halts every instance of this script at once; any
		// other value lets them move.
		if (stop02 != 1) {
			float step = speed * Time.deltaTime;
			transform.position = Vector3.MoveTowards (transform.position, targetPoint.position, step);
		}
		// animChange drops to 0 after the first switch, so Play runs only once per instance.
		if (distance.x == 0 && animChange ==1) {
			soldier.transform.animation.Stop();
			soldier.transform.animation.Play("soldierFiring");
			animChange = 0;
		}
	}
}
