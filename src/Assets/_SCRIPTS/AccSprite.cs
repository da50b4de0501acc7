/*
 * Holds inspector-assigned UI Images and an array of toy sprites; its per-frame Update does no
 * work.
 */
using UnityEngine;
using UnityEngine.UI;

public class AccSprite : MonoBehaviour {

    public Image imageMarbleStatue;
    public Image imageSpaceX;
    public Image imageTennisCourt;
    public Image imageATV;
    public Image imagePrivateIsland;
    public Image imageYacht;
    public Image imageSpeedBoat;
    public Sprite[] toySprites;



    void Update()
    {
      
    }
}
