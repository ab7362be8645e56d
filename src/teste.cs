/*
 * Each frame, a touch that has just begun has its screen position shown in the attached GUIText. A
 * ray is then cast from the main camera through that point, and the name of the collider it hits
 * picks an action in changeScreen.
 */
using System;

[Serializable]
public class teste : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        UnityEngine.Touch touch;
        if (UnityEngine.Input.touchCount > 0 && UnityEngine.Input.GetTouch(0).phase == UnityEngine.TouchPhase.Began)
        {
            touch = UnityEngine.Input.GetTouch(0);
            // The position is shown before the raycast, so it still appears when the ray hits
            // nothing.
            transform.guiText.text = touch.position.ToString();
            UnityEngine.Ray ray = UnityEngine.Camera.main.ScreenPointToRay(touch.position);
            UnityEngine.RaycastHit hit = default(UnityEngine.RaycastHit);
            if (UnityEngine.Physics.Raycast(ray, out hit)) changeScreen(hit.collider.name);
        }
    }

    /// <summary>
    /// Uses the same name-to-action table as MainMenu.changeScreen; unmatched names are ignored.
    /// </summary>
    public virtual void changeScreen(string buttonName)
    {
        if (buttonName == "_EXIT") UnityEngine.Application.Quit();
        if (buttonName == "_ABOUT") UnityEngine.Application.LoadLevel("About");
        if (buttonName == "_HELP") UnityEngine.Application.LoadLevel("Help");
        if (buttonName == "_START_GAME") UnityEngine.Application.LoadLevel("River_Raid_Remake");
    }
}
