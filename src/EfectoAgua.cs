/*
 * Controls the first ParticleSystem found under this object in Start: callers start, stop or query
 * it and set its start speed from a reference value, and every call returns without effect, or
 * false, when none was found.
 */
using UnityEngine;

public class EfectoAgua : MonoBehaviour {

    ParticleSystem PS;
    public float magnitude=1f;
   public float rpmFraction = 1f;

	// Use this for initialization
	void Start () {
        PS = GetComponentInChildren<ParticleSystem>();
	}
	
	// Update is called once per frame
	void Update () {
    }

    public void play()
    {
        if (PS == null)
        {
            return;
        }

        if (PS.isPlaying == false)
        {
            PS.Play();

        }

    }
    public void stop()
    {
        if (PS == null)
        {
            return;
        }
        if (PS.isPlaying == true)
        {
            PS.Stop();
        }

    }
	
	public bool isPlaying(){
		
		if (PS != null) {
			return PS.isPlaying;
		}
		
		return false;
	}

    public void updateSpeed(float refSpeed)
    {
        if (PS == null)
        {
            return;
        }
        Debug.Log("RPM = " + refSpeed);
        // refSpeed 3000 with rpmFraction 1000 and magnitude 2 gives a start speed of 6.
        PS.startSpeed  =  (refSpeed/ rpmFraction) * magnitude;

    }
}
