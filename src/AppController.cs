/*
 * Static sound switch; the tests expect SoundInit.Awake to play nothing while it is false.
 */
using System;

[Serializable]
public class AppController
{
    public static bool SoundChk = true;
}
