using UnityEngine;

using GooglePlayGames;
using GooglePlayGames.BasicApi;

using UnityEngine.SocialPlatforms;

/// <summary>
/// Empty component placed alongside the Google Play Games imports.
/// </summary>
public class GPGS : MonoBehaviour {


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
