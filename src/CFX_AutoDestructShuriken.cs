using UnityEngine;
using System.Collections;

/// This class sets the GameObject to destroy or deactivate when it's particle system dies (works with both shuriken & legacy)
//  Note: if the ParticleSystem has the Looping option enabled, it doesn't work because the system technically never dies :P
[RequireComponent(typeof(ParticleSystem))]
public class CFX_AutoDestructShuriken : MonoBehaviour
{
	public bool OnlyDeactivate;
	
	void OnEnable()
	{
		StartCoroutine("CheckIfAlive");
	}

	IEnumerator CheckIfAlive ()
	{
		while (true)
		{
			// Polled every half second, so removal can trail the particles' end by up to 0.5 s.
			yield return new WaitForSeconds(0.5f);
			// The true argument includes child systems, so all must finish.
			if (!GetComponent<ParticleSystem>().IsAlive(true))
			{
				if(OnlyDeactivate)
				{
					gameObject.SetActive(false);
				} 
				else
					GameObject.Destroy(gameObject);
				break;
			}
		}
	}
}
