/*
 * Exposes four public menu GameObject fields for the inspector, with no other behavior.
 */
using UnityEngine;

public class GUIHandler : MonoBehaviour
{
    public GameObject MainMenu;
    public GameObject StaticMenu;
    public GameObject CustomizeMenu;
    public GameObject SelectLevel;

    void Start()
    {
    }

    void Update()
    {
    }
}
