using UnityEngine;

/// <summary>
/// Rear sensor: tells whatever enters its trigger that it was touched from behind.
/// </summary>
public class sensorTrasero : MonoBehaviour {

    // Use this for initialization

    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnTriggerEnter(Collider otro)
    {
        // SendMessage with its default option fails if the other object has no contactoTracero;
        // the empty stubs below keep the sensor itself from failing.
        otro.SendMessage("contactoTracero");
    }

    void contactoDelantero()
    {
    }
    void contactoTracero()
    {
    }
}
