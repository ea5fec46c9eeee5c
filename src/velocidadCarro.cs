/*
 * Declares a MonoBehaviour component that has no fields or methods.
 */
using UnityEngine;
using UnityStandardAssets.Vehicles.Car; 

public class velocidadCarro : MonoBehaviour {
	 
}
