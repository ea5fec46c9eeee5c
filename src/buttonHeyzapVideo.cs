/*
 * Keeps its Button enabled only while a Heyzap reward video is ready, and shows that video when
 * clicked.
 */
using UnityEngine;
using UnityEngine.UI;

public class buttonHeyzapVideo : MonoBehaviour
{
    Button button;
    /// <summary>
    /// Set the button's onClick event handler.
    /// </summary>
    private void Start()
    {
        this.button = this.GetComponent<Button>();

        if (this.button!=null)
        {
            this.button.interactable = false;
            this.button.onClick.AddListener(this.ShowAd);

        }
    }

    private void Update()
    {
        if (this.button == null)
        {
            return;
        }

		// Polled each frame, so the button turns on once a fetched video becomes available.
		this.button.interactable = admobHandler.hasRewardBasedVideo ();
    }

    public void ShowAd()
    {
		admobHandler.showRewardBasedVideo ();
    }
}
