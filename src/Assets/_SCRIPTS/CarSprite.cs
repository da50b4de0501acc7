/*
 * Each frame, shows the carSprite entry at carIndex on one of two UI Images: indices 2–4 go to
 * carImage2 and 5–14 go to carImage. Index 5 also resets carImage2 to carSprite[0].
 */
using UnityEngine;
using UnityEngine.UI;

public class CarSprite : MonoBehaviour {

    public Image carImage;
    public Image carImage2;
    public Sprite[] carSprite;
    public int carIndex;

    void Update()
    {
        // Values outside 0–14 match no case, so both Images keep their sprites; carSprite needs at
        // least carIndex+1 entries.
        switch (carIndex)
        {

            // Indices 0 and 1 assign nothing and leave both Images as they are.
            case 0:
                break;
            case 1:
                break;           
            case 2:
                carImage2.sprite = carSprite[carIndex];           
                break;
            case 3:
                carImage2.sprite = carSprite[carIndex];            
                break;
            case 4:
                carImage2.sprite = carSprite[carIndex];            
                break;
            // This is the only case that touches both Images.
            case 5:
                carImage.sprite = carSprite[carIndex];
                carImage2.sprite = carSprite[0];
                break;
            // From 6 up only carImage changes, and carImage2 keeps the sprite it last received,
            // e.g. carSprite[0] after the index passed through 5.
            case 6:
                carImage.sprite = carSprite[carIndex];            
                break;            
            case 7:
                carImage.sprite = carSprite[carIndex];            
                break;
            case 8:
                carImage.sprite = carSprite[carIndex];            
                break;
            case 9:
                carImage.sprite = carSprite[carIndex];            
                break;
            case 10:
                carImage.sprite = carSprite[carIndex];            
                break;
            case 11:
                carImage.sprite = carSprite[carIndex];            
                break;
            case 12:
                carImage.sprite = carSprite[carIndex];            
                break;
            case 13:
                carImage.sprite = carSprite[carIndex];            
                break;
            case 14:
                carImage.sprite = carSprite[carIndex];            
                break;
        }
        
	}
}
