/*
 * Builds a GUI matrix once at Start that scales an 800 by 600 layout to the current screen, and
 * returns it from GetGUIMatrix.
 */
using System;

[Serializable]
public class screent : UnityEngine.MonoBehaviour
{
    private float nativeWidth = 800;
    private float nativeHeight = 600;
    private UnityEngine.Matrix4x4 guiMatrix;
    public virtual void Start()
    {
        // Screen.width is an int, but nativeWidth is a float, so the ratio is fractional: 1024
        // wide gives 1.28.
        UnityEngine.Vector3 trs = new UnityEngine.Vector3(UnityEngine.Screen.width / nativeWidth, UnityEngine.Screen.height / nativeHeight, 1);
        guiMatrix = UnityEngine.Matrix4x4.TRS(UnityEngine.Vector3.zero, UnityEngine.Quaternion.identity, trs);
    }
    public virtual UnityEngine.Matrix4x4 GetGUIMatrix()
    {
        return guiMatrix;
    }
    public virtual void Main()
    { }
}
