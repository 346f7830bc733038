/*
 * Passes this object's car colour and the given colour id to the player manager.
 */
using UnityEngine;
using UnityEngine.UI;

public class playerStat : MonoBehaviour {

	public Color carColor;
    public PlayerManager playerManager;

    public void UpdatePlayerStat(int _idColor){
        playerManager.UpdatePlayerColor(carColor, _idColor);
    }    
}
