/*
 * Tracks how many of a car's four wheel colliders sit inside this trigger and finishes the level
 * once all do. Trigger callbacks move a shared fill value by a quarter per wheel, and Update
 * copies it to the progress bar and acts when it reaches one.
 */
using UnityEngine;
using UnityEngine.UI;

public class ParkingLot : MonoBehaviour
{
    
    public GameObject controls;
    public Image progress;
    public GameObject FullImage;
    /// <summary>
    /// Quarter steps are exact in binary floating point, so four entries sum to exactly 1 and the
    /// equality check in Update holds.
    /// </summary>
    private float fill;

    public bool stay;
    public bool exit;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        progress.fillAmount = fill;

        if(fill == 0)
        {
            FullImage.SetActive(false);
        }else if (fill > 0)
        {
            FullImage.SetActive(true);
        }

        // This block runs every frame while all four wheels stay inside, so its steps repeat.
        if(progress.fillAmount == 1)
        {
            controls.SetActive(false);
            FullImage.SetActive(false);
            GameObject.FindGameObjectWithTag("UI").transform.GetChild(0).gameObject.SetActive(true);
            // "Level" must hold an integer string or int.Parse throws; for example, "3" unlocks
            // the key "Level4".
            PlayerPrefs.SetString("Level" + (int.Parse(PlayerPrefs.GetString("Level")) + 1), "unlocked");
            
            TimeController.parktest = true;
            
        }

        print(fill);
    }


    void OnTriggerEnter(Collider col)

    {
        if (col.gameObject.name == "FL")
        {

            fill += 0.25f;

        }

        if (col.gameObject.name == "FR")
        {

            fill += 0.25f;

        }

        if (col.gameObject.name == "RR")
        {

            fill += 0.25f;

        }

        if (col.gameObject.name == "RL")
        {

            fill += 0.25f;

        }
    }


    void OnTriggerExit(Collider col)

    {

        if (col.gameObject.name == "FL")
        {

            // Each exit undoes one entry, so fill returns to 0 once every wheel has left.
            fill -= 0.25f;

        }

        if (col.gameObject.name == "FR")
        {

            fill -= 0.25f;

        }

        if (col.gameObject.name == "RR")
        {

            fill -= 0.25f;

        }

        if (col.gameObject.name == "RL")
        {

            fill -= 0.25f;

        }

    }
}
