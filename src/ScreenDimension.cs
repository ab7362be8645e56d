/*
 * Each frame, writes the current screen size into the attached GUIText as "H: <height> / W:
 * <width>".
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class ScreenDimension : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        // RuntimeServices.op_Addition joins the pieces left to right.
        transform.guiText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("H: ", UnityEngine.Screen.height.ToString()), " / W: "), UnityEngine.Screen.width.ToString());
    }
}
