/*
 * Sets the scene skybox to mat1 every frame, so any other skybox change lasts at most one frame.
 */
using System;

[Serializable]
public class skyboxMalam : UnityEngine.MonoBehaviour
{
    public UnityEngine.Material mat1;
    public virtual void Update()
    {
        UnityEngine.RenderSettings.skybox = mat1;
    }
    public virtual void Main()
    { }
}
