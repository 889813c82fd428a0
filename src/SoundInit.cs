/*
 * Plays SoundClip on a looping AudioSource at volume 0.4 when AppController.SoundChk is true,
 * keeping the object alive across scene loads; the static AudioBegin flag blocks later instances
 * until it is cleared.
 */
using System;
using UnityEngine;

[Serializable]
public class SoundInit : MonoBehaviour
{
    public SoundInit() { }

    static SoundInit()
    {
        AudioBegin = false;
    }

    public virtual void Awake()
    {
        bool bTrueValue = true;

        if (AppController.SoundChk == bTrueValue && false == AudioBegin) 
        {
            UnityEngine.Object.DontDestroyOnLoad(gameObject);
            SoundSource = (AudioSource)gameObject.AddComponent(typeof(AudioSource));
            SoundSource.loop = true;
            SoundSource.clip = SoundClip;
            SoundSource.volume = 0.4f;
            SoundSource.Play();
            // Set after starting playback so that any later instance's Awake sees the flag and
            // skips creating a second source.
            AudioBegin = bTrueValue;
        }
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }

    [NonSerialized]
    public static bool AudioBegin;
    public AudioClip SoundClip;
    private AudioSource SoundSource;
}
