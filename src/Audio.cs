/*
 * On wake, finds an object named "GamePlayM"; if one exists, it clears SoundInit.AudioBegin and
 * destroys that object.
 */
using System;
using UnityEngine;

[Serializable]
public class Audio : MonoBehaviour
{
    public Audio() { }

    public virtual void Awake()
    {
        GameObject go = GameObject.Find("GamePlayM");
        if (go)
        {
            SoundInit.AudioBegin = false;
            UnityEngine.Object.Destroy(go); 
        }
    }

    public virtual void Main()
    {
    }
}
