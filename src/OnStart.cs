/*
 * Hides the object named Info1 once, when the scene starts.
 */
using UnityEngine;

public class OnStart : MonoBehaviour
{
    void Start()
    {
      GameObject.Find("Info1").SetActive(false);
    }
}
