using UnityEngine;
using UnityEngine.UI;

public class BuyLastItem : MonoBehaviour {
    public Image icon;
    public Text itemName;
    public Text itemCost;

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// Fills one row of the unbought-items list; cost is shown with an "x" prefix, so 40 shows as
    /// "x40".
    /// </summary>
    public void initialize(Sprite icon, string name, int cost, Color color)
    {
        this.icon.sprite = icon;
        this.itemName.text = name;
        this.itemCost.text = "x"+cost;
        // The tint is applied to the icon so paint items show their colour; other items pass
        // white.
        this.icon.color = color;
    }

}
