/*
 * Chases target. Each frame it measures the distance, turns toward the target when closer than
 * lookAtDistance, and moves forward when the distance lies between standOffDistance and
 * attackRange.
 */
using UnityEngine;
[System.Serializable]
public class Start : MonoBehaviour {
	public float distance;
	public Transform target;
	public int lookAtDistance = 15;
	public int attackRange = 10;
	public float standOffDistance = 2;
	public int moveSpeed = 1;
	public int damping = 6;

	
	public virtual void Update () {	
		distance = Vector3.Distance(target.position, transform.position);
		if(distance < lookAtDistance) {
			lookAt();
		}
		if(distance < attackRange && distance > standOffDistance) {
			attack();
		}
	}
	
	public virtual void lookAt() {
		Quaternion rotation = Quaternion.LookRotation (target.position - transform.position);
		// Slerp with factor deltaTime*damping eases the turn. At 60 fps with damping 6, each frame
		// covers 10% of the remaining angle.
		transform.rotation = Quaternion.Slerp (transform.rotation, rotation, Time.deltaTime*damping);
	}
	
	public virtual void attack() {
		transform.Translate(Vector3.forward * moveSpeed * Time.deltaTime);
	}
}
