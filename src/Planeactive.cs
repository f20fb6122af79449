/*
 * Keeps one of five aircraft objects visible, chosen by the static MenuPage.planenumber. Start
 * looks the five objects up by name once and shows only the first. Update then reapplies the
 * choice every frame, so a change to planenumber takes effect on the next frame without any call
 * into this class, and it tags the shown aircraft "Player".
 */
using UnityEngine;

public class planeactive : MonoBehaviour
{
    GameObject planeactive1;
    GameObject planeactive2;
    GameObject planeactive3;
    GameObject planeactive4;
    GameObject planeactive5;
    /// <summary>
    /// Only the number 2 branch assigns this, so it stays null until that aircraft has been chosen.
    /// </summary>
    public static string planename;
    // Use this for initialization
    void Start()
    {
        // GameObject.Find returns only active objects, so all five must be active in the scene
        // when Start runs.
        planeactive1 = GameObject.Find("flight");
        planeactive2 = GameObject.Find("flight2");
        planeactive3 = GameObject.Find("flight3");
        planeactive4 = GameObject.Find("flight4");
        planeactive5 = GameObject.Find("flight5");

        // Hiding happens only after all five lookups, because a hidden object could no longer be
        // found.
        planeactive1.SetActive(true);
        planeactive2.SetActive(false);
        planeactive3.SetActive(false);
        planeactive4.SetActive(false);
        planeactive5.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        // Values outside 1 to 5 match no branch and leave the last shown aircraft unchanged.
        if (MenuPage.planenumber == 1)
        {
            planeactive1.SetActive(true);
            planeactive1.gameObject.tag = "Player";
            planeactive2.SetActive(false);
            planeactive3.SetActive(false);
            planeactive4.SetActive(false);
            planeactive5.SetActive(false);
        }
        if (MenuPage.planenumber == 2)
        {
            planeactive1.SetActive(false);
            planeactive2.SetActive(true);
            planeactive3.SetActive(false);
            planeactive4.SetActive(false);
            planeactive5.SetActive(false);
            planeactive2.gameObject.tag = "Player";
            // Only this branch resets the other four tags, so a "Player" tag set by another branch
            // stays on its object otherwise.
            planeactive1.gameObject.tag = "Finish";
            planeactive3.gameObject.tag = "Finish";
            planeactive4.gameObject.tag = "Finish";
            planeactive5.gameObject.tag = "Finish";
            planename = planeactive2.transform.name;
        }

        if (MenuPage.planenumber == 3)
        {
            planeactive1.SetActive(false);
            planeactive2.SetActive(false);
            planeactive3.SetActive(true);
            planeactive4.SetActive(false);
            planeactive5.SetActive(false);
            planeactive3.gameObject.tag = "Player";
        }

        if (MenuPage.planenumber == 4)
        {
            planeactive1.SetActive(false);
            planeactive2.SetActive(false);
            planeactive3.SetActive(false);
            planeactive4.SetActive(true);
            planeactive5.SetActive(false);
            planeactive4.gameObject.tag = "Player";
        }

        if (MenuPage.planenumber == 5)
        {
            planeactive1.SetActive(false);
            planeactive2.SetActive(false);
            planeactive3.SetActive(false);
            planeactive4.SetActive(false);
            planeactive5.SetActive(true);
            planeactive5.gameObject.tag = "Player";
        }
    }
}
