/*
 * Registers ShowAd as the click handler of a sibling Button and disables the button at start;
 * without a Button nothing is registered.
 */
using UnityEngine;
using UnityEngine.UI;

public class buttonCharbootsVideo : MonoBehaviour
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
    }

    public void ShowAd()
    {
    }
}
