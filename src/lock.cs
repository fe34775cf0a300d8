/*
 * Every frame resets the rotation to zero, clamps x to between -4 and 4, and pins z at 20.28,
 * leaving y free.
 */
using UnityEngine;
[System.Serializable]
public class @lock : MonoBehaviour
 {
	public virtual void Update () {
		//untuk mengunci rotasi dan lain-lain.
		
		Vector3 sudut = transform.eulerAngles;
		sudut.x = 0;
		sudut.y = 0;
		sudut.z = 0;
		transform.eulerAngles = sudut;
		Vector3 posisi = transform.position;
		// For example, an x of 6.5 becomes 4.
		posisi.x=Mathf.Clamp(transform.position.x, -4, 4);
		
		posisi.z=20.28f;
		transform.position = posisi;

	}
}
