/*
 * Holds one shared static palette of 31 colors, read by index with no instance needed.
 */
using UnityEngine;

public class coloresQuavoRo
{
	/// <summary>
	/// The three-argument Color leaves alpha at 1, and channels above 1 are kept unclamped; valid
	/// indices run 0 to 30.
	/// </summary>
	public static Color[] colorPintura = new Color[]{
	new Color(.9f,.05f,.05f),new Color(.2f,.2f,.8f),new Color(.3f,.9f,.33f),new Color(1,.9f,.1f),
	new Color(.5f,1,0),new Color(1,.5f,0),new Color(.9f,.5f,.9f),new Color(.7f,.5f,.3f),
	new Color(.9f,.3f,0),new Color(.4f,.4f,1.1f),new Color(.6f,0,.6f),new Color(1.1f,0,1.1f),
	new Color(.4f,0,0),new Color(0,.4f,0),new Color(0,0,.4f),new Color(1.2f,0,.1f),new Color(.1f,.1f,.2f),
	new Color(1,1,1),new Color(.5f,.5f,.5f),
	new Color(.1f,.1f,.4f),new Color(.4f,.1f,.1f),new Color(.1f,.2f,.1f),new Color(.05f,.1f,.1f),
	new Color(.0f,.1f,.15f),new Color(.1f,.1f,.1f),new Color(.4f,.12f,.1f),new Color(.4f,.0f,0),
	new Color(.3f,0,.2f),new Color(.2f,0,.2f),new Color(.1f,.1f,.2f),new Color(0,0,0)
	};
}
