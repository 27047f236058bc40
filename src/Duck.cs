/*
 * Declares an empty behaviour with no fields or methods.
 */
using UnityEngine;

public class Duck : MonoBehaviour {

}
