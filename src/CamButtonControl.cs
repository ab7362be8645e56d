using System;

/// <summary>
/// Re-pins this object to the top-right corner every frame, so it follows resolution or orientation
/// changes.
/// </summary>
[Serializable]
public class CamButtonControl : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        // On a 1280-wide screen x becomes 1279.85.
        float screenWidth = UnityEngine.Screen.width - 0.15f;
        UnityEngine.Vector3 pos = transform.position;
        pos.x = screenWidth;
        transform.position = pos;
        float screenHeigth = UnityEngine.Screen.height - 0.15f;
        UnityEngine.Vector3 pos1 = transform.position;
        pos1.y = screenHeigth;
        transform.position = pos1;
    }
}
