using UnityEngine;
using UnityEngine.UI;

public class HouseSprite : MonoBehaviour {

    public Image houseImage;
    public Image houseImage2;    
    public Sprite[] houseSprite;
    public int houseIndex;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

        if (houseIndex < 9)
        {
            houseImage.sprite = houseSprite[houseIndex];
        }
        else
        {
            houseImage2.sprite = houseSprite[houseIndex];
        }
	}
}
