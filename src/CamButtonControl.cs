/*
 * Each frame, moves this object's x and y to the screen's pixel width and height minus 0.15,
 * keeping its z.
 */
using System;

[Serializable]
public class CamButtonControl : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        UnityEngine.Vector3 pos = transform.position;
        pos.x = UnityEngine.Screen.width - 0.15f;
        pos.y = UnityEngine.Screen.height - 0.15f;
        transform.position = pos;
    }
}
