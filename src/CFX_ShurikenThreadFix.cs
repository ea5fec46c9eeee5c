using UnityEngine;
using System.Collections;

/// Restarts all the attached ParticleSystem one frame after awakening.
/// Useful if you don't want to wait till the end of the frame to play your particle systems.
public class CFX_ShurikenThreadFix : MonoBehaviour {
	ParticleSystem[] systems;

	void OnEnable ()
	{
		systems = GetComponentsInChildren<ParticleSystem> ();
		foreach (ParticleSystem system in systems) {
			// Emission is held off until the next frame so nothing appears before the restart.
			system.enableEmission = false;
		}
		StartCoroutine ("WaitFrame");
	}

	#pragma warning disable 168
	IEnumerator WaitFrame ()
	{
		yield return null;
		foreach (ParticleSystem system in systems) {
			system.enableEmission = true;
			// True also restarts child systems.
			system.Play (true);
		}
	}
	#pragma warning restore 168
}
