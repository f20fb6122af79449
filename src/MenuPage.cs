using UnityEngine;

public class MenuPage : MonoBehaviour
{
    // The plane that the player picked on the menu page, 1 to 5; planeactive shows it.
    public static int planenumber;
}
