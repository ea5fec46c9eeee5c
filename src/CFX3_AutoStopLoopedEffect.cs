/*
 * Stops the particle system and its children effectDuration seconds after each enable, and
 * disables any sibling CFX3_Demo_Translate.
 */
using UnityEngine;

[RequireComponent(typeof(ParticleSystem))]
public class CFX3_AutoStopLoopedEffect : MonoBehaviour
{
	public float effectDuration  = 2.5f;
	private float d;
	
	private void OnEnable()
	{
		d = effectDuration;
	}
	
	void Update ()
	{
		// The stop runs once per enable, since d stays at or below zero afterward.
		if(d > 0)
		{
			d -= Time.deltaTime;
			if(d <= 0)
			{
				GetComponent<ParticleSystem>().Stop(true);
				CFX3_Demo_Translate t = gameObject.GetComponent<CFX3_Demo_Translate>();
				if(t != null)
				{
					t.enabled = false;
				}
			}
		}
	}
}
