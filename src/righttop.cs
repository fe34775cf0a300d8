/*
 * Declares a component with no fields or callbacks.
 */
using UnityEngine;

[System.Serializable]
public class righttop : MonoBehaviour {

}
