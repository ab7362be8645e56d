/*
 * Each frame, a touch that has just begun is turned into a ray from the main camera into the
 * scene. The name of the first collider the ray hits is passed to changeScreen, which quits the
 * application or loads one of three scenes.
 */
using System;

[Serializable]
public class MainMenu : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        UnityEngine.Touch touch;
        // Only touch index 0 in its Began phase counts, so a held finger does not fire again.
        if (UnityEngine.Input.touchCount > 0 && UnityEngine.Input.GetTouch(0).phase == UnityEngine.TouchPhase.Began)
        {
            touch = UnityEngine.Input.GetTouch(0);
            UnityEngine.Ray ray = UnityEngine.Camera.main.ScreenPointToRay(touch.position);
            UnityEngine.RaycastHit hit = default(UnityEngine.RaycastHit);
            if (UnityEngine.Physics.Raycast(ray, out hit)) changeScreen(hit.collider.name);
        }
    }

    /// <summary>
    /// Names are matched exactly and case-sensitively; a collider with any other name does nothing.
    /// </summary>
    public virtual void changeScreen(string buttonName)
    {
        if (buttonName == "_EXIT") UnityEngine.Application.Quit();
        if (buttonName == "_ABOUT") UnityEngine.Application.LoadLevel("About");
        if (buttonName == "_HELP") UnityEngine.Application.LoadLevel("Help");
        if (buttonName == "_START_GAME") UnityEngine.Application.LoadLevel("River_Raid_Remake");
    }
}
