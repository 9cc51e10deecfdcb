// Stand-in for NGUI: a label's text, and showing or hiding an object.
using UnityEngine;

public class UILabel { public string text; }

public static class NGUITools
{
	public static void SetActive(GameObject go, bool state) { go.SetActive(state); }
}
