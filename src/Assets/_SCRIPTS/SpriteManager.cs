/*
 * Holds sprite arrays for body parts and clothing, and steps the shirt Image through shirtSprite
 * on each ShirtToggle call.
 */
using UnityEngine;
using UnityEngine.UI;

public class SpriteManager : MonoBehaviour {

    public Sprite[] headSprite;
    public Sprite[] eyeSprite;
    public Sprite[] mouthSprite;
    public Sprite[] leftHandSprite;
    public Sprite[] rightHandSprite;
    public Sprite[] leftFootSprite;
    public Sprite[] rightFootSprite;

    public Sprite[] pantSprite;
	public Sprite[] shirtSprite;
	public Sprite[] backSprite;

    public Sprite[] frontSprite;

    public Image shirtImage;
	private int shirtIndex;

    void Start()
    {
        shirtIndex = 0;
    }

    public void ShirtToggle()
    {
        // The index wraps before it is used, so with three sprites successive calls show indices
        // 0, 1, 2, then 0 again.
        if (shirtIndex >= shirtSprite.Length)
        {
            shirtIndex = 0;
        }

        shirtImage.sprite = shirtSprite[shirtIndex];
        shirtIndex++;
    }

}
