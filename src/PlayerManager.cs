/*
 * Applies the chosen color to the car material and saves its index under IdColor.
 */
using UnityEngine;

public class PlayerManager : MonoBehaviour {

	public Material carMaterial;

	public void UpdatePlayerColor (Color color, int idColor) {
		carMaterial.color = color;
		PlayerPrefs.SetInt ("IdColor", idColor);
	}
}
