/*
 * Each frame, reads the job number from a StatManager and shows the sprite at sIndex from that
 * job's array on playerImage. Job numbers 1–10 map to the ten arrays in declaration order, and any
 * other value leaves the Image untouched. sIndex is set to 0 in Start.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerSprite : MonoBehaviour {

    public StatManager statmanager;
    public Image playerImage;

    public Sprite[] jobChef;
    public Sprite[] jobArchitect;
    public Sprite[] jobPolice;
    public Sprite[] jobBusiness;
    public Sprite[] jobInvestor;
    public Sprite[] jobMafia;
    public Sprite[] jobTeacher;
    public Sprite[] jobDoctor;
    public Sprite[] jobElectrician;
    public Sprite[] jobGrocery;

    /// <summary>
    /// This is one shared position used with whichever job array is active, so each of the ten
    /// arrays needs more than sIndex entries.
    /// </summary>
    public int sIndex;
    public int job;

	// Use this for initialization
	void Start () {
        sIndex = 0;
	}
	
	// Update is called once per frame
	void Update ()
    {
        // Each check tests a different value, so at most one sprite is assigned per frame; e.g.
        // jobIndex 3 shows jobPolice[sIndex].
        if (statmanager.jobIndex == 1)
        {
            playerImage.sprite = jobChef[sIndex];
        }

        if (statmanager.jobIndex == 2)
        {
            playerImage.sprite = jobArchitect[sIndex];
        }
        if (statmanager.jobIndex == 3)
        {
            playerImage.sprite = jobPolice[sIndex];
        }
        if (statmanager.jobIndex == 4)
        {
            playerImage.sprite = jobBusiness[sIndex];
        }
        if (statmanager.jobIndex == 5)
        {
            playerImage.sprite = jobInvestor[sIndex];
        }
        if (statmanager.jobIndex == 6)
        {
            playerImage.sprite = jobMafia[sIndex];
        }
        if (statmanager.jobIndex == 7)
        {
            playerImage.sprite = jobTeacher[sIndex];
        }
        if (statmanager.jobIndex == 8)
        {
            playerImage.sprite = jobDoctor[sIndex];
        }
        if (statmanager.jobIndex == 9)
        {
            playerImage.sprite = jobElectrician[sIndex];
        }
        if (statmanager.jobIndex == 10)
        {
            playerImage.sprite = jobGrocery[sIndex];
        }
	}
}
